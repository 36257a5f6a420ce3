/*
 * Holds an expense record with its date, operator and total, plus the detail lines that share its
 * id_biaya; no database code is here.
 */
using System;
using System.Collections.Generic;

namespace SoftwareApotek.Class
{
    public class tb_biaya
    {
        public int id_biaya { get; set; }
        public DateTime tanggal { get; set; }
        public string kd_operator { get; set; }
        public decimal total_biaya { get; set; }
        public List<detail_biaya> details { get; set; }
    }

    public class detail_biaya
    {
        public int id_biaya { get; set; }
        public string keterangan { get; set; }
        public decimal jumlah { get; set; }
    }
}
