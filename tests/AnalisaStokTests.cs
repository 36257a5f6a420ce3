/*
 * Runs the stock-analysis screens and the BarangClass calls behind them against the live database:
 * searching and filtering the list, editing toko stock, stock adjustment, the stock card report,
 * the Excel import and the recap service. Each test seeds rows under its own item codes (AS1 to
 * AS5, IM1 to IM3, RK1) and then checks the outcome by querying the tables directly. Forms are
 * driven through their private handlers and fields, and the message loop is pumped while their
 * grids fill.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Stok;
using SoftwareApotek.Report;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class AnalisaStokTests
    {
        [Fact]
        public void TheListSearchesByNameAndFiltersBySupplier()
        {
            // AS1 is another item the name search must leave out; the Single below fails if
            // anything besides AS2 matches "Salep".
            Db.Barang("AS1");
            Db.Exec("INSERT IGNORE INTO tb_supplier SET kode_supplier='SUP9', nama='Lain'");
            // The delete comes first so that the plain INSERT also succeeds on a database that
            // already holds AS2.
            Db.Exec("DELETE FROM barang WHERE kode_inventory='AS2'");
            Db.Exec("INSERT INTO barang SET kode_inventory='AS2', nama_barang='Salep Kulit', kd_supplier='SUP9'");
            var bc = new BarangClass();
            // This searches by name only, because an empty supplier argument applies no supplier
            // filter.
            DataTable cari = bc.GetBarangAnalisaStok("Salep", "");
            Assert.Equal("AS2", cari.Rows.Cast<DataRow>().Single()["kode_inventory"]);
            // The found table goes to the AnalisaRekap print form under the title Daftar Barang,
            // and its load handler then runs on that table.
            var cetak = new AnalisaRekap { judul = "Daftar Barang", data = cari };
            Db.Panggil(cetak, "AnalisaRekap_Load", null, EventArgs.Empty);
            Db.TanpaGalatLayout(cetak);
            // Here only the supplier code is given; the kd_supplier column comes back as the code
            // and the supplier's name joined by a space: SUP9 and Lain give "SUP9 Lain".
            DataTable supplier = bc.GetBarangAnalisaStok("", "SUP9");
            Assert.Equal("SUP9 Lain", supplier.Rows.Cast<DataRow>().Single()["kd_supplier"]);
        }

        [Fact]
        public void EditingTokoStockRebuildsItsCardAsOneOpeningEntry()
        {
            Db.Barang("AS3", toko: 2);
            // An extra entry X with masuk 2 sits on the toko card. After the update only one
            // entry, Awal 12, may remain, so the update replaces the card instead of adding to it.
            Db.Exec("INSERT INTO tb_kartu_stok1 SET kode_inventory='AS3', no_nota='X', tanggal=CURDATE(), masuk=2");
            new BarangClass().UpdateStokToko(12, "AS3");
            Assert.Equal(12, Db.Scalar<double>("SELECT stok_toko FROM barang WHERE kode_inventory='AS3'"));
            Assert.Equal("Awal 12", Db.Scalar<string>("SELECT GROUP_CONCAT(CONCAT(no_nota,' ',masuk)) FROM tb_kartu_stok1 WHERE kode_inventory='AS3'"));

            // The owner clears the cell in the list: the stock is saved as 0.
            var form = new AnalisaStokForm();
            form.Show();
            var grid = Db.Isi<DataGridView>(form, "dgBarang");
            // Pumps the message loop for at most 500 rounds of 10 ms, about five seconds, and
            // stops early once the grid has rows.
            for (int i = 0; i < 500 && grid.Rows.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Db.Isi<TextBox>(form, "cariBrgTxt").Text = "AS3";
            Db.Panggil(form, "cariBrgTxt_KeyDown", null, new KeyEventArgs(Keys.Return));
            // Waits until the search has narrowed the list to AS3's single row, which the cell
            // write below uses as row 0.
            for (int i = 0; i < 500 && grid.Rows.Count != 1; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // The stock is read straight after this write with no pumping in between, so the save
            // has to happen as the cell value changes.
            grid[Db.Isi<DataGridViewColumn>(form, "cstok_toko").Index, 0].Value = DBNull.Value;
            Assert.Equal(0, Db.Scalar<double>("SELECT stok_toko FROM barang WHERE kode_inventory='AS3'"));
            form.Dispose();
        }

        [Fact]
        public void PenyesuaianWritesOnlyTheChangedLocations()
        {
            // The stock starts at 1, 2 and 3 for toko, rumah and gudang. Only toko and rumah are
            // changed below, so the gudang card, which holds entry G, must keep exactly that
            // entry.
            Db.Barang("AS4", toko: 1, rumah: 2, gudang: 3);
            Db.Exec("INSERT INTO tb_kartu_stok3 SET kode_inventory='AS4', no_nota='G', tanggal=CURDATE(), masuk=3");
            var form = new PenyesuaianStokForm { kodeBarang = "AS4" };
            Db.Panggil(form, "cariBarang");
            Db.Isi<DoubleTextBox>(form, "StokTokoDbl").DoubleValue = 5;
            Db.Isi<DoubleTextBox>(form, "StokRumahDbl").DoubleValue = 7;
            Db.JawabPesan(() => Db.Panggil(form, "SimpanBtn_Click", null, EventArgs.Empty));
            Assert.Equal("5 7 3", Db.Scalar<string>("SELECT CONCAT(stok_toko,' ',stok_rumah,' ',stok_gudang) FROM barang WHERE kode_inventory='AS4'"));
            // Each changed location gets one Penyesuaian entry whose masuk is the new stock (5 and
            // 7), not the difference (4 and 5). tb_kartu_stok1 and tb_kartu_stok2 are the toko and
            // rumah cards.
            Assert.Equal("Penyesuaian 5", Db.Scalar<string>("SELECT GROUP_CONCAT(CONCAT(transaksi,' ',masuk)) FROM tb_kartu_stok1 WHERE kode_inventory='AS4'"));
            Assert.Equal("Penyesuaian 7", Db.Scalar<string>("SELECT GROUP_CONCAT(CONCAT(transaksi,' ',masuk)) FROM tb_kartu_stok2 WHERE kode_inventory='AS4'"));
            Assert.Equal("G", Db.Scalar<string>("SELECT GROUP_CONCAT(no_nota) FROM tb_kartu_stok3 WHERE kode_inventory='AS4'"));
        }

        [Fact]
        public void KartuStokStartsFromTheBalanceBeforeThePeriodAndRunsOn()
        {
            Db.Barang("AS5");
            // Rumah card for AS5. A (Jan 20, +10) falls before February, so the opening balance is
            // 10. B (Feb 3, −4) gives 6, C (Feb 28, −1) gives 5, and D (Mar 1) is outside the
            // period and is dropped.
            Db.Exec("INSERT INTO tb_kartu_stok2 (kode_inventory,no_nota,tanggal,transaksi,masuk,keluar) VALUES ('AS5','A','2030-01-20','Awal',10,0),('AS5','B','2030-02-03','Mutasi',0,4),('AS5','C','2030-02-28','Penjualan',0,1),('AS5','D','2030-03-01','Penjualan',0,2)");
            var form = new RptKartuStokForm { kodeBarang = "AS5", namaBarang = "x" };
            DataTable kartu = form.KartuStok("Rumah", new DateTime(2030, 2, 1), new DateTime(2030, 2, 28));
            // The opening row has an empty no_nota, so it is named by its transaksi, "Saldo Awal".
            Assert.Equal(new[] { "Saldo Awal 10", "B 6", "C 5" },
                kartu.Rows.Cast<DataRow>().Select(r => (r["no_nota"].ToString() == "" ? r["transaksi"] : r["no_nota"]) + " " + r["saldo"]));
            Db.Panggil(form, "Tampil");
            Db.TanpaGalatLayout(form);
        }

        [Fact]
        public void ImportAddsTheItemsTheirOpeningCardsAndTheirSupplier()
        {
            Db.Exec("DELETE FROM tb_supplier WHERE kode_supplier IN ('IMP','SUPT')");
            Db.Exec("INSERT INTO tb_supplier SET kode_supplier='SUPT', nama='Tetap'");
            string file = Path.Combine(Path.GetTempPath(), "impor-test.xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Barang");
                ws.Cell("A1").Value = "Kode";
                // Each row gives code, name, supplier, then toko, rumah and gudang stock. An empty
                // string leaves that stock cell blank in the sheet.
                string[][] baris =
                {
                    new[] { "IM1", "Obat Satu", "IMP", "5", "", "" },
                    new[] { "IM2", "Obat Dua", "IMP", "", "3", "" },
                    new[] { "IM3", "Obat Tiga", "SUPT", "1", "", "9" },
                };
                for (int i = 0; i < baris.Length; i++)
                {
                    // Data starts on sheet row 3, below the header in A1 and an empty row 2.
                    // Columns are A code, B name, E supplier, F/H/J stock, L unit, and Q and R
                    // prices.
                    int r = i + 3;
                    ws.Cell(r, "A").Value = baris[i][0];
                    ws.Cell(r, "B").Value = baris[i][1];
                    ws.Cell(r, "E").Value = baris[i][2];
                    if (baris[i][3] != "") ws.Cell(r, "F").Value = double.Parse(baris[i][3]);
                    if (baris[i][4] != "") ws.Cell(r, "H").Value = double.Parse(baris[i][4]);
                    if (baris[i][5] != "") ws.Cell(r, "J").Value = double.Parse(baris[i][5]);
                    ws.Cell(r, "L").Value = "PCS";
                    ws.Cell(r, "Q").Value = 1500;
                    // Only IM1 and IM2 get a value in column R, so IM3 checks that a blank price
                    // is read as 0.
                    if (i < 2) ws.Cell(r, "R").Value = 2000;
                }
                wb.SaveAs(file);
            }
            // LIKE 'IM_' matches one character after IM, so exactly IM1 to IM3 are cleared before
            // the import.
            Db.Exec("DELETE FROM barang WHERE kode_inventory LIKE 'IM_'");
            var form = new AnalisaStokForm();
            // Xfile is the private field that holds the workbook path; it is set here by
            // reflection.
            typeof(AnalisaStokForm).GetField("Xfile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, file);
            // The import runs on its background worker's thread, as the button starts it.
#pragma warning disable xUnit1031 // the form's thread has no message loop to await on
            System.Threading.Tasks.Task.Run(() => Db.Panggil(form, "backgroundWorker1_DoWork", null, null)).Wait();
#pragma warning restore xUnit1031
            // Blank stock cells become 0: IM2 has only rumah 3, and IM3 has toko 1 and gudang 9.
            Assert.Equal("IM1 5 0 0,IM2 0 3 0,IM3 1 0 9", Db.Scalar<string>("SELECT GROUP_CONCAT(CONCAT(kode_inventory,' ',stok_toko,' ',stok_rumah,' ',stok_gudang) ORDER BY kode_inventory) FROM barang WHERE kode_inventory LIKE 'IM_'"));
            // Opening stock also gets a Stok Awal card entry per location: IM1's toko 5 in
            // tb_kartu_stok1 and IM3's gudang 9 in tb_kartu_stok3.
            Assert.Equal(5, Db.Scalar<double>("SELECT masuk FROM tb_kartu_stok1 WHERE kode_inventory='IM1' AND transaksi='Stok Awal'"));
            Assert.Equal(9, Db.Scalar<double>("SELECT masuk FROM tb_kartu_stok3 WHERE kode_inventory='IM3' AND transaksi='Stok Awal'"));
            // A blank selling price is 0, not the row above's.
            Assert.Equal("2000.00 0.00", Db.Scalar<string>("SELECT GROUP_CONCAT(harga_jual ORDER BY kode_inventory SEPARATOR ' ') FROM barang WHERE kode_inventory IN ('IM2','IM3')"));
            // progressx is the worker's progress counter; it reads 100 after a complete import.
            Assert.Equal(100, Db.Isi<int>(form, "progressx"));
            // IMP did not exist and is created with its code as its name, while the existing SUPT
            // keeps the name Tetap.
            Assert.Equal("IMP", Db.Scalar<string>("SELECT nama FROM tb_supplier WHERE kode_supplier='IMP'"));
            Assert.Equal("Tetap", Db.Scalar<string>("SELECT nama FROM tb_supplier WHERE kode_supplier='SUPT'"));
            // The list joins tb_supplier, so the saved supplier brings the new items into it.
            Assert.Equal(2, new BarangClass().GetBarangAnalisaStok("", "IMP").Rows.Count);

            // A second import whose file does not open is not taken for the first one's success.
            typeof(AnalisaStokForm).GetField("Xfile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, file + ".hilang");
#pragma warning disable xUnit1031
            // The missing file makes the worker throw. Wait wraps the exception in an
            // AggregateException, so any exception type is accepted.
            Assert.ThrowsAny<Exception>(() => System.Threading.Tasks.Task.Run(() => Db.Panggil(form, "backgroundWorker1_DoWork", null, null)).Wait());
#pragma warning restore xUnit1031
            // After the failed run the counter is below 100, so it does not carry over the first
            // import's 100.
            Assert.True(Db.Isi<int>(form, "progressx") < 100);
        }

        [Fact]
        public void TheRecapServiceGivesEachItemWithItsSoldQuantity()
        {
            Db.Barang("RK1");
            Db.Exec("DELETE FROM tb_jual_detail WHERE kode_inventory='RK1'");
            // RK1's total_rekap is the sum of its sold quantities: 2 + 3.5 = 5.5.
            Db.Exec("INSERT INTO tb_jual_detail (no_nota,kode_inventory,jumlah) VALUES ('R1','RK1',2),('R2','RK1',3.5)");
            ModelRekapBarang rk = new BarangClass().GetBarangRekapClass().Single(b => b.kode_inventory == "RK1");
            Assert.Equal(5.5, rk.total_rekap);
            Assert.Equal("Barang RK1", rk.nama_barang);
            Assert.Equal(1000m, rk.harga_jual);

            // An export that failed says so, and opens no file.
            var form = new AnalisaStokForm();
            // hasilfile points at a temporary path that nothing writes, so no file exists to be
            // opened.
            typeof(AnalisaStokForm).GetField("hasilfile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, Path.Combine(Path.GetTempPath(), "tidak-tersimpan.xlsx"));
            // Completion arguments with no result, the exception as Error and cancelled set to
            // false: the shape of a worker that threw.
            var gagal = new System.ComponentModel.RunWorkerCompletedEventArgs(null, new Exception("Rekap tidak menjawab"), false);
            Assert.Equal(1, Db.JawabPesan(() => Db.Panggil(form, "backgroundWorker2_RunWorkerCompleted", null, gagal)));
        }
    }
}
