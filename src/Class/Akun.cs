/*
 * Maps account rows and lists the accounts usable for payment as "number - name" strings, taking
 * only accounts whose name starts with KAS or BANK.
 */
using Dapper;
using MySqlConnector;
using System.Collections.Generic;
using System.Linq;

namespace SoftwareApotek.Class
{
    public class tb_akun
    {
        public string no_akun { get; set; }
        public string akun_perkiraan { get; set; }
        public string laporan { get; set; }
        public string saldo { get; set; }
    }
    public class TbAkun
    {
        public List<string> AkunBayar()
        {
            // Rows whose saldo is 'header' are left out. The query opens its own connection from
            // VarGlobal.Constring and can return an empty list.
            string sql = " SELECT CONCAT(a.no_akun,' - ',a.akun_perkiraan) FROM tb_akun a " +
                "  WHERE (a.akun_perkiraan LIKE 'KAS%' OR a.akun_perkiraan LIKE 'BANK%') AND a.saldo!='header' ";
            using (MySqlConnection con=new MySqlConnection(VarGlobal.Constring))
            {
                return con.Query<string>(sql).ToList();
            }
        }
    }
}
