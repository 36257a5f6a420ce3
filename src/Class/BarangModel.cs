/*
 * Plain data holders for item rows. BarangModel carries an item's codes, its stock and location at
 * toko, gudang and rumah, its key dates, its purchase and sale prices and its active flag.
 * StokAkhir keeps only the three stock figures. ModelRekapBarang is a full item row plus a sold
 * quantity.
 */
using System;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// One row of barang as the item lookups and the import fill it.
    /// </summary>
    public class BarangModel
    {
        public string kode_inventory { get; set; }
        public string nama_barang { get; set; }
        public string merk { get; set; }
        public string aplikasi_barang { get; set; }
        public string satuan { get; set; }
        public string satuan2 { get; set; }
        public string kd_supplier { get; set; }
        /// <summary>
        /// Stock figures are double while prices are decimal, so quantities can hold fractions of a
        /// unit.
        /// </summary>
        public double stok_toko { get; set; }
        public string lokasi_toko { get; set; }
        public double stok_gudang { get; set; }
        public string lokasi_gudang { get; set; }
        public double stok_rumah { get; set; }
        public string lokasi_rumah { get; set; }
        /// <summary>
        /// Nullable, so a row that lacks one of these dates holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? tgl_order { get; set; }
        public DateTime? tgl_masuk { get; set; }
        public DateTime? tgl_daftar { get; set; }
        public DateTime? tgl_terjual { get; set; }
        public decimal harga_beli_akhir { get; set; }
        public decimal harga_beli_rata2 { get; set; }
        public decimal harga_jual { get; set; }
        public string is_aktif { get; set; }
        public double jml_order { get; set; }
    }

    /// <summary>
    /// Only the three per-location stock quantities, without the item's other fields.
    /// </summary>
    public class StokAkhir
    {
        public double stok_toko { get; set; }
        public double stok_rumah { get; set; }
        public double stok_gudang { get; set; }
    }

    /// <summary>
    /// A recap row: the item and total_rekap, the quantity sold of it.
    /// </summary>
    public class ModelRekapBarang : BarangModel
    {
        public double total_rekap { get; set; }
    }
}
