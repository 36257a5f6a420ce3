/*
 * Tests BarangClass and StokClass against the live database. The item tests cover inserting,
 * updating, renaming, deleting and importing items, the query methods, the two item pick lists and
 * the weighted purchase price. The stock tests cover the card calls per location and how opening
 * balances and cards read dates. Results are checked by querying barang and the stock card tables
 * directly. Toko and Gudang entries land in tb_kartu_stok1 and tb_kartu_stok3, and rumah data is
 * in tb_kartu_stok2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Barang;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class BarangTests
    {
        /// <summary>
        /// A full item model with toko stock 4 and gudang stock 6. Rumah is left at its default, so
        /// a fresh insert reads "4 0 6".
        /// </summary>
        private static BarangModel Model(string kode, string nama) => new BarangModel
        {
            kode_inventory = kode, nama_barang = nama, merk = "MerkB", aplikasi_barang = "flu", satuan = "PCS", kd_supplier = "SUP1",
            harga_beli_akhir = 700, harga_jual = 1000, tgl_daftar = DateTime.Now, tgl_masuk = DateTime.Now, is_aktif = "Y",
            stok_toko = 4, stok_gudang = 6
        };

        private static string Stok(string kode) =>
            Db.Scalar<string>("SELECT CONCAT(stok_toko,' ',stok_rumah,' ',stok_gudang) FROM barang WHERE kode_inventory=@kode", new { kode });

        [Fact]
        public void InsertSavesANewItemWithItsOpeningCardsAndAnExistingCodeOnlyChangesItsData()
        {
            Db.Exec("DELETE FROM barang WHERE kode_inventory='BR-1'");
            Db.Exec("DELETE FROM tb_kartu_stok1 WHERE kode_inventory='BR-1'");
            // One opening entry for Toko and one for Gudang, matching the model's 4 and 6.
            var kartu = new List<tb_kartu_stok>
            {
                new tb_kartu_stok { kode_barang = "BR-1", lokasi = "Toko", masuk = 4, tanggal = DateTime.Today, no_nota = "Awal", transaksi = "Stok Awal", harga_beli = 700 },
                new tb_kartu_stok { kode_barang = "BR-1", lokasi = "Gudang", masuk = 6, tanggal = DateTime.Today, no_nota = "Awal", transaksi = "Stok Awal", harga_beli = 700 },
            };
            var bc = new BarangClass();
            bc.Insert(Model("BR-1", "Obat Flu"), kartu);
            Assert.Equal("4 0 6", Stok("BR-1"));
            Assert.Equal(4, Db.Scalar<double>("SELECT masuk FROM tb_kartu_stok1 WHERE kode_inventory='BR-1'"));
            Assert.Equal(6, Db.Scalar<double>("SELECT masuk FROM tb_kartu_stok3 WHERE kode_inventory='BR-1' AND no_nota='Awal'"));

            var lagi = Model("BR-1", "Obat Flu Sirup");
            lagi.stok_toko = 99;
            // The same code again, with a new name and toko stock 99. Only the name may change:
            // the stock stays "4 0 6" and the toko card still has one entry, not two.
            bc.Insert(lagi, kartu);
            Assert.Equal("Obat Flu Sirup", bc.GetBarang("BR-1").Result.nama_barang);
            Assert.Equal("4 0 6", Stok("BR-1"));
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_kartu_stok1 WHERE kode_inventory='BR-1'"));
        }

        [Fact]
        public void UpdateRenameAndDeleteAnItem()
        {
            // BR-2 starts with toko stock 3, while the model below carries 4.
            Db.Barang("BR-2", toko: 3);
            // Clears BR-2B's rows left in any table from a previous run so that the rename lands
            // on empty ground.
            Db.Exec("DELETE FROM barang WHERE kode_inventory='BR-2B'; DELETE FROM tb_kartu_stok2 WHERE kode_inventory='BR-2B'; DELETE FROM tb_jual_detail WHERE kode_inventory IN ('BR-2','BR-2B')");
            Db.Exec("INSERT INTO tb_kartu_stok2 SET kode_inventory='BR-2', tanggal=CURDATE(), masuk=1");
            Db.Exec("INSERT INTO tb_jual_detail SET no_nota='X', kode_inventory='BR-2', jumlah=1");
            var bc = new BarangClass();
            var m = Model("BR-2", "Nama Baru");
            m.is_aktif = "N";
            // Update writes the name and is_aktif, but toko stays 3 rather than the model's 4, so
            // it does not write stock.
            bc.Update(m);
            Assert.True(bc.Sukses);
            Assert.Equal("Nama Baru N 3", Db.Scalar<string>("SELECT CONCAT(nama_barang,' ',is_aktif,' ',stok_toko) FROM barang WHERE kode_inventory='BR-2'"));

            using (var con = Db.Open())
            {
                // The rename runs inside a transaction the test opens and commits itself. Only
                // after the commit do the count queries below see BR-2B in barang, tb_kartu_stok2
                // and tb_jual_detail.
                var tr = con.BeginTransaction();
                Assert.True(bc.updateKodeInventory("BR-2", "BR-2B", con, tr));
                tr.Commit();
            }
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM barang WHERE kode_inventory='BR-2B'"));
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_kartu_stok2 WHERE kode_inventory='BR-2B'"));
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_jual_detail WHERE kode_inventory='BR-2B'"));

            bc.Delete("BR-2B");
            Assert.Equal("Data Barang Berhasil di Hapus", bc.Pesan);
            // After the delete, cariBarang gives null for the code.
            Assert.Null(bc.cariBarang("BR-2B"));
        }

        [Fact]
        public void InsertImporAddsNewItemsAndKeepsTheStockOfExistingOnes()
        {
            Db.Exec("DELETE FROM barang WHERE kode_inventory='BR-3'");
            Db.Exec("INSERT IGNORE INTO tb_supplier SET kode_supplier='SUP1', nama='Supplier Satu'");
            var bc = new BarangClass();
            var m = Model("BR-3", "Impor");
            // Order and sold dates are set to DateTime.MinValue for this import.
            m.tgl_order = m.tgl_terjual = DateTime.MinValue;
            bc.InsertImpor(m);
            Assert.Equal("4 0 6", Stok("BR-3"));
            m.nama_barang = "Impor Ulang";
            m.stok_toko = 50;
            // Re-importing the same code changes the name but not the stock, even though toko is
            // now 50.
            bc.InsertImpor(m);
            Assert.Equal("4 0 6", Stok("BR-3"));
            Assert.Equal("Impor Ulang", bc.cariBarang("BR-3").nama_barang);
        }

        [Fact]
        public void ItemQueriesFindWhatTheirFiltersDescribe()
        {
            // BQ-1 has rumah 2 and gudang 3; StokAkhir's 5 below shows its toko stock is 0. BQ-2
            // is left with no stock at all.
            Db.Barang("BQ-1", rumah: 2, gudang: 3);
            // The expiry date is one month ahead, which the two GetExpired6 checks below place on
            // either side of a cutoff.
            Db.Exec("UPDATE barang SET merk='MerkQ', tgl_expired=DATE_ADD(CURDATE(), INTERVAL 1 MONTH), kd_supplier='SUPQ' WHERE kode_inventory='BQ-1'");
            Db.Exec("INSERT IGNORE INTO tb_supplier SET kode_supplier='SUPQ', nama='Q'");
            Db.Barang("BQ-2");
            Db.Exec("UPDATE barang SET nama_barang='Kosong Sekali' WHERE kode_inventory='BQ-2'");
            var bc = new BarangClass();
            // Reads the first column of each row as text, which these queries fill with the item
            // code.
            Func<DataTable, IEnumerable<string>> kode = dt => dt.Rows.Cast<DataRow>().Select(r => r[0].ToString());

            Assert.Contains("BQ-1", kode(bc.GetBarangRekapStok()));
            Assert.Contains("BQ-1", bc.GetBarangTest());
            Assert.Contains("BQ-1", kode(bc.GetBarangTerbatas("BQ-")));
            // A part of the name, "Kosong Sek", finds BQ-2.
            Assert.Equal("BQ-2", bc.GetDataBarang("Kosong Sek").Result.Single().kode_inventory);
            // A code is matched whole, even where neither name nor application holds it.
            Assert.Equal("BQ-2", kode(bc.GetDataTableAsync("BQ-2", "").Result).Single());
            Assert.Contains("BQ-1", kode(bc.GetAnalisaStok("SUPQ").Result));
            Assert.Contains("BQ-1", kode(bc.GetDataTableAsync("", "SUPQ").Result));
            Assert.Contains("BQ-1", kode(bc.GetDataTableAsync(0L).Result));
            // Items whose three stocks add up to zero.
            Assert.Contains("BQ-2", kode(bc.GetDataTableAsync(0L, 0d).Result));
            // BQ-2 is in the zero-stock list here, but BQ-1, whose stocks add up to 5, is absent
            // from the three-argument overload's list.
            Assert.DoesNotContain("BQ-1", kode(bc.GetDataTableAsync(0L, 0d, 0d).Result));
            Assert.Contains("MerkQ", bc.GetMerk());
            // The total stock is the sum of the three locations.
            Assert.Equal(5, bc.StokAkhir("BQ-1"));
            Assert.Equal("BQ-1", kode(bc.GetStokSuplier("SUPQ").Result).Single());
            Assert.Contains("BQ-2", kode(bc.GetStok0().Result));
            Assert.DoesNotContain("BQ-1", kode(bc.GetStok0().Result));
            // An expiry one month ahead falls before a six-month cutoff but not before now.
            Assert.Contains("BQ-1", kode(bc.GetExpired6(DateTime.Now.AddMonths(6)).Result));
            Assert.DoesNotContain("BQ-1", kode(bc.GetExpired6(DateTime.Now).Result));
            // In GetAsset(true), stok is the summed stock as a double: 0 + 2 + 3 = 5 for BQ-1.
            Assert.Equal(5d, bc.GetAsset(true).Result.Select("kode_barang='BQ-1'").Single()["stok"]);
            Assert.Contains("BQ-2", kode(bc.GetAsset(false).Result));
            Assert.Equal(0, bc.GetStokAkhir("BQ-1").stok_toko);
        }

        /// <summary>An item list's grid once its search has answered as siap asks.</summary>
        private static DataGridView Tunggu(Form daftar, Func<DataGridView, bool> siap)
        {
            var grid = Db.Isi<DataGridView>(daftar, "dgBarang");
            // Waits at most 500 rounds of 10 ms. The grid is returned even if siap never holds, so
            // the caller's next step fails instead of hanging.
            for (int i = 0; i < 500 && !siap(grid); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            return grid;
        }

        [Fact]
        public void EnterInTheItemListsTakesTheCurrentRowAndCloses()
        {
            Db.Barang("BL-1");
            Db.Barang("BL-2");
            foreach (Form daftar in new Form[] { new tampilBarangJ(), new tampilBarangB() })
            {
                // Shown as the screens show it, as a dialog; Enter goes in once the list has rows.
                string kode = null;
                int detik = 0;
                // ShowDialog blocks the test, so this timer does the work from inside the dialog's
                // own message loop, every 50 ms.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var grid = Db.Isi<DataGridView>(daftar, "dgBarang");
                    // Waits for at least two rows, giving up after 100 ticks (about five seconds)
                    // and going ahead anyway.
                    if (grid.Rows.Count < 2 && ++detik < 100) return;
                    timer.Stop();
                    // The second row is chosen so that a list which takes its first row instead of
                    // the current one fails the check.
                    grid.CurrentCell = grid[0, 1];
                    grid.Focus();
                    // 0x100 is WM_KEYDOWN. The Return key goes through PreProcessMessage, the
                    // route a real key press takes before the grid's own handling.
                    var enter = Message.Create(grid.Handle, 0x100, (IntPtr)Keys.Return, IntPtr.Zero);
                    // The code is read before the key is sent, since the Enter closes the dialog.
                    kode = grid[0, 1].Value.ToString();
                    grid.PreProcessMessage(ref enter);
                };
                timer.Start();
                daftar.ShowDialog();
                // kodeBarang is read through reflection so that the same check serves both list
                // forms.
                Assert.Equal(kode, daftar.GetType().GetProperty("kodeBarang").GetValue(daftar));
                Assert.False(daftar.Visible);
            }
        }

        [Fact]
        public void TheItemListsTakeNoCodeWhenClosedAndBearEnterOnAnEmptySearch()
        {
            Db.Barang("BL-1");
            Db.Barang("BL-2");
            foreach (Func<Form> baru in new Func<Form>[] { () => new tampilBarangJ(), () => new tampilBarangB() })
            {
                // Closed by the window's own close after moving to a row: a cancel, as keluarBtn is.
                Form tutup = baru();
                tutup.Show();
                var grid = Tunggu(tutup, g => g.Rows.Count >= 2);
                grid.CurrentCell = grid[0, 1];
                // The window's close after selecting row 1 must leave kodeBarang empty, the same
                // as a cancel.
                tutup.Close();
                Assert.Equal("", tutup.GetType().GetProperty("kodeBarang").GetValue(tutup));

                // A search that finds nothing, then Enter in the empty list.
                Form kosong = baru();
                kosong.Show();
                Tunggu(kosong, g => g.Rows.Count >= 2);
                Db.Isi<TextBox>(kosong, "cariBrgTxt").Text = "tidak-ada-barang";
                Db.Panggil(kosong, "cari_KeyDown", null, new KeyEventArgs(Keys.Return));
                grid = Tunggu(kosong, g => g.Rows.Count == 0);
                var enter = new KeyEventArgs(Keys.Return);
                // The grid's KeyDown handler is called directly with the grid as sender. It must
                // mark the key handled and must not return OK for an empty list.
                Db.Panggil(kosong, "dgBarang_KeyDown", grid, enter);
                Assert.True(enter.Handled);
                Assert.NotEqual(DialogResult.OK, kosong.DialogResult);
            }
        }

        [Fact]
        public void HargaPokokIsTheWeightedAveragePurchasePrice()
        {
            // Clears HP-1's entries from tb_kartu_stok, the table HargaPokok is checked against.
            Db.Exec("DELETE FROM tb_kartu_stok WHERE kode_inventory='HP-1'");
            var bc = new BarangClass();
            using (var con = Db.Open())
            {
                // With no card entries the price is 0.
                Assert.Equal(0m, bc.HargaPokok("HP-1", con, null));
                var kartu = new List<tb_kartu_stok>
                {
                    new tb_kartu_stok { kode_barang = "HP-1", tanggal = DateTime.Today, masuk = 10, harga_beli = 1000 },
                    new tb_kartu_stok { kode_barang = "HP-1", tanggal = DateTime.Today, masuk = 5, harga_beli = 1300 },
                    new tb_kartu_stok { kode_barang = "HP-1", tanggal = DateTime.Today, keluar = 3, harga_beli = 900 },
                };
                // InsertStokSync returns 3, one for each inserted entry.
                Assert.Equal(3, new StokClass().InsertStokSync(kartu, con).Result);
                // Only incoming entries count: (10 × 1000 + 5 × 1300) / 15 = 16500 / 15 = 1100.
                // The outgoing entry at 900 is ignored.
                Assert.Equal(1100m, bc.HargaPokok("HP-1", con, null));
            }
        }
    }

    public class StokTests
    {
        private static string Stok(string kode) =>
            Db.Scalar<string>("SELECT CONCAT(stok_toko,' ',stok_rumah,' ',stok_gudang) FROM barang WHERE kode_inventory=@kode", new { kode });

        [Fact]
        public void CardCallsMoveTheLocationStockTheirCommentsDescribe()
        {
            // All three locations start at 10.
            Db.Barang("ST-1", toko: 10, rumah: 10, gudang: 10);
            var sc = new StokClass();
            var k = new tb_kartu_stok { kode_barang = "ST-1", tanggal = new DateTime(2031, 1, 5), no_nota = "S1", transaksi = "T", masuk = 2, keluar = 0, harga_beli = 800 };
            using (var con = Db.Open())
            {
                // This card entry for Rumah leaves the barang stock untouched.
                sc.InsertStok(k, con, null, "Rumah");
                Assert.Equal("10 10 10", Stok("ST-1"));
                // The gudang entry adds its masuk 2, giving 12, and records 800 as the last
                // purchase price.
                sc.InsertStokGD(k, con);
                Assert.Equal("10 10 12", Stok("ST-1"));
                Assert.Equal(800m, Db.Scalar<decimal>("SELECT harga_beli_akhir FROM barang WHERE kode_inventory='ST-1'"));
                k.masuk = 0;
                k.keluar = 3;
                k.harga_beli = 0;
                // Six outgoing calls of keluar 3 each: 18 in total, 6 off every location.
                sc.InsertStokMutasiGD(k, con);
                sc.InsertStokGDMutasi(k, con);
                sc.InsertStokRmMutasi(k, con);
                sc.InsertStokMutasiRM(k, con);
                sc.InsertStokMutasiToko(k, con);
                sc.InsertStokMutasi(k, con);
                Assert.Equal("4 4 6", Stok("ST-1"));
                // The price-0 entries leave the last purchase price at 800.
                Assert.Equal(800m, Db.Scalar<decimal>("SELECT harga_beli_akhir FROM barang WHERE kode_inventory='ST-1'"));
                // A location other than the known names throws.
                Assert.ThrowsAny<Exception>(() => sc.InsertStok(k, con, null, "Lain"));
                // UpdateStokMaster sets rumah to the value given rather than adding to it: 4
                // becomes 25.
                sc.UpdateStokMaster("Rumah", "ST-1", 25, con);
                Assert.Equal("4 25 6", Stok("ST-1"));
            }
        }

        [Fact]
        public void SaldoAwalAndKartuStokReadOneLocationOverWholeDays()
        {
            Db.Exec("DELETE FROM tb_kartu_stok1 WHERE kode_inventory='ST-2'");
            Db.Exec("DELETE FROM tb_kartu_stok3 WHERE kode_inventory='ST-2'");
            // Toko card for ST-2: A Mar 1 +10, C Mar 15 −4, B Mar 31 +5, D Apr 1 +100.
            Db.Exec(@"INSERT INTO tb_kartu_stok1 (kode_inventory,tanggal,no_nota,masuk,keluar) VALUES
                ('ST-2','2031-03-31','B',5,0),('ST-2','2031-03-01','A',10,0),('ST-2','2031-03-15','C',0,4),('ST-2','2031-04-01','D',100,0)");
            Db.Exec("INSERT INTO tb_kartu_stok3 (kode_inventory,tanggal,no_nota,masuk) VALUES ('ST-2','2031-03-10','G',7)");
            var sc = new StokClass();
            using (var con = Db.Open())
            {
                // The end time 08:00 on March 31 still takes in B of that day, so whole days
                // count: 10 − 4 + 5 = 11, with D left out. Without a location argument the toko
                // card is read.
                Assert.Equal(11, sc.GetSaldoAwal(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31, 8, 0, 0), "ST-2", con));
                // The Gudang card holds only G, giving 7; the Rumah card holds nothing, giving 0.
                Assert.Equal(7, sc.GetSaldoAwal(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31), "ST-2", con, "Gudang"));
                Assert.Equal(0, sc.GetSaldoAwal(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31), "ST-2", con, "Rumah"));
                // The three March entries come back and April's D is left out.
                Assert.Equal("B A C", string.Join(" ", sc.GetKartuStok(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31), "ST-2", con, "Toko").Select(x => x.no_nota)));
                sc.ClearStok("ST-2", con, null, "Toko");
                Assert.Empty(sc.GetKartuStok(new DateTime(2031, 1, 1), new DateTime(2031, 12, 31), "ST-2", con, "Toko"));
                // Clearing the toko card leaves the gudang card's one entry in place.
                Assert.Single(sc.GetKartuStok(new DateTime(2031, 1, 1), new DateTime(2031, 12, 31), "ST-2", con, "Gudang"));
            }
        }
    }
}
