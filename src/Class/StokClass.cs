/*
 * Keeps stock per location in step: the Mutasi and GD methods append a row to that location's card
 * table (tb_kartu_stok1 for Toko, 2 for Rumah, 3 for Gudang) and then rewrite the matching stok_
 * column of barang by reading the current value, adding masuk and subtracting keluar. The write
 * methods take the caller's connection and transaction, so a movement and its balance change
 * commit or roll back together. The read methods rebuild balances and card listings from the same
 * tables over a date range. UpdateStokMaster and ClearStok set or wipe values directly instead of
 * applying a delta.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SoftwareApotek.Class
{
    public class StokClass
    {
        public string Pesan { get; set; }
        public bool Sukses { get; set; }

        /// <summary>
        /// Deletes every card row of one item at one location. Toko picks tb_kartu_stok1, Rumah
        /// tb_kartu_stok2, and any other value, Gudang included, tb_kartu_stok3. barang is not
        /// touched, so the stok_ column keeps its value until UpdateStokMaster sets it.
        /// </summary>
        public void ClearStok(string kode_inv, MySqlConnection con, MySqlTransaction tr, string lokasi)
        {
            if (lokasi == "Toko") {
                con.Execute("delete from tb_kartu_stok1 where kode_inventory=@kode_barang", new {kode_barang=kode_inv},tr);
            }  else   if (lokasi == "Rumah")
            {
                con.Execute("delete from tb_kartu_stok2 where kode_inventory=@kode_barang", new { kode_barang = kode_inv }, tr);
            } else
            {
                con.Execute("delete from tb_kartu_stok3 where kode_inventory=@kode_barang", new { kode_barang = kode_inv }, tr);
            }
        }

        /// <summary>
        /// Appends a card row to the table picked by lokasi, then reads the item's stock for that
        /// location and its harga_beli_akhir; nothing is written to barang.
        /// </summary>
        public void InsertStok(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null,String lokasi="")
        {
            string nomor = "";
            string stok = "";
            // Toko, Rumah and Gudang give the suffixes 1, 2 and 3 and the columns stok_toko,
            // stok_rumah and stok_gudang. Any other lokasi, including the default empty string,
            // leaves both empty, so the insert targets tb_kartu_stok.
            switch (lokasi)
            {
                case "Toko":
                    nomor = "1";
                  stok = "toko";
                    break;
                case "Rumah":
                    nomor = "2";
                   stok="rumah";
                    break;
                case "Gudang":
                    nomor = "3";
                    stok = "gudang";
                    break;
            }

            string sql = "INSERT INTO tb_kartu_stok" + nomor + " SET kode_inventory=@kode_barang,"+
                "no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(sql, _Kartu_Stoks,tran);

            double stokb = con.ExecuteScalar<double>("select stok_" + stok + " from barang where kode_inventory=@kode_barang",
                 new { kode_barang = _Kartu_Stoks.kode_barang }, tran);
            decimal hb = con.ExecuteScalar<decimal>("select harga_beli_akhir from barang where kode_inventory=@kode_barang",
                 new { kode_barang = _Kartu_Stoks.kode_barang }, tran);
        }

        /// <summary>
        /// Read-modify-write: new stok_toko = current + masuk - keluar, for example 10 + 0 - 3 = 7.
        /// The card insert and the barang update must share tran so they commit or fail together;
        /// the read locks the row, so a movement of the same item from another terminal waits.
        /// </summary>
        public void InsertStokMutasiToko(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string sql = "INSERT INTO tb_kartu_stok1 SET kode_inventory=@kode_barang,"+
                "no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(sql, _Kartu_Stoks, tran);

            double stokb = con.ExecuteScalar<double>("select stok_toko from barang where kode_inventory=@kode_barang FOR UPDATE",
                 new { kode_barang = _Kartu_Stoks.kode_barang }, tran);
            double total = stokb + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;

            con.Execute("update barang set stok_toko=@stokb where kode_inventory=@kode ", new { kode = _Kartu_Stoks.kode_barang, stokb = total }, tran);
            
        }

        /// <summary>
        /// Same read-modify-write as InsertStokMutasiToko, on tb_kartu_stok2 and stok_rumah.
        /// Mutasi.simpan calls it for a Rumah source and for any destination other than Toko or
        /// Gudang.
        /// </summary>
        public void InsertStokMutasiRM(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string sql = "INSERT INTO tb_kartu_stok2 SET kode_inventory=@kode_barang,"+
                "no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(sql, _Kartu_Stoks, tran);

            // FOR UPDATE holds the barang row until tran ends. With no transaction, autocommit
            // releases the lock as soon as the select finishes, so pass tran if the lock must
            // cover the update.
            double stokb = con.ExecuteScalar<double>("select stok_rumah from barang where kode_inventory=@kode_barang FOR UPDATE",
                 new { kode_barang = _Kartu_Stoks.kode_barang }, tran);
            // Example: stok_rumah 4 and a card with masuk 10 and keluar 0 give 14. A keluar larger
            // than the stock gives a negative value, which is written as is.
            double total = stokb + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;

            con.Execute("update barang set stok_rumah=@stokb where kode_inventory=@kode ", new { kode = _Kartu_Stoks.kode_barang, stokb = total }, tran);
            
        }

        /// <summary>
        /// Warehouse counterpart on tb_kartu_stok3 and stok_gudang; its body matches
        /// InsertStokGDMutasi.
        /// </summary>
        public void InsertStokMutasiGD(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string sql = "INSERT INTO tb_kartu_stok3 SET kode_inventory=@kode_barang,"+
                "no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(sql, _Kartu_Stoks, tran);

            double stokb = con.ExecuteScalar<double>("select stok_gudang from barang where kode_inventory=@kode_barang FOR UPDATE",
                 new { kode_barang = _Kartu_Stoks.kode_barang }, tran);
            double total = stokb + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;

            con.Execute("update barang set stok_gudang=@stokb where kode_inventory=@kode ", new { kode = _Kartu_Stoks.kode_barang, stokb = total }, tran);
           
        }
        /// <summary>
        /// Same statements as InsertStokMutasiToko, on card table 1 and stok_toko. Mutasi.simpan
        /// uses this method for a Toko destination and the other one for a Toko source.
        /// </summary>
        public void InsertStokMutasi(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string sql = "INSERT INTO tb_kartu_stok1 SET kode_inventory=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(sql, _Kartu_Stoks, tran);

            double stokb = con.ExecuteScalar<double>("select stok_toko from barang where kode_inventory=@kode_barang FOR UPDATE",
                 new { kode_barang = _Kartu_Stoks.kode_barang }, tran);
            double total = stokb + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;

            con.Execute("update barang set stok_toko=@stokb where kode_inventory=@kode ", new { kode = _Kartu_Stoks.kode_barang, stokb = total }, tran);
            
        }

        /// <summary>
        /// Warehouse movement that also records the purchase. Besides the new stok_gudang, it
        /// overwrites tgl_beli_terakhir and harga_beli_akhir with the card's tanggal and
        /// harga_beli, so a card with harga_beli 0 resets the last purchase price to 0.
        /// </summary>
        public void InsertStokGD(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string sql = "INSERT INTO tb_kartu_stok3 SET kode_inventory=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(sql, _Kartu_Stoks, tran);
           
            double stokb = con.ExecuteScalar<double>("select stok_gudang from barang where kode_inventory=@kode_barang FOR UPDATE",
                  new { kode_barang = _Kartu_Stoks.kode_barang }, tran);
            double total = stokb + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;

            con.Execute("update barang set stok_gudang=@stokb,tgl_beli_terakhir=@tgl,harga_beli_akhir=@harga " +
                        "where kode_inventory=@kode ", new {
                            kode = _Kartu_Stoks.kode_barang,
                            stokb = total, 
                            tgl=_Kartu_Stoks.tanggal,
                            harga=_Kartu_Stoks.harga_beli
                        }, tran);
           
        }

        /// <summary>
        /// Mutasi.simpan uses this for the warehouse side of a transfer: a source card carries
        /// keluar and lowers stok_gudang, while a destination card carries masuk and raises it. The
        /// purchase columns stay as they are.
        /// </summary>
        public void InsertStokGDMutasi(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string sql = "INSERT INTO tb_kartu_stok3 SET kode_inventory=@kode_barang," +
                          "no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(sql, _Kartu_Stoks, tran);

            double stokb = con.ExecuteScalar<double>("select stok_gudang from barang where kode_inventory=@kode_barang FOR UPDATE",
                   new { kode_barang = _Kartu_Stoks.kode_barang }, tran);
            double total = stokb + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;

            con.Execute("update barang set stok_gudang=@stokg where kode_inventory=@kode ", new { kode = _Kartu_Stoks.kode_barang, stokg = total }, tran);
           
        }
        /// <summary>
        /// Rumah counterpart of InsertStokGDMutasi, on tb_kartu_stok2 and stok_rumah; it runs the
        /// same statements as InsertStokMutasiRM.
        /// </summary>
        public void InsertStokRmMutasi(tb_kartu_stok _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string sql = "INSERT INTO tb_kartu_stok2 SET kode_inventory=@kode_barang," +
                          "no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            con.Execute(sql, _Kartu_Stoks, tran);

            double stokb = con.ExecuteScalar<double>("select stok_rumah from barang where kode_inventory=@kode_barang FOR UPDATE",
                   new { kode_barang = _Kartu_Stoks.kode_barang }, tran);
            double total = stokb + _Kartu_Stoks.masuk - _Kartu_Stoks.keluar;

            con.Execute("update barang set stok_rumah=@stokg where kode_inventory=@kode ", new { kode = _Kartu_Stoks.kode_barang, stokg = total }, tran);
           

        }
        /// <summary>
        /// Appends a batch of cards to tb_kartu_stok without changing barang. Dapper runs the
        /// insert once per list item, and the task yields the summed affected-row count, so a list
        /// of 3 yields 3 when every insert succeeds.
        /// </summary>
        public async Task<int> InsertStokSync(List<tb_kartu_stok> _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null)
        {
            string sql = "INSERT INTO tb_kartu_stok SET kode_inventory=@kode_barang,"+"no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
            return await con.ExecuteAsync(sql, _Kartu_Stoks, tran);
        }

        /// <summary>
        /// Sets a location's stock to an absolute value instead of applying masuk and keluar. Toko
        /// and Gudang pick their own columns; any other lokasi writes stok_rumah, unlike ClearStok,
        /// whose fallback is the Gudang table.
        /// </summary>
        public void UpdateStokMaster(string lokasi, string kode, double stok,MySqlConnection con,MySqlTransaction tr=null)
        {
            if (lokasi == "Toko")
            {
                con.Execute("Update barang SET stok_toko=@stok where kode_inventory=@kode", new { stok = stok, kode = kode }, tr);
            }
            else if (lokasi == "Gudang")
            {
                con.Execute("Update barang SET stok_gudang=@stok where kode_inventory=@kode", new { stok = stok, kode = kode }, tr);
            }
            else
            {
                con.Execute("Update barang SET stok_rumah=@stok where kode_inventory=@kode", new { stok = stok, kode = kode }, tr);
            }
        }

        /// <summary>
        /// Net movement of one item over a date range: summed masuk minus summed keluar from the
        /// location's card table, so masuk 20 and keluar 5 give 15. Gudang and Rumah pick tables 3
        /// and 2; anything else, including the default, reads table 1.
        /// </summary>
        public double GetSaldoAwal(DateTime awal, DateTime akhir, string kodeBarang, MySqlConnection con, string lokasi = "")
        {
            
            string sql="";
            if (lokasi == "Gudang")
            {
                sql = "SELECT (sum(s.masuk)-sum(s.keluar)) " +
                    "FROM tb_kartu_stok3 s WHERE s.kode_inventory=@kodeBarang AND " +
                    "(s.tanggal BETWEEN @awal and @akhir )";
            }
            else if (lokasi == "Rumah")
            {
                sql = "SELECT (sum(s.masuk)-sum(s.keluar)) " +
                    "FROM tb_kartu_stok2 s WHERE s.kode_inventory=@kodeBarang AND " +
                    "(s.tanggal BETWEEN @awal and @akhir )";
            }
            else
            {
                sql = "SELECT (sum(s.masuk)-sum(s.keluar)) " +
                    "FROM tb_kartu_stok1 s WHERE s.kode_inventory=@kodeBarang AND " +
                    "(s.tanggal BETWEEN @awal and @akhir )";
            }

            // Runs outside any transaction. Both ends are passed as yyyy-MM-dd strings and BETWEEN
            // includes them. When no row matches, SUM gives NULL and Dapper returns 0.
            return con.ExecuteScalar<double>(sql,
                new {
                awal=awal.ToString("yyyy-MM-dd"),
                akhir=akhir.ToString("yyyy-MM-dd"),
                kodeBarang=kodeBarang });
        }

        /// <summary>
        /// Lists one item's card rows over an inclusive date range, ordered by kode_stok rather
        /// than by tanggal. Toko and Rumah read tables 1 and 2; any other lokasi, not only Gudang,
        /// reads table 3.
        /// </summary>
        public List<tb_kartu_stok> GetKartuStok(DateTime awal, DateTime akhir, string kode, MySqlConnection con, string lokasi)
        {
            string sql = "";
            if (lokasi == "Toko")
            {
                sql = "select * from tb_kartu_stok1 where kode_inventory=@kode and tanggal between @awal " +
                    "AND @akhir order by kode_stok";
            }
            else if (lokasi == "Rumah")
            {
                sql = "select * from tb_kartu_stok2 where kode_inventory=@kode and tanggal between @awal " +
                    "AND @akhir order by kode_stok";
            }
            else
            {
                sql = "select * from tb_kartu_stok3 where kode_inventory=@kode and tanggal between @awal " +
                    "AND @akhir order by kode_stok";
            }
            return con.Query<tb_kartu_stok>(sql, new {
                kode = kode,
                awal=awal.ToString("yyyy-MM-dd"),
                akhir=akhir.ToString("yyyy-MM-dd")
            }).ToList();
        }
    }

}
