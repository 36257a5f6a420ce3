/*
 * Reads and writes sales notes in MySQL, stored as a tb_jual header with tb_jual_detail lines. The
 * read methods each open their own connection from VarGlobal.Constring and fill a DataTable,
 * filtered either by a whole-day date range or by one note number. Writing uses the caller's
 * connection and transaction: NoNota picks the next note number under FOR UPDATE, and Insert
 * stores the header, the lines and the stock movements. Committing or rolling back is left to the
 * caller.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace SoftwareApotek.Class
{
    /// <summary>
    /// Each instance creates its own StokClass and BarangClass helpers, and only Insert uses them.
    /// </summary>
    public class PenjualanClass
    {
       StokClass stokClass= new StokClass();
        BarangClass barangClass= new BarangClass();
        public string Pesan { get; set; }
        public bool Sukses { get; set; }
        /// <summary>
        /// Returns one row per sold line, not one per note, so header columns such as grand_total
        /// and the payments repeat on every line of the same note. Lines whose item has no barang
        /// row are dropped by the inner join.
        /// </summary>
        public DataTable GetAllNota(DateTime awal,DateTime akhir)
        {
           
            using(MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = @"SELECT
              tb_jual.no_nota nota,
              tb_jual.kode_konsumen,
              tb_jual.tgl_nota,
              tb_jual.kode_operator,
              tb_jual.grand_total,
              tb_jual.cash,
              tb_jual.qris,
              tb_jual.edc,
              tb_jual_detail.kode_inventory,
              barang.nama_barang,
             concat(barang.merk,' ',barang.aplikasi_barang) aplikasi_barang,
              barang.satuan,
              tb_jual_detail.jumlah,
              tb_jual_detail.harga,
              tb_jual_detail.satuan,
              tb_jual_detail.subtotal
            FROM tb_jual_detail
              INNER JOIN tb_jual
                ON tb_jual_detail.no_nota = tb_jual.no_nota
              INNER JOIN barang
                ON tb_jual_detail.kode_inventory = barang.kode_inventory 
                WHERE tb_jual.tgl_nota between @awal and @akhir";
                MySqlCommand command = new MySqlCommand(sql, con);

                     // Only the dates of awal and akhir are used; their time of day is replaced by
                     // 00:00 and 23:59:59, so the range spans whole days.
                     command.Parameters.AddWithValue("awal",awal.ToString("yyyy-MM-dd 00:00"));
                        command.Parameters.AddWithValue("akhir", akhir.ToString("yyyy-MM-dd 23:59:59"));
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);

                return dt;
            }
        }

        /// <summary>
        /// Same columns and row shape as GetAllNota, limited to one note number; an unknown number
        /// gives an empty table.
        /// </summary>
        public DataTable GetdtNota(string no_nota)
        {
           
            using(MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = @"SELECT
              tb_jual.no_nota nota,
              tb_jual.kode_konsumen,
              tb_jual.tgl_nota,
              tb_jual.kode_operator,
              tb_jual.grand_total,
              tb_jual.cash,
              tb_jual.qris,
              tb_jual.edc,
              tb_jual_detail.kode_inventory,
              barang.nama_barang,
             concat(barang.merk,' ',barang.aplikasi_barang) aplikasi_barang,
              barang.satuan,
              tb_jual_detail.jumlah,
              tb_jual_detail.harga,
              tb_jual_detail.satuan,
              tb_jual_detail.subtotal
            FROM tb_jual_detail
              INNER JOIN tb_jual
                ON tb_jual_detail.no_nota = tb_jual.no_nota
              INNER JOIN barang
                ON tb_jual_detail.kode_inventory = barang.kode_inventory 
                WHERE tb_jual.no_nota=@nota";
                MySqlCommand command = new MySqlCommand(sql, con);
                command.Parameters.AddWithValue("nota",no_nota);
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;

            }
        }

        /// <summary>
        /// Same shape as GetdtNota, but grand_total, harga and subtotal are read from the _mu
        /// columns under the same aliases, so code bound to those column names gets the _mu values.
        /// </summary>
        public DataTable GetdtNotaF(string no_nota)
        {

            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = @"SELECT
              tb_jual.no_nota nota,
              tb_jual.kode_konsumen,
              tb_jual.tgl_nota,
              tb_jual.kode_operator,
              tb_jual.grand_total_mu grand_total,
              tb_jual.cash,
              tb_jual.qris,
              tb_jual.edc,
              tb_jual_detail.kode_inventory,
              barang.nama_barang,
             concat(barang.merk,' ',barang.aplikasi_barang) aplikasi_barang,
              barang.satuan,
              tb_jual_detail.jumlah,
              tb_jual_detail.harga_mu harga,
              tb_jual_detail.satuan,
              tb_jual_detail.subtotal_mu subtotal 
            FROM tb_jual_detail
              INNER JOIN tb_jual
                ON tb_jual_detail.no_nota = tb_jual.no_nota
              INNER JOIN barang
                ON tb_jual_detail.kode_inventory = barang.kode_inventory 
                WHERE tb_jual.no_nota=@nota";
                MySqlCommand command = new MySqlCommand(sql, con);
                command.Parameters.AddWithValue("nota", no_nota);
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;

            }
        }

        //INSERT TB JUAL
        public void Insert(tb_jual tb_Jual, MySqlConnection con, MySqlTransaction tr)
        {
            // Precondition: con is open and tr is active on it. Nothing here commits, so the
            // caller's Commit or Rollback decides whether the header, lines, stock-card rows and
            // stock changes are kept together.
            string sql_tb_jual = "INSERT INTO tb_jual SET no_nota=@no_nota,tgl_nota=@tgl_nota,kode_operator=@kode_operator,kode_konsumen=@kode_konsumen,total_subtotal=@total_subtotal,total_subtotal_mu=@total_subtotal_mu,total_diskon=@total_diskon,grand_total=@grand_total,grand_total_mu=@grand_total_mu,pembulatan=@pembulatan,cash=@cash,edc=@edc,qris=@qris,status_nota=@status_nota,total_pokok=@total_pokok";
            //INSERT TB JUAL
            con.Execute(sql_tb_jual, tb_Jual, tr);
            //INSERT DETAIL
            string sql_detail = "INSERT INTO tb_jual_detail SET  no_nota=@no_nota, lokasi=@lokasi,kode_inventory=@kode_barang,jumlah=@jumlah,harga=@harga,satuan=@satuan,harga_mu=@harga_mu,subtotal_mu=@subtotal_mu,subtotal=@subtotal,harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba";
                // Dapper runs this statement once per element of detail; each line's kode_barang
                // property fills the kode_inventory column.
                con.Execute(sql_detail, tb_Jual.detail, tr);

            foreach (var item in tb_Jual.detail)
            {
                // Each sold line becomes a stock-card entry with the quantity as keluar and masuk
                // 0, harga_pokok as harga_beli, and the note's number and date. Selling 3 of an
                // item gives keluar 3.
                tb_kartu_stok so = new tb_kartu_stok
                {
                    no_nota=tb_Jual.no_nota,
                    tanggal=tb_Jual.tgl_nota,
                    kode_barang=item.kode_barang,
                    harga_beli=item.harga_pokok,
                    keluar=item.jumlah,
                    masuk=0,
                    transaksi="Penjualan",
                    waktu=DateTime.Now

                };
                stokClass.InsertStok(so, con, tr, item.lokasi);

                // After the card row is written, the same entry and the line's lokasi go to
                // BarangClass to reduce stock at that location.
                barangClass.UpdateStokKeluar(so, con, tr, item.lokasi);
            }
        }

        //buat no nota
        public string NoNota(MySqlConnection con , MySqlTransaction tr)
        {
    // Numbers have the form PPP-NNNNN, where PPP is 100 plus the two-digit year, so a year ending
    // in 24 gives 124. The caller's transaction must be passed, because FOR UPDATE takes its locks
    // within tr and they last until tr ends.
    int awal = 100;
            int thn = int.Parse(DateTime.Now.Year.ToString().Substring(2, 2));
            awal += thn;
    // max on a text column compares strings; with zero-padded five-digit sequences this gives the
    // same order as the numbers.
    var grab = con.QueryFirstOrDefault<string>("select max(no_nota) from tb_jual FOR UPDATE", transaction: tr);
            string nota = "";
            // With no sale yet, the result is null or empty and the sequence starts at 00001.
            if (string.IsNullOrEmpty(grab))
            {
                nota = awal + "-" + "00001";
            }
            else
            {
                // The first three characters show whether the highest number is from the current
                // year; in a new year they differ and the else branch restarts at 00001.
                if (awal.ToString() == grab.Substring(0, 3))
                {
                    int posisiStrip = grab.IndexOf("-");
                    int banyak = grab.Length - posisiStrip - 1;
                    // Parses everything after the dash and adds one: from 124-00042, banyak is 5,
                    // the parsed part is 42 and tambah is 43.
                    int tambah = int.Parse(grab.Substring(grab.Length - banyak, banyak)) + 1;
                    string nota1 = "";
                    // Numbers below 10000 are padded by taking the last five characters of 0000
                    // plus the number, so 43 becomes 00043; from 10000 up the number is used as it
                    // is.
                    if (tambah < 10000) { nota1 = ("0000" + tambah).Substring(("0000" + tambah).Length - 5, 5); }
                    else { nota1 = tambah.ToString(); }
                    nota = awal + "-" + nota1;
                }
                else
                {
                    nota = awal + "-" + "00001";
                }
            }

    return nota;

        }

        //buat Data Table
        public DataTable GetDataJualDataTable(DateTime awal, DateTime akhir, int status)
        {
           
             string a="";
            if(status<3)
            {
                a = "";
            }

            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // One row per note. The inner join keeps only notes whose kode_konsumen matches a
                // tb_konsumen row, and the range covers the whole days from awal through akhir.
                string sql = " SELECT " +
               " tb_jual.no_nota, " +
                "tb_konsumen.nama, " +
               " tb_jual.tgl_nota, " +
                " tb_jual.kode_operator, " +
                "tb_jual.total_subtotal, " +
                "tb_jual.total_diskon, " +
                "tb_jual.grand_total, " +
                "tb_jual.pembulatan, " +
                "tb_jual.Cash," +
                "tb_jual.EDC," +
                "tb_jual.Qris, " +
                "tb_jual.status_nota " +
                " FROM " +
                " tb_jual INNER JOIN " +
                " tb_konsumen ON tb_jual.kode_konsumen = tb_konsumen.kode " +
                "WHERE (tb_jual.tgl_nota BETWEEN @awal AND @akhir) "+a;
                conn.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = sql;
                MySqlParameter[] parameter ={
                   new MySqlParameter("awal",awal.ToString("yyyy-MM-dd 00:00")),
                   new MySqlParameter("akhir",akhir.ToString("yyyy-MM-dd 23:59:59")),

                };
                cmd.Parameters.AddRange(parameter);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                return dt;
            }
        }

        /// <summary>
        /// Returns one note's lines, with kode_inventory renamed kode_barang and
        /// barang.aplikasi_barang renamed nama_barang.
        /// </summary>
        public DataTable GetDataJualDetailDataTable(string no_nota)
        {
            
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "SELECT   tb_jual_detail.no_nota,  tb_jual_detail.kode_inventory kode_barang, " +
                    "                 barang.aplikasi_barang nama_barang, barang.merk, tb_jual_detail.jumlah, " +
                    "tb_jual_detail.harga, tb_jual_detail.satuan,tb_jual_detail.subtotal FROM  tb_jual_detail INNER JOIN barang " +
                    "ON tb_jual_detail.kode_inventory = barang.kode_inventory " +
                    "WHERE  tb_jual_detail.no_nota=@no_nota";
                conn.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("no_nota", no_nota);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                return dt;
            }
        }


    }

}
