/*
 * Supplier pick list built on DaftarPilihForm. It fills rows from SupplierClass.GetSuppliers with
 * the search text, and a pick is accepted only when model is "cari".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SoftwareApotek.Class;

namespace SoftwareApotek.Forms.Supplier
{
    /// <summary>
    /// Supplier list. With model "cari", a pick leaves kode_supplier and nama_supplier for the
    /// caller and closes.
    /// </summary>
    public class SupplierForm : DaftarPilihForm
    {
        public string model { get; set; }
        public string kode_supplier { get; set; }
        public string nama_supplier { get; set; }

        public SupplierForm() : base("Data Supplier", "Kode", "Nama", "Alamat", "Telp")
        {
        }

        protected override IEnumerable<object[]> Baris(string teks)
        {
            return new SupplierClass().GetSuppliers(teks).Select(s => new object[] { s.kode_supplier, s.nama, s.alamat, s.telp });
        }

        protected override bool Ambil(DataGridViewRow baris)
        {
            // Any other model leaves the list open and keeps the two output properties unchanged.
            if (model != "cari") return false;
            kode_supplier = baris.Cells[0].Value.ToString();
            nama_supplier = Convert.ToString(baris.Cells[1].Value);
            return true;
        }
    }
}
