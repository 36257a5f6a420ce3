using Dapper;
using MySqlConnector;
using System.Collections.Generic;
using System.Linq;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// A customer. diskon is the fraction taken off a sale: 0.1 for ten percent.
    /// </summary>
    public class tb_konsumen
    {
        public string kode { get; set; }
        public string nama { get; set; }
        public string alamat { get; set; }
        public string telp { get; set; }
        public double diskon { get; set; }
    }

    public class KonsumenClass
    {
        /// <summary>
        /// Gives an empty customer (no name, discount 0) when no customer has the code.
        /// </summary>
        public tb_konsumen GetKonsumen(string kode)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.QueryFirstOrDefault<tb_konsumen>("SELECT * FROM tb_konsumen WHERE kode=@kode", new { kode }) ?? new tb_konsumen();
            }
        }

        /// <summary>
        /// An empty cari returns every customer; otherwise kode or nama is matched as a substring.
        /// </summary>
        public List<tb_konsumen> GetKonsumens(string cari = "")
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.Query<tb_konsumen>("SELECT * FROM tb_konsumen WHERE kode LIKE @cari OR nama LIKE @cari ORDER BY kode",
                    new { cari = "%" + cari + "%" }).ToList();
            }
        }
    }
}
