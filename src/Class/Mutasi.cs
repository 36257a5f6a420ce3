/*
 * Records a stock transfer between locations and moves the quantity through the stock cards: a
 * keluar card at the source and a masuk card at the destination, each changing that location's
 * stok_ column in barang. Every call uses the caller's connection and transaction, so the transfer
 * row and both stock changes commit together. Take the number from noMutasi inside the same
 * transaction before calling simpan.
 */
using Dapper;
using MySqlConnector;
using System;

namespace SoftwareApotek.Class
{
    public class tb_mutasi
    {
        public string no_mutasi { get; set; }
        public DateTime tgl_mutasi { get; set; }
        public string kode_operator { get; set; }
        public string asal_stok { get; set; }
        public string tujuan_stok { get; set; }
        public string kode_brg { get; set; }
        public double jumlah_stok { get; set; }
    }

    public class Mutasi
    {
        /// <summary>
        /// Builds the number from yyyyMM plus five digits of the month's existing transfer count,
        /// padded by prefixing zeros and keeping the last five characters: with 7 rows it ends in
        /// 00007.
        /// </summary>
        public string noMutasi(DateTime tgl,MySqlConnection con,MySqlTransaction tr)
        {
            string nomor = tgl.ToString("yyyyMM");
            int jt = con.ExecuteScalar<int>("SELECT COUNT(*) FROM tb_mutasi WHERE tgl_mutasi Like @tgl",
                new { tgl = tgl.ToString("yyyy-MM") + "%" },tr);
            string noz = "0000" + jt;
            noz = noz.Substring(noz.Length - 5, 5);
            nomor = nomor + noz;
            return nomor;
        }

        public void simpan(tb_mutasi data,MySqlConnection con,MySqlTransaction tr)
        {
            StokClass sc = new StokClass();
            string sql = "INSERT INTO tb_mutasi SET no_mutasi=@no_mutasi,"+
            "tgl_mutasi=@tgl_mutasi,kode_operator=@kode_operator,asal_stok=@asal_stok,tujuan_stok=@tujuan_stok,"+
            "kode_brg=@kode_brg,jumlah_stok=@jumlah_stok";
            con.Execute(sql, data,tr);
            tb_kartu_stok dt = new tb_kartu_stok { no_nota = data.no_mutasi, tanggal = data.tgl_mutasi, harga_beli = 0, masuk = 0, keluar = data.jumlah_stok, transaksi = "Mutasi", kode_barang = data.kode_brg };

            // Source side: Toko uses card table 1, Rumah card table 2, and any other value card
            // table 3.
            if (data.asal_stok == "Toko")
            {
                sc.InsertStokMutasiToko(dt, con, tr);
            } else if (data.asal_stok == "Rumah")
            {
                sc.InsertStokMutasiRM(dt, con, tr);
            }
            else
            {
                sc.InsertStokGDMutasi(dt, con, tr);
            }

            tb_kartu_stok dt1 = new tb_kartu_stok { no_nota = data.no_mutasi, tanggal = data.tgl_mutasi, harga_beli = 0, masuk = data.jumlah_stok, keluar = 0, transaksi = "Mutasi", kode_barang = data.kode_brg };
            // Destination side: Toko and Gudang use card tables 1 and 3, and any other value card
            // table 2.
            if (data.tujuan_stok == "Toko")
            {
                sc.InsertStokMutasi(dt1, con, tr);
            } else if (data.tujuan_stok == "Gudang")
            {
                sc.InsertStokGDMutasi(dt1, con, tr);
            }
            else
            {
                sc.InsertStokMutasiRM(dt1, con, tr);
            }
        }
    }

}
