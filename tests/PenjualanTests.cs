/*
 * Drives the sale payment form, both sale screens, and the note-number and rounding helpers
 * against the database. It checks what a sale writes to the sale, line, stock-card and item
 * tables, and what its printed note carries. Jual builds one two-line sale that the payment tests
 * hand to BayarJualForm.Simpan. A null result from Simpan means the sale was saved, and a text
 * result is the refusal message. Nota then reads the rows behind the printed note. The screen
 * tests reach private controls and handlers through Db.Isi and Db.Panggil and raise the events a
 * user would.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Reporting.WinForms;
using SoftwareApotek.Class;
using System.Windows.Forms;
using SoftwareApotek.Forms;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class PenjualanTests
    {
        /// <summary>A sale as the sale screens build it: item JL1 from Gudang, JL2 from Toko, discount 0.1.</summary>
        private static tb_jual Jual()
        {
            // The stock checks after a save count down from these starting figures: 10 in JL1's
            // Gudang and 10 in JL2's Toko.
            Db.Barang("JL1", toko: 10, gudang: 10, hargaJual: 5000, hargaBeli: 3000);
            Db.Barang("JL2", toko: 10, hargaJual: 8000, hargaBeli: 5000);
            // INSERT IGNORE leaves an existing K10 row as it is, so calling the helper again does
            // not fail on the duplicate.
            Db.Exec("INSERT IGNORE INTO tb_konsumen SET kode='K10', nama='Sepuluh', diskon=0.1");
            var detail = new List<tb_jual_detail>
            {
                new tb_jual_detail { kode_barang = "JL1", jumlah = 3, harga = 5000, harga_mu = 6000, subtotal = 15000, subtotal_mu = 18000, harga_pokok = 3000, satuan = "PCS", lokasi = "Gudang" },
                new tb_jual_detail { kode_barang = "JL2", jumlah = 2, harga = 8000, harga_mu = 9000, subtotal = 16000, subtotal_mu = 18000, harga_pokok = 5000, satuan = "PCS", lokasi = "Toko" },
            };
            // 31000 is the sum of the line subtotals 15000 and 16000, and the discount is read
            // back from the customer row: 0.1 × 31000 = 3100.
            decimal subtotal = 31000, diskon = subtotal * (decimal)new KonsumenClass().GetKonsumen("K10").diskon;
            // 27900 is already a multiple of fifty, so rounding leaves it unchanged and pembulatan
            // below comes out 0.
            decimal grand = VarGlobal.Pembulatan(subtotal - diskon);
            // total_pokok 19000 is 3 × 3000 plus 2 × 5000, and the MU totals of 36000 are the two
            // subtotal_mu values of 18000 added; no_nota is left empty and the save fills it in.
            return new tb_jual
            {
                no_nota = "", kode_konsumen = "K10", kode_operator = "admin", tgl_nota = DateTime.Now,
                total_subtotal = subtotal, total_subtotal_mu = 36000, total_diskon = diskon, grand_total = grand,
                grand_total_mu = 36000, pembulatan = subtotal - diskon - grand, total_pokok = 19000, status_nota = 1, detail = detail
            };
        }

        /// <summary>The lines of the note that the payment shows once the sale is saved, which must fit Nota.rdlc.</summary>
        private static DataTable Nota(BayarJualForm bayar)
        {
            var nota = bayar.Nota();
            Assert.Equal("Nota " + bayar.no_nota, nota.Text);
            // The note form holds the report viewer as its first control, and the table returned
            // is the report's first data source.
            var viewer = (ReportViewer)nota.Controls[0];
            Db.TanpaGalatLayout(viewer);
            return (DataTable)viewer.LocalReport.DataSources[0].Value;
        }

        [Fact]
        public void PenjualanIsNumberedSavedAndTakesStockAtEachLinesLocation()
        {
            var jual = Jual();
            // total is the plain grand total, so with markup off the payment must reach 27900.
            var bayar = new BayarJualForm { markup = false, no_nota = "", total = jual.grand_total, DATAJUAL = jual };
            // 20000 plus 7900 meets 27900 exactly, and the second amount is the one stored in the
            // qris column.
            Assert.Null(bayar.Simpan(20000, 7900, 0));
            Assert.True(bayar.LUNAS);
            // The note number starts with 100 plus the two-digit year, so a year ending in 26
            // gives the prefix 126-.
            string awal = (100 + DateTime.Now.Year % 100) + "-";
            Assert.StartsWith(awal, bayar.no_nota);
            Assert.Equal(27900m, Db.Scalar<decimal>("SELECT grand_total FROM tb_jual WHERE no_nota=@n", new { n = bayar.no_nota }));
            Assert.Equal(3100m, Db.Scalar<decimal>("SELECT total_diskon FROM tb_jual WHERE no_nota=@n", new { n = bayar.no_nota }));
            Assert.Equal(7900m, Db.Scalar<decimal>("SELECT qris FROM tb_jual WHERE no_nota=@n", new { n = bayar.no_nota }));
            Assert.Equal(2, Db.Scalar<int>("SELECT COUNT(*) FROM tb_jual_detail WHERE no_nota=@n", new { n = bayar.no_nota }));
            // laba is the line's margin: (5000 − 3000) × 3 = 6000.
            Assert.Equal(6000m, Db.Scalar<decimal>("SELECT laba FROM tb_jual_detail WHERE no_nota=@n AND kode_inventory='JL1'", new { n = bayar.no_nota }));
            // JL1 was sold from Gudang, so its movement lands in tb_kartu_stok3, while JL2, sold
            // from Toko, lands in tb_kartu_stok1.
            Assert.Equal(3, Db.Scalar<double>("SELECT keluar FROM tb_kartu_stok3 WHERE no_nota=@n AND kode_inventory='JL1'", new { n = bayar.no_nota }));
            Assert.Equal(2, Db.Scalar<double>("SELECT keluar FROM tb_kartu_stok1 WHERE no_nota=@n AND kode_inventory='JL2'", new { n = bayar.no_nota }));
            // Only the stock of each line's own location drops: JL1's Gudang goes from 10 to 7
            // while its Toko stays at 10, and JL2's Toko goes from 10 to 8.
            Assert.Equal(7, Db.Scalar<double>("SELECT stok_gudang FROM barang WHERE kode_inventory='JL1'"));
            Assert.Equal(10, Db.Scalar<double>("SELECT stok_toko FROM barang WHERE kode_inventory='JL1'"));
            Assert.Equal(8, Db.Scalar<double>("SELECT stok_toko FROM barang WHERE kode_inventory='JL2'"));
            DataTable nota = Nota(bayar);
            // The note has one row per sale line, and its first row carries the sale's grand
            // total.
            Assert.Equal(2, nota.Rows.Count);
            Assert.Equal(27900m, (decimal)nota.Rows[0]["grand_total"]);
        }

        [Fact]
        public void PenjualanMUIsChargedAndPrintedWithTheMUFigures()
        {
            var jual = Jual();
            // With markup on, the amount due is the MU total of 36000.
            var bayar = new BayarJualForm { markup = true, no_nota = "", total = jual.grand_total_mu, DATAJUAL = jual };
            // 27900 would cover the plain total but not the MU one, so this attempt is refused,
            // and the next one, paying 36000 on the same form, succeeds.
            Assert.NotNull(bayar.Simpan(27900, 0, 0));
            Assert.Null(bayar.Simpan(36000, 0, 0));
            Assert.Equal(36000m, Db.Scalar<decimal>("SELECT grand_total_mu FROM tb_jual WHERE no_nota=@n", new { n = bayar.no_nota }));
            Assert.Equal(36000m, Db.Scalar<decimal>("SELECT total_subtotal_mu FROM tb_jual WHERE no_nota=@n", new { n = bayar.no_nota }));
            DataTable nota = Nota(bayar);
            // The printed note switches to the MU figures: JL1's subtotal is 18000 rather than
            // 15000, and JL2's price is 9000 rather than 8000.
            Assert.Equal(36000m, (decimal)nota.Rows[0]["grand_total"]);
            Assert.Equal(18000m, (decimal)nota.Rows[0]["subtotal"]);
            Assert.Equal(9000m, (decimal)nota.Select("kode_inventory='JL2'")[0]["harga"]);
        }

        [Fact]
        public void BayarJualFormSavesNothingWhenTooLittleIsPaidOrTheSaveFails()
        {
            var jual = Jual();
            int sebelum = Db.Scalar<int>("SELECT COUNT(*) FROM tb_jual");
            var bayar = new BayarJualForm { total = jual.grand_total, DATAJUAL = jual };
            // 20000 plus 7899 is 27899, one short of the 27900 due, so the payment is refused.
            Assert.StartsWith("Pembayaran Kurang", bayar.Simpan(20000, 0, 7899));
            // A 30-character location makes the database reject the second line, so the save with
            // an exact payment fails.
            jual.detail[1].lokasi = new string('X', 30);
            Assert.StartsWith("Penjualan Tidak Tersimpan", bayar.Simpan(27900, 0, 0));
            Assert.False(bayar.LUNAS);
            // Neither call leaves a sale row, and JL1's Gudang stock still at 10 shows that its
            // line's stock change did not stay either.
            Assert.Equal(sebelum, Db.Scalar<int>("SELECT COUNT(*) FROM tb_jual"));
            Assert.Equal(10, Db.Scalar<double>("SELECT stok_gudang FROM barang WHERE kode_inventory='JL1'"));
        }

        [Fact]
        public void AnUnknownCustomerCodeLeavesBothScreensWithAnEmptyCustomer()
        {
            // Both sale screens carry the same customer lookup, so each is checked the same way.
            foreach (Form layar in new Form[] { new PenjualanForm(), new PenjualanFormMU() })
            {
                Db.Isi<TextBox>(layar, "kodeKonsumenText").Text = "K99";
                Db.Isi<TextBox>(layar, "namaKonsumenText").Text = "Lama";
                // Enter on the code box runs the lookup; for a code with no customer row, the old
                // name "Lama" must be cleared and the discount set to 0.
                Db.Panggil(layar, "kodeKonsumenText_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal("", Db.Isi<TextBox>(layar, "namaKonsumenText").Text);
                Assert.Equal(0, Db.Isi<PercentTextBox>(layar, "diskonDbl").DoubleValue);
            }
        }

        [Fact]
        public void MUScreenPricesAnItemByCodeAtItsSellingPriceAndClearsItsMUTotalsAfterASale()
        {
            Db.Barang("JL3", toko: 5, hargaJual: 7800);
            var layar = new PenjualanFormMU();
            Db.Isi<TextBox>(layar, "kodeKonsumenText").Text = "001";
            Db.Panggil(layar, "kodeKonsumenText_KeyDown", null, new KeyEventArgs(Keys.Enter));
            // A stale MU price of 14000 is set first, to show that looking up the item replaces it
            // with the item's selling price of 7800.
            Db.Isi<CurrencyTextBox>(layar, "hargaJualMUdec").DecimalValue = 14000;
            Db.Isi<TextBox>(layar, "kodeBrgTxt").Text = "JL3";
            Db.Panggil(layar, "kodeBrgTxt_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal(7800m, Db.Isi<CurrencyTextBox>(layar, "hargaJualMUdec").DecimalValue);
            Db.Isi<DoubleTextBox>(layar, "jumlhDbl").DoubleValue = 2;
            Db.Panggil(layar, "addBtn_Click", null, EventArgs.Empty);
            // 2 × 7800 = 15600.
            Assert.Equal(15600m, Db.Isi<CurrencyTextBox>(layar, "GrandTotalDecMU").DecimalValue);
            // What the screen runs once the payment reports the sale as paid.
            Db.Panggil(layar, "Baru");
            // Baru must zero both MU totals so the next sale does not start from the previous
            // sale's figures.
            Assert.Equal(0m, Db.Isi<CurrencyTextBox>(layar, "GrandTotalDecMU").DecimalValue);
            Assert.Equal(0m, Db.Isi<CurrencyTextBox>(layar, "totalSubtotal_mu").DecimalValue);
        }

        [Fact]
        public void DoubleClickingASaleLineShowsItsStockPerLocationAndTakesThePickedOne()
        {
            // JL4 holds 1 in Toko, 2 in Rumah and 3 in Gudang, and the location grid must list
            // them in that order.
            Db.Barang("JL4", toko: 1, rumah: 2, gudang: 3);
            foreach (Form layar in new Form[] { new PenjualanForm(), new PenjualanFormMU() })
            {
                layar.Show();
                Db.Isi<TextBox>(layar, "kodeBrgTxt").Text = "JL4";
                Db.Panggil(layar, "kodeBrgTxt_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Db.Isi<DoubleTextBox>(layar, "jumlhDbl").DoubleValue = 1;
                Db.Panggil(layar, "addBtn_Click", null, EventArgs.Empty);
                var baris = Db.Isi<DataGridView>(layar, "dgBeli");
                baris.CurrentCell = baris[0, 0];
                // What a double-click on the line raises.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(baris, new object[] { EventArgs.Empty });
                var lokasi = Db.Isi<DataGridView>(layar, "dglokasi");
                // The second column of the location grid holds each location's stock, compared
                // here as text.
                Assert.Equal(new[] { "1", "2", "3" }, lokasi.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
                // Row index 2 is the third row, Gudang, so picking it must write Gudang into the
                // sale line's clok cell.
                Db.Panggil(layar, "dglokasi_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 2));
                Assert.Equal("Gudang", baris[Db.Isi<DataGridViewColumn>(layar, "clok").Index, 0].Value);
                layar.Dispose();
            }
        }

        [Fact]
        public void NoNotaContinuesThisYearsNumbersAndRestartsAfterAYearChange()
        {
            var pc = new PenjualanClass();
            int awal = 100 + DateTime.Now.Year % 100;
            using (var con = Db.Open())
            {
                // All steps run in one transaction that is rolled back at the end, so emptying the
                // table and inserting numbers leave no trace.
                var tr = con.BeginTransaction();
                Dapper.SqlMapper.Execute(con, "DELETE FROM tb_jual", null, tr);
                // With no sale rows, the sequence starts at 00001.
                Assert.Equal(awal + "-00001", pc.NoNota(con, tr));
                Dapper.SqlMapper.Execute(con, "INSERT INTO tb_jual SET no_nota=@n", new { n = (awal - 1) + "-00042" }, tr);
                // Last year's 00042 is passed over, because only numbers carrying this year's
                // prefix continue the sequence.
                Assert.Equal(awal + "-00001", pc.NoNota(con, tr));
                Dapper.SqlMapper.Execute(con, "INSERT INTO tb_jual SET no_nota=@n", new { n = awal + "-00041" }, tr);
                // This year's highest number, 00041, is followed by 00042.
                Assert.Equal(awal + "-00042", pc.NoNota(con, tr));
                tr.Rollback();
            }
        }

        [Theory]
        [InlineData(1224, 1200)]
        [InlineData(1225, 1250)]
        [InlineData(-130, -100)]
        public void PembulatanRoundsToTheNearestFiftyHalfUp(decimal angka, decimal hasil)
        {
            // 1224 is 24 above 1200 and rounds down, while 1225 sits exactly halfway and rounds up
            // to 1250.
            Assert.Equal(hasil, VarGlobal.Pembulatan(angka));
        }
    }
}
