/*
 * Data classes for a sale receipt and its lines. tb_jual carries totals, rounding and the payment
 * split across cash, qris and edc, plus its lines in detail. Each tb_jual_detail is linked by
 * no_nota and computes its own cost and profit.
 */
using System;
using System.Collections.Generic;

namespace SoftwareApotek.Class
{
    public class tb_jual
    {
        public string no_nota { get; set; }
        public string kode_konsumen { get; set; }
        public string nama_konsumen { get; set; }
        public DateTime tgl_nota { get; set; }
        public string kode_operator { get; set; }
        public decimal total_subtotal { get; set; }
        public decimal total_subtotal_mu { get; set; }
        public decimal total_diskon { get; set; }
        public decimal grand_total { get; set; }
        public decimal grand_total_mu { get; set; }
        public decimal total_pokok { get; set; }
        public decimal pembulatan { get; set; }
        public decimal cash { get; set; }
        public decimal qris { get; set; }
        public decimal edc { get; set; }
        public int status_nota { get; set; }
        public List<tb_jual_detail> detail { get; set; }

    }

    public class tb_jual_detail
    {
        public string no_nota { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public double jumlah { get; set; }
        public string lokasi { get; set; }
        public decimal harga { get; set; }
        public decimal harga_mu { get; set; }
        public string satuan { get; set; }
        public decimal subtotal { get; set; }
        public decimal subtotal_mu { get; set; }
        public decimal harga_pokok { get; set; }
        /// <summary>
        /// Recomputed on every read as harga_pokok times jumlah, e.g. 2500 × 4 = 10000; the setter
        /// discards whatever is assigned.
        /// </summary>
        public decimal subtotal_pokok
        {
            get {
                return harga_pokok * (decimal)jumlah;
            }
            set
            {

            }
        }
        /// <summary>
        /// Line profit, subtotal minus subtotal_pokok, e.g. subtotal 12000 less the 10000 cost
        /// gives 2000; assignments are ignored too.
        /// </summary>
        public decimal laba { get {
                return subtotal - subtotal_pokok;
            } set { } }
    }
}
