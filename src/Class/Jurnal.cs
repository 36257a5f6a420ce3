/*
 * Maps journal entries and writes a batch of them on a caller-supplied connection and optional
 * transaction, so they can commit together with the data they record.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;

namespace SoftwareApotek.Class
{
    public class tb_jurnal
    {
        public int id { get; set; }
        public DateTime tanggal { get; set; }
        public string no_referensi { get; set; }
        public string no_akun { get; set; }
        public decimal debet { get; set; }
        public decimal kredit { get; set; }
        public string transaksi { get; set; }

    }

    public class TbJurnal
    {
        public void Insert(List<tb_jurnal> _Jurnals, MySqlConnection con, MySqlTransaction trans = null)
        {
            string sql = "insert tb_jurnal set tanggal=@tanggal,no_referensi=@no_referensi,no_akun=@no_akun," +
                "  debet=@debet,kredit=@kredit,transaksi=@transaksi";
            // Dapper runs the insert once per list item; id is not written, and an empty list
            // inserts nothing.
            con.Execute(sql, _Jurnals, trans);
        }
    }

}
