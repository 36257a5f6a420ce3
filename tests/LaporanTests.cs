/*
 * Drives the purchase report screen and the profit-and-loss class against rows seeded for March
 * 2032 and the year 2033. A helper fills the screen's private date and text fields and fires a
 * button handler by reflection. It then checks that the viewer shows no layout error and returns
 * the table bound to the viewer. The tests compare that table as a sorted, comma-joined column.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using SoftwareApotek.Forms;
using SoftwareApotek.Forms.Pembelian;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class LaporanTests
    {
        /// <summary>
        /// Runs once before the first test of the class; LP-4 is dated 1 April, so each March
        /// report must leave it out.
        /// </summary>
        static LaporanTests()
        {
            Db.Exec("INSERT IGNORE INTO tb_supplier (kode_supplier,nama) VALUES ('PB1','Pbf Satu'),('PB2','Pbf Dua')");
            Db.Exec("DELETE FROM tb_beli WHERE no_faktur LIKE 'LP-%'");
            Db.Exec("DELETE FROM tb_beli_detail WHERE no_faktur LIKE 'LP-%'");
            Db.Exec(@"INSERT INTO tb_beli (no_faktur,kode_supplier,tgl_faktur,grand_total,jumlah_dibayar,jumlah_sisa) VALUES
                ('LP-1','PB1','2032-03-02',300000,300000,0),('LP-2','PB1','2032-03-20',150000,50000,100000),
                ('LP-3','PB2','2032-03-31',90000,0,90000),('LP-4','PB1','2032-04-01',70000,0,70000)");
            Db.Barang("LPB");
            Db.Exec(@"INSERT INTO tb_beli_detail (no_faktur,kode_inventory,jumlah,harga,subtotal,diskon_rp,ppn_rp) VALUES
                ('LP-1','LPB',10,1000,10000,1000,1100),('LP-3','LPB',4,1200,4800,0,0)");
        }

        /// <summary>Runs one of the screen's report buttons for March 2032 and returns the table it shows.</summary>
        private static DataTable Laporan(string tombol, string supplier, string barang = "")
        {
            var form = new PembelianLaporanForm();
            Db.Isi<DateTimePicker>(form, "awalDt").Value = new DateTime(2032, 3, 1);
            Db.Isi<DateTimePicker>(form, "akhirDt").Value = new DateTime(2032, 3, 31);
            Db.Isi<TextBox>(form, "kdSupplierTxt").Text = supplier;
            Db.Isi<TextBox>(form, "kodeBrgTxt").Text = barang;
            // Handlers are invoked with a null sender, the same way a button click reaches them.
            Db.Panggil(form, tombol, null, EventArgs.Empty);
            Db.TanpaGalatLayout(form);
            var sumber = Db.Isi<ReportViewer>(form, "reportViewer1").LocalReport.DataSources;
            // No data source means the handler stopped before binding anything, as for price
            // history without an item.
            return sumber.Count == 0 ? null : (DataTable)sumber[0].Value;
        }

        private static string Kolom(DataTable dt, string kolom) =>
            string.Join(",", dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[kolom])).OrderBy(x => x));

        [Fact]
        public void InvoiceListCoversThePeriodWithOrWithoutASupplier()
        {
            // Without a supplier all three March invoices appear; PB1 keeps LP-1 and LP-2, since
            // LP-3 belongs to PB2 and LP-4 falls in April.
            Assert.Equal("LP-1,LP-2,LP-3", Kolom(Laporan("tampilLaporanBtn_Click", ""), "no_faktur"));
            Assert.Equal("LP-1,LP-2", Kolom(Laporan("tampilLaporanBtn_Click", "PB1"), "no_faktur"));
        }

        [Fact]
        public void UnpaidListKeepsOnlyInvoicesWithABalance()
        {
            // Only LP-2 (100000 left) and LP-3 (90000 left) have a jumlah_sisa above zero.
            Assert.Equal("LP-2,LP-3", Kolom(Laporan("sfButton2_Click", ""), "no_faktur"));
            Assert.Equal("LP-3", Kolom(Laporan("sfButton2_Click", "PB2"), "no_faktur"));
        }

        [Fact]
        public void RekapTotalsEachSupplier()
        {
            DataTable semua = Laporan("sfButton3_Click", "");
            // For Pbf Satu in March the total is 300000 + 150000 = 450000 and the balance is 0 +
            // 100000 = 100000, with LP-4 out of range.
            Assert.Equal("450000.00 100000.00", semua.Select("nama='Pbf Satu'").Select(r => r["total"] + " " + r["jumlahsisa"]).Single());
            Assert.Equal("Pbf Dua", Kolom(Laporan("sfButton3_Click", "PB2"), "nama"));
        }

        [Fact]
        public void PriceHistoryGivesTheCostPerUnitAndWantsAnItem()
        {
            DataTable riwayat = Laporan("sfButton4_Click", "", "LPB");
            // Cost per unit is (subtotal - discount + tax) / quantity: LP-1 gives (10000 - 1000 +
            // 1100) / 10 = 1010, and LP-3 gives 4800 / 4 = 1200.
            Assert.Equal("1010,1200", Kolom(riwayat, "hpp"));
            DataTable tanpa = null;
            // With no item the screen shows a message box, which JawabPesan closes so the test
            // does not block.
            Db.JawabPesan(() => tanpa = Laporan("sfButton4_Click", ""));
            Assert.Null(tanpa);
        }

        [Fact]
        public void LabaRugiStoresTheYearOnceAndUpdatesIt()
        {
            Db.Exec("DELETE FROM tb_laba_rugi WHERE periode=2033");
            Db.Exec("DELETE FROM tb_jual WHERE no_nota LIKE '0LR-%'");
            // 0LR-3 falls ten minutes into 2034, so the 2033 sales are 100000 + 50000 = 150000.
            Db.Exec("INSERT INTO tb_jual (no_nota,tgl_nota,grand_total) VALUES ('0LR-1','2033-01-01 08:00',100000),('0LR-2','2033-12-31 20:00',50000),('0LR-3','2034-01-01 00:10',7000)");
            Db.Exec(@"DELETE tb_biaya_detail FROM tb_biaya_detail JOIN tb_biaya USING (id_biaya) WHERE YEAR(tanggal)=2033;
                INSERT INTO tb_biaya (tanggal,total_biaya) VALUES ('2033-06-01',60000);
                INSERT INTO tb_biaya_detail (id_biaya,keterangan,jumlah) VALUES (LAST_INSERT_ID(),'Listrik',40000),(LAST_INSERT_ID(),'Air',20000)");
            var lb = new LabaRugi();
            var lr = new tb_laba_rugi { periode = 2033 };
            Assert.False(lb.CekPeriode(2033));
            lb.insert(lr);
            Assert.Equal(150000m, (decimal)lb.Getlaporan(2033).Rows[0]["penjualan_bersih"]);
            // A later sale reaches the stored year only through update: 150000 + 25000 = 175000,
            // still in a single row.
            Db.Exec("INSERT INTO tb_jual (no_nota,tgl_nota,grand_total) VALUES ('0LR-4','2033-07-07',25000)");
            Assert.True(lb.CekPeriode(2033));
            lb.update(lr);
            DataTable laporan = lb.Getlaporan(2033);
            Assert.Equal(1, laporan.Rows.Count);
            Assert.Equal(175000m, (decimal)laporan.Rows[0]["penjualan_bersih"]);
            Assert.Equal("Air 20000.00,Listrik 40000.00", string.Join(",", lb.GetlaporanBiaya(2033).Rows.Cast<DataRow>().Select(r => r["keterangan"] + " " + r["jumlah"]).OrderBy(x => x)));
            var form = new LabaRugiForm();
            Db.Panggil(form, "sfButton1_Click", null, EventArgs.Empty);
            Db.TanpaGalatLayout(form);
        }

        [Fact]
        public void LabaRugiValuesOpeningStockFromTheImportedOpeningCards()
        {
            Db.Exec("DELETE FROM tb_kartu_stok1 WHERE transaksi='Stok Awal'");
            Db.Exec("DELETE FROM tb_kartu_stok2 WHERE transaksi='Stok Awal'");
            Db.Exec("DELETE FROM tb_kartu_stok3 WHERE transaksi='Stok Awal'");
            // Runs another test's import as setup after clearing every opening card, so only the
            // imported cards count.
            new AnalisaStokTests().ImportAddsTheItemsTheirOpeningCardsAndTheirSupplier();
            // The expected value is 1500 times the summed opening quantities 5 + 3 + 1 + 9, which
            // is 27000.
            Assert.Equal(1500m * (5 + 3 + 1 + 9), new LabaRugi().GetPersediaanAwal(2033));
        }
    }
}
