/*
 * Saves a two-line purchase invoice through PembelianClass in a committed transaction and checks
 * its effect on stock, last price and stock cards. The second test then reads the invoice back and
 * deletes it. The Simpan helper recreates both items with known stock each time, so each test's
 * figures start from the same base.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SoftwareApotek.Class;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class PembelianTests
    {
        /// <summary>
        /// Line one goes to Gudang and line two to Toko, with subtotals 12000 + 10000 = 22000.
        /// </summary>
        private static tb_beli Faktur(string no) => new tb_beli
        {
            no_faktur = no, kode_supplier = "SUP1", nama_supplier = "Supplier Satu", tgl_faktur = new DateTime(2031, 7, 10),
            jatuh_tempo = new DateTime(2031, 8, 10), kode_operator = "admin", total_subtotal = 22000, grand_total = 22000,
            details = new List<tb_beli_detail>
            {
                new tb_beli_detail { no_faktur = no, kode_barang = "PB-1", jumlah = 10, harga = 1200, satuan = "PCS", subtotal = 12000, diskon_rp = 1000, ppn_rp = 500, lokasi = "Gudang" },
                new tb_beli_detail { no_faktur = no, kode_barang = "PB-2", jumlah = 5, harga = 2000, satuan = "PCS", subtotal = 10000, lokasi = "Toko" },
            }
        };

        /// <summary>Saves invoice no, in a committed transaction, on fresh items PB-1 (Gudang 4) and PB-2 (Toko 1).</summary>
        private static void Simpan(string no)
        {
            Db.Barang("PB-1", gudang: 4);
            Db.Barang("PB-2", toko: 1);
            // Removes a leftover header with the same number before saving again.
            Db.Exec("DELETE FROM tb_beli WHERE no_faktur=@no", new { no });
            using (var con = Db.Open())
            {
                var tr = con.BeginTransaction();
                new PembelianClass().Insert(Faktur(no), con, tr);
                tr.Commit();
            }
        }

        [Fact]
        public void InsertRaisesStockAtTheLineLocationWithLastPriceAndCard()
        {
            Simpan("FB-1");
            // PB-1's Gudang stock goes 4 + 10 = 14 and PB-2's Toko stock goes 1 + 5 = 6; the last
            // purchase price becomes the line's unit price, 1200.
            Assert.Equal(14, Db.Scalar<double>("SELECT stok_gudang FROM barang WHERE kode_inventory='PB-1'"));
            Assert.Equal(6, Db.Scalar<double>("SELECT stok_toko FROM barang WHERE kode_inventory='PB-2'"));
            Assert.Equal(1200m, Db.Scalar<decimal>("SELECT harga_beli_akhir FROM barang WHERE kode_inventory='PB-1'"));
            // The card values the line at (subtotal - discount + tax) / quantity.
            Assert.Equal(1150m, Db.Scalar<decimal>("SELECT harga_beli FROM tb_kartu_stok3 WHERE no_nota='FB-1' AND kode_inventory='PB-1' AND masuk=10"));
            // PB-2 was bought into Toko, so its card is in tb_kartu_stok1.
            Assert.Equal(5, Db.Scalar<double>("SELECT masuk FROM tb_kartu_stok1 WHERE no_nota='FB-1' AND kode_inventory='PB-2'"));
        }

        [Fact]
        public void ReadsAndRemovesAnInvoice()
        {
            Simpan("FB-2");
            var pc = new PembelianClass();
            // SUP9 has no invoice, so its July list is empty.
            DataTable daftar = pc.GetPembelian(new DateTime(2031, 7, 1), new DateTime(2031, 7, 31), "SUP1").Result;
            Assert.Contains("FB-2", daftar.Rows.Cast<DataRow>().Select(r => r["no_faktur"].ToString()));
            Assert.Empty(pc.GetPembelian(new DateTime(2031, 7, 1), new DateTime(2031, 7, 31), "SUP9").Result.Rows.Cast<DataRow>());
            Assert.Equal(2, pc.GetPembelianDtl("FB-2").Result.Rows.Count);
            tb_beli his = pc.GetPembelianHis("FB-2").Result;
            Assert.Equal("Supplier Satu", his.nama_supplier);
            Assert.Equal(new[] { "PB-1 10", "PB-2 5" }, his.details.Select(d => d.kode_barang + " " + d.jumlah).OrderBy(x => x));
            // An unknown number yields null rather than an empty invoice.
            Assert.Null(pc.GetPembelianHis("TIDAK-ADA").Result);

            // An installment row is added so the delete can be seen to remove payments as well as
            // the header and lines.
            Db.Exec("INSERT INTO tb_beli_angsuran SET no_faktur='FB-2', jumlah=1000");
            pc.HapusPembelian("FB-2");
            Assert.Equal("Berhasil Di Hapus", pc.Pesan);
            Assert.Equal(0, Db.Scalar<int>("SELECT COUNT(*) FROM tb_beli WHERE no_faktur='FB-2'"));
            Assert.Equal(0, Db.Scalar<int>("SELECT COUNT(*) FROM tb_beli_detail WHERE no_faktur='FB-2'"));
            Assert.Equal(0, Db.Scalar<int>("SELECT COUNT(*) FROM tb_beli_angsuran WHERE no_faktur='FB-2'"));
            // The stock and the cards at each line's location are as before the purchase.
            Assert.Equal("4 1", Db.Scalar<string>("SELECT GROUP_CONCAT(stok_gudang + stok_toko ORDER BY kode_inventory SEPARATOR ' ') FROM barang WHERE kode_inventory IN ('PB-1','PB-2')"));
            // Both cards, Toko in tb_kartu_stok1 and Gudang in tb_kartu_stok3, must be gone for
            // FB-2.
            Assert.Equal(0, Db.Scalar<int>("SELECT (SELECT COUNT(*) FROM tb_kartu_stok1 WHERE no_nota='FB-2') + (SELECT COUNT(*) FROM tb_kartu_stok3 WHERE no_nota='FB-2')"));
        }
    }
}
