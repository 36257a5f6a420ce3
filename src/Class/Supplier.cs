/*
 * Keeps the supplier master table through an upsert, an existence check, a delete and a name
 * search. Each method opens and disposes its own connection from VarGlobal.Constring rather than
 * joining a caller's transaction. Insert reports its outcome through Pesan as well as through
 * exceptions.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SoftwareApotek.Class
{
    public class tb_supplier
    {
        public string kode_supplier { get; set; }
        public string nama { get; set; }
        public string alamat { get; set; }
        public string telp { get; set; }
        public string bank { get; set; }
        public string no_account { get; set; }
        public string keterangan { get; set; }
        public string pajak { get; set; }
    }

    public class SupplierClass
    {
        public bool Sukses { get; set; }
        public string Pesan { get; set; }

        /// <summary>
        /// Inserts the row or, when the insert hits an existing key, overwrites the other columns,
        /// so saving an edited supplier uses the same call.
        /// </summary>
        public void Insert(tb_supplier dataSupplier)
        {
            string sql = " INSERT INTO tb_supplier " +
                "           SET  kode_supplier = @kode_supplier, nama = @nama, alamat =@alamat, " +
                "telp =@telp, bank = @bank, no_account =@no_account, keterangan = @keterangan,pajak=@pajak " +
                "ON DUPLICATE KEY UPDATE nama = @nama, alamat =@alamat, " +
                "telp =@telp, bank = @bank, no_account =@no_account, keterangan = @keterangan,pajak=@pajak ";

            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
                    con.Execute(sql, dataSupplier);
                    Pesan = "Data Supplier Berhasil Tersimpan";
                }
                catch (MySqlException ex)
                {
                    // The message is set and the exception rethrown, so a caller that catches it
                    // can still read Pesan. Other exception types leave Pesan unchanged.
                    Pesan = " Data Supplier Tidak Tersimpan " + ex.Message;
                    throw;
                }
            }
        }

        public async Task<bool> KodeSudahAda(string kodeSupplier)
        {
            string sql = "select count(*) from tb_supplier where kode_supplier=@kode";
            using (MySqlConnection con=new MySqlConnection(VarGlobal.Constring))
            {
                int hasil = await con.ExecuteScalarAsync<int>(sql, new { kode = kodeSupplier });
                // Any count above zero, duplicates included, means the code is taken.
                return hasil != 0;
            }
        }

        public void Hapus(string kode)
        {
            string sql = "delete from tb_supplier where kode_supplier=@kode";
            using (MySqlConnection con=new MySqlConnection(VarGlobal.Constring))
            {
                con.Execute(sql, new { kode = kode });
            }
        }

        public List<tb_supplier> GetSuppliers(string cari = "")
        {
            string filter = "";
            // An empty cari selects every supplier. Otherwise cari is wrapped in % signs, so nama
            // must contain it anywhere: cari "abc" matches any name holding that text.
            if (cari != "") { filter = "where nama Like @cari"; }
            string sql = "SELECT * FROM tb_supplier " + filter;
            using (MySqlConnection con=new MySqlConnection(VarGlobal.Constring))
            {
                return con.Query<tb_supplier>(sql, new { cari = "%" + cari + "%" }).ToList();
            }
        }
    }
}
