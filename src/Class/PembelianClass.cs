/*
 * Records and reverses purchase invoices in MySQL while keeping item stock and cost prices in
 * step. Insert writes the tb_beli header and its tb_beli_detail lines on a connection and
 * transaction owned by the caller. For each line it also sets the item's last purchase price,
 * calls BarangClass.UpdateStokM and adds a stock-card entry through StokClass. Update reverses an
 * invoice in its own transaction and then deletes its lines, header and instalments. The Get
 * methods read invoices back as DataTable or tb_beli objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using MySqlConnector;
using Dapper;

namespace SoftwareApotek.Class
{
    public class PembelianClass
    {
        /// <summary>
        /// Both helpers receive the current connection and transaction on each call from Insert and
        /// Update.
        /// </summary>
        private StokClass stokClass = new StokClass();
        private BarangClass barangClass = new BarangClass();
        /// <summary>
        /// Set only by HapusPembelian, with the MySQL error text appended on failure.
        /// </summary>
        public string Pesan { get; set; }
        public bool Sukses { get; set; }

        public void Update(string no_faktur)
        {
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // BeginTransaction needs an open connection; every statement below passes tr, so
                // the whole reversal commits together or is rolled back at the first failure.
                con.Open();
                MySqlTransaction tr = con.BeginTransaction();
                try
                {
                    // One batch clears this invoice's 'Pembelian' entries from all three
                    // stock-card tables; entries of other transaction types with the same no_nota
                    // stay.
                    con.Execute("DELETE FROM tb_kartu_stok1 WHERE no_nota=@no_faktur AND transaksi='Pembelian'; DELETE FROM tb_kartu_stok2 WHERE no_nota=@no_faktur AND transaksi='Pembelian'; DELETE FROM tb_kartu_stok3 WHERE no_nota=@no_faktur AND transaksi='Pembelian'", new { no_faktur = no_faktur }, transaction: tr);
                    string sql = @"select * from tb_beli_detail WHERE no_faktur=@no_faktur";
                    // The lines must be read before they are deleted at the end, because their
                    // quantities and prices drive the reversal in the loop.
                    List<tb_beli_detail> list = con.Query<tb_beli_detail>(sql,new { no_faktur = no_faktur }, transaction: tr).ToList();

                    var sqlHapusBrg = @"UPDATE barang SET harga_pokok_rata2=@harga_pokok where kode_barang=@kode_barang";

                    foreach (var dt in list)
                    {
                        // The line quantity is passed negated as masuk, e.g. 10 units become -10,
                        // at the line's lokasi and with an empty supplier name.
                        barangClass.UpdateStokM("", new tb_kartu_stok { kode_barang = dt.kode_barang, masuk = -dt.jumlah }, con, tr, dt.lokasi);
                        var hrgPkok = barangClass.HargaPokok(dt.kode_barang, con, tr);
                        // A HargaPokok result of 0 is replaced by the line's own price, e.g. 0
                        // with harga 4500 stores 4500 in harga_pokok_rata2.
                        con.Execute(sqlHapusBrg,
                            new
                            {
                                kode_barang = dt.kode_barang,
                                harga_pokok = (hrgPkok == 0) ? dt.harga : hrgPkok,
                            }, transaction: tr);

                    }
                    con.Execute("DELETE FROM tb_beli_detail WHERE no_faktur=@no_faktur", new { no_faktur = no_faktur }, transaction: tr);
                    con.Execute("DELETE FROM tb_beli WHERE no_faktur=@no_faktur", new { no_faktur = no_faktur }, transaction: tr);
                    con.Execute("DELETE FROM tb_beli_angsuran WHERE no_faktur=@no_faktur", new { no_faktur = no_faktur }, transaction: tr);
                    tr.Commit();

                }
                catch (Exception)
                {
                    // Any exception undoes every step, the stock-card deletes included, and is
                    // rethrown so HapusPembelian can report a MySqlException.
                    tr.Rollback();
                    throw;
                }

                con.Close();
            }

        }

        /// <summary>
        /// Needs an open connection and an active transaction from the caller; nothing is committed
        /// or rolled back here, so the caller decides whether the invoice is kept.
        /// </summary>
        public void Insert(tb_beli tb_Beli, MySqlConnection con, MySqlTransaction tr)
        {
            var tgl = tb_Beli.tgl_faktur;
            // jumlah_sisa starts equal to grand_total, so a new invoice has its full amount
            // outstanding.
            string sql = @"INSERT INTO tb_beli SET no_faktur=@no_faktur,kode_supplier=@kode_supplier,ppn=@ppn,tgl_faktur=@tgl_faktur,jatuh_tempo=@jatuh_tempo,kode_operator=@kode_operator,total_subtotal=@total_subtotal,total_diskon=@total_diskon,total_ppn=@total_ppn,grand_total=@grand_total,jumlah_sisa=@grand_total";
            con.Execute(sql, tb_Beli, transaction: tr);

            if (tb_Beli.details != null)
            {
                sql = @"INSERT INTO tb_beli_detail SET no_faktur=@no_faktur,kode_inventory=@kode_barang,lokasi=@lokasi,jumlah=@jumlah,harga=@harga,satuan=@satuan,subtotal=@subtotal,diskon_rp=@diskon_rp,ppn_rp=@ppn_rp,diskon_p=@diskon_p";
                // Dapper runs the INSERT once for each element of details; kode_barang is stored
                // in the kode_inventory column.
                con.Execute(sql, tb_Beli.details, transaction: tr);
                // All stock entries of this invoice share one timestamp, while barang.tgl_masuk
                // takes the invoice's tgl_faktur.
                var dateTime = DateTime.Now;
                // One object is reused for every line, so each field is reassigned in the loop
                // before it is passed on.
                tb_kartu_stok stok = new tb_kartu_stok();
                foreach (var dt in tb_Beli.details)
                {
                    var sqlhrg = @"UPDATE barang SET tgl_masuk=@tgl_beli,harga_beli_akhir=@hargabeli where kode_inventory=@kode_barang";
                    con.Execute(sqlhrg, new 
                        { 
                            tgl_beli=tgl.ToString("yyyy-MM-dd HH:mm"),
                        hargabeli = dt.harga,
                        kode_barang = dt.kode_barang,
                    }, transaction: tr);

                    stok.kode_barang = dt.kode_barang;
                    stok.tanggal = dateTime;
                    // Update later finds these entries by this no_nota together with transaksi
                    // 'Pembelian'.
                    stok.no_nota = dt.no_faktur;
                    stok.transaksi = "Pembelian";
                    // Unit cost after discount and tax, e.g. subtotal 100000, diskon_rp 10000,
                    // ppn_rp 9900 and jumlah 10 give (100000 - 10000 + 9900) / 10 = 9990; a jumlah
                    // of 0 throws DivideByZeroException.
                    stok.harga_beli = (dt.subtotal - dt.diskon_rp + dt.ppn_rp) / (decimal)dt.jumlah;
                    stok.masuk = dt.jumlah;
                    stok.keluar = 0;
                    stok.supplier = tb_Beli.nama_supplier;
                    stok.lokasi = dt.lokasi;

                    barangClass.UpdateStokM(tb_Beli.nama_supplier, stok, con, tr,dt.lokasi);
                    stokClass.InsertStok(stok, con, tr,dt.lokasi);
                }
            }
        }

        public async Task<DataTable> GetPembelian(DateTime awal, DateTime akhir,string kodeSupplier="")
        {
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                string where = "";
                

                // The supplier condition is appended only for a non-empty code, although the
                // kd_supplier parameter is always added below.
                if (!string.IsNullOrEmpty(kodeSupplier))
                {
                    where = "and tb_beli.kode_supplier=@kd_supplier";
                }

                await con.OpenAsync();
                // The inner join leaves out invoices whose kode_supplier has no tb_supplier row.
                string sql = @" SELECT tb_beli.no_faktur,tb_supplier.nama,tb_beli.ppn,tb_beli.tgl_faktur,tb_beli.jatuh_tempo,tb_beli.kode_operator,tb_beli.total_subtotal,tb_beli.total_diskon,tb_beli.total_ppn,tb_beli.grand_total,tb_beli.jumlah_dibayar,tb_beli.keterangan,tb_beli.waktu FROM tb_beli INNER JOIN tb_supplier ON tb_beli.kode_supplier = tb_supplier.kode_supplier WHERE (tb_beli.tgl_faktur BETWEEN @awal and @akhir) " + where;
                MySqlCommand sqlCommand = new MySqlCommand(sql)
                {
                    Connection = con
                };
                // Dates go in as yyyy-MM-dd strings, so if tgl_faktur holds a time of day, rows
                // after midnight on akhir fall outside the range.
                MySqlParameter[] parameter = {
                    new MySqlParameter("awal",awal.ToString("yyyy-MM-dd")),
                    new MySqlParameter("akhir",akhir.ToString("yyyy-MM-dd")),
                    new MySqlParameter("kd_supplier",kodeSupplier),

                };
                sqlCommand.Parameters.AddRange(parameter);
                MySqlDataAdapter mySqlData = new MySqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                mySqlData.Fill(dt);
                await con.CloseAsync();
                return dt;
            }
        }

        public async Task<DataTable> GetPembelianDtl(string noFaktur)
        {

            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                await con.OpenAsync();
                // diskon_p is multiplied by 100 in SQL, so a stored 0.05 comes back as 5; detail
                // rows with no matching barang row are dropped by the join.
                string sql = @" SELECT tb_beli_detail.kode_inventory,barang.nama_barang,tb_beli_detail.jumlah,tb_beli_detail.harga,tb_beli_detail.satuan,tb_beli_detail.subtotal,tb_beli_detail.diskon_p*100 diskon_p,tb_beli_detail.diskon_rp,tb_beli_detail.ppn_rp FROM tb_beli_detail INNER JOIN barang ON tb_beli_detail.kode_inventory = barang.kode_inventory WHERE no_faktur=@no_faktur";
                MySqlCommand sqlCommand = new MySqlCommand(sql)
                {
                    Connection = con
                };
                MySqlParameter[] parameter = {
                    new MySqlParameter("no_faktur",noFaktur),

                };
                sqlCommand.Parameters.AddRange(parameter);
                MySqlDataAdapter mySqlData = new MySqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                mySqlData.Fill(dt);
                await con.CloseAsync();
                return dt;
            }
        }

        public async Task<tb_beli> GetPembelianHis(string noFaktur)
        {
            string sql = @" SELECT tb_beli.no_faktur,tb_beli.kode_supplier,tb_supplier.nama nama_supplier,tb_beli.ppn,tb_beli.tgl_faktur,tb_beli.jatuh_tempo,tb_beli.kode_operator,tb_beli.total_subtotal,tb_beli.total_diskon,tb_beli.total_ppn,tb_beli.grand_total,tb_beli.dibayar,tb_beli.keterangan,tb_beli.waktu,tb_beli.jumlah_dibayar,tb_beli.jumlah_sisa  FROM tb_beli INNER JOIN tb_supplier ON tb_beli.kode_supplier = tb_supplier.kode_supplier WHERE no_faktur=@nofaktur";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                var beli = con.QueryFirstOrDefault<tb_beli>(sql, new { nofaktur = noFaktur });
                // A missing header returns null before any detail query runs.
                if (beli == null)
                {
                    return null;
                }

                // GetPembelianDtl opens its own connection while this one is still open.
                DataTable dt = await GetPembelianDtl(noFaktur);
                List<tb_beli_detail> details = new List<tb_beli_detail>();
                foreach (DataRow dr in dt.Rows)
                {
                    // Details take kode_barang from kode_inventory and diskon_p in the percentage
                    // form above; no_faktur and lokasi stay null.
                    details.Add(new tb_beli_detail()
                    {
                        kode_barang = dr["kode_inventory"].ToString(),
                        nama_barang = dr["nama_barang"].ToString(),
                        jumlah = Convert.ToDouble(dr["jumlah"]),
                        diskon_p = Convert.ToDouble(dr["diskon_p"]),
                        diskon_rp = Convert.ToDecimal(dr["diskon_rp"]),
                        satuan = dr["satuan"].ToString(),
                        harga = Convert.ToDecimal(dr["harga"]),
                        subtotal = Convert.ToDecimal(dr["subtotal"]),
                        ppn_rp = Convert.ToDecimal(dr["ppn_rp"]),
                    });
                }
                beli.details = details;
                return beli;
            }
        }

        public void HapusPembelian(string noFaktur)
        {
            try
            {
                // Only MySqlException becomes a Pesan message; any other exception from Update
                // reaches the caller after Update has rolled back.
                Update(noFaktur);
                Pesan = "Berhasil Di Hapus";

            }
            catch (MySqlException ex)
            {
                Pesan = "Gagal Di Hapus " + ex.Message;
            }
        }

    }
}
