/*
 * Holds one stock-card entry: an item's movement in (masuk) or out (keluar), with its date, time,
 * source note, transaction type, cost price, supplier and location.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Transactions;

namespace SoftwareApotek.Class
{
    public class tb_kartu_stok
    {
        public Int64 kode_stok { get; set; }
        public DateTime tanggal { get; set; }
        public DateTime waktu { get; set; }
        public string kode_barang { get; set; }
        public string no_nota { get; set; }
        public string transaksi { get; set; }
        public decimal harga_beli { get; set; }
        public double masuk { get; set; }
        public double keluar { get; set; }
        public string supplier { get; set; }
        public string lokasi { get; set; }
    }
}
