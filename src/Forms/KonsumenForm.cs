using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SoftwareApotek.Class;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Customer list. With cari set, a pick leaves kode, nama and diskon for the caller and closes;
    /// diskon is the percent the list shows (10 for ten percent).
    /// </summary>
    public class KonsumenForm : DaftarPilihForm
    {
        public bool cari { get; set; }
        public string kode { get; set; }
        public string nama { get; set; }
        public double diskon { get; set; }

        public KonsumenForm() : base("Data Konsumen", "Kode", "Nama", "Alamat", "Diskon %")
        {
        }

        protected override IEnumerable<object[]> Baris(string teks)
        {
            return new KonsumenClass().GetKonsumens(teks).Select(k => new object[] { k.kode, k.nama, k.alamat, k.diskon * 100 });
        }

        protected override bool Ambil(DataGridViewRow baris)
        {
            if (!cari) return false;
            kode = baris.Cells[0].Value.ToString();
            nama = Convert.ToString(baris.Cells[1].Value);
            diskon = Convert.ToDouble(baris.Cells[3].Value);
            return true;
        }
    }
}
