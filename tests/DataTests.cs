/*
 * Exercises the data classes against the test database: suppliers and operators through their
 * save, search, password and delete calls, sales and journal inserts that run inside a caller's
 * MySQL transaction, the payment-account list and the month-boundary helpers. Each test first
 * clears or overwrites the rows it uses, so a rerun starts from the same state. The asserts read
 * the results back through the same classes or with direct SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using SoftwareApotek.Class;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class SupplierOperatorTests
    {
        [Fact]
        public void SupplierIsSavedFoundChangedAndRemoved()
        {
            // A second supplier that no test here deletes keeps the unfiltered supplier list
            // longer than one row, whatever this test removes.
            Db.Exec("INSERT IGNORE INTO tb_supplier SET kode_supplier='SUP9', nama='Lain'");
            var sc = new SupplierClass();
            // Removes any SP-1 left by an earlier run so the first existence check starts false.
            sc.Hapus("SP-1");
            Assert.False(sc.KodeSudahAda("SP-1").Result);
            sc.Insert(new tb_supplier { kode_supplier = "SP-1", nama = "Pbf Sentosa", alamat = "Jl A", pajak = "Y" });
            Assert.True(sc.KodeSudahAda("SP-1").Result);
            // Same code again: the test expects Insert to overwrite the existing row rather than
            // add one, since the search below finds a single match carrying the new name and
            // address.
            sc.Insert(new tb_supplier { kode_supplier = "SP-1", nama = "Pbf Sentosa Baru", alamat = "Jl B", pajak = "N" });
            Assert.Equal("Data Supplier Berhasil Tersimpan", sc.Pesan);
            tb_supplier s = sc.GetSuppliers("Sentosa").Single();
            Assert.Equal("Pbf Sentosa Baru Jl B", s.nama + " " + s.alamat);
            Assert.True(sc.GetSuppliers().Count > 1);
            sc.Hapus("SP-1");
            Assert.Empty(sc.GetSuppliers("Sentosa"));
        }

        [Fact]
        public void SupplierInsertReportsAFailedSave()
        {
            var sc = new SupplierClass();
            // A 60-character code is expected to be rejected by MySQL; the test expects the
            // exception to reach the caller while Pesan still holds the failure text, including
            // its leading space.
            Assert.ThrowsAny<MySqlConnector.MySqlException>(() => sc.Insert(new tb_supplier { kode_supplier = new string('S', 60), nama = "x" }));
            Assert.StartsWith(" Data Supplier Tidak Tersimpan", sc.Pesan);
        }

        [Fact]
        public void OperatorIsSavedChangedResetAndRemoved()
        {
            var oc = new OperatorClass();
            // Clears the account in plain SQL so the Insert below writes a new row and returns 1.
            Db.Exec("DELETE FROM tb_operator WHERE username='kasir1'");
            Assert.Equal(1, oc.Insert(new tb_operator { username = "kasir1", nama = "Kasir Satu", divisi = "KASIR", password = "rahasia" }));
            Assert.Equal("KASIR", oc.login("kasir1", "rahasia").divisi);
            // After the change only the new password logs in, and ResetPassword then sets the
            // password to 12345.
            oc.UpdatePassword("kasir1", "baru");
            Assert.Null(oc.login("kasir1", "rahasia"));
            Assert.NotNull(oc.login("kasir1", "baru"));
            oc.ResetPassword("kasir1");
            Assert.NotNull(oc.login("kasir1", "12345"));
            Assert.Equal("kasir1", oc.GetOperators("Kasir").Single().username);
            Assert.Equal("Kasir Satu", oc.GetOperator("kasir1").nama);
            oc.Hapus("kasir1");
            Assert.Equal("Data Karyawan Berhasil Di Hapus", oc.Pesan);
            Assert.Null(oc.GetOperator("kasir1"));
            // Saving the same username again brings the account back.
            oc.Insert(new tb_operator { username = "kasir1", nama = "Kasir Satu", divisi = "KASIR", password = "x" });
            Assert.NotNull(oc.GetOperator("kasir1"));
        }
    }

    public class PenjualanQueryTests
    {
        [Fact]
        public void SalesQueriesReturnTheSavedSale()
        {
            Db.Barang("PQ-1");
            // Both header and detail rows of the nota are removed so the single-row asserts below
            // see only this insert.
            Db.Exec("DELETE FROM tb_jual WHERE no_nota='099-00001'");
            Db.Exec("DELETE FROM tb_jual_detail WHERE no_nota='099-00001'");
            var jual = new tb_jual
            {
                no_nota = "099-00001", kode_konsumen = "001", kode_operator = "admin", tgl_nota = new DateTime(2029, 4, 5, 14, 30, 0),
                total_subtotal = 2000, grand_total = 2000, cash = 2000,
                detail = new List<tb_jual_detail> { new tb_jual_detail { no_nota = "099-00001", kode_barang = "PQ-1", jumlah = 2, harga = 1000, subtotal = 2000, lokasi = "Toko" } }
            };
            // Insert works on the caller's connection and transaction, and its rows reach the
            // queries below only after Commit.
            using (var con = Db.Open())
            {
                var tr = con.BeginTransaction();
                new PenjualanClass().Insert(jual, con, tr);
                tr.Commit();
            }
            var pc = new PenjualanClass();
            // The sale is at 14:30 and both ends of the range are 5 April, so the test expects the
            // range to take in that whole day; a range starting the next day finds nothing.
            DataTable semua = pc.GetAllNota(new DateTime(2029, 4, 5), new DateTime(2029, 4, 5));
            Assert.Equal("099-00001 PQ-1 2", semua.Rows.Cast<DataRow>().Select(r => r["nota"] + " " + r["kode_inventory"] + " " + r["jumlah"]).Single());
            Assert.Empty(pc.GetAllNota(new DateTime(2029, 4, 6), new DateTime(2029, 4, 7)).Rows.Cast<DataRow>());
            // Customer code 001 is expected to show as UMUM, and grand_total comes back with two
            // decimals as 2000.00.
            DataTable header = pc.GetDataJualDataTable(new DateTime(2029, 4, 5), new DateTime(2029, 4, 5), 1);
            Assert.Equal("UMUM 2000.00", header.Rows.Cast<DataRow>().Select(r => r["nama"] + " " + r["grand_total"]).Single());
            DataTable detail = pc.GetDataJualDetailDataTable("099-00001");
            Assert.Equal("PQ-1 obat", detail.Rows.Cast<DataRow>().Select(r => r["kode_barang"] + " " + r["nama_barang"]).Single());
        }
    }

    public class AkunTests
    {
        [Fact]
        public void AkunBayarListsCashAndBankAccountsButNotHeaders()
        {
            // Empties the table so only the four seeded accounts exist; the header 110 and the
            // credit account 400 must not be offered, leaving the two debit accounts as "number -
            // name", sorted because their order is not asserted.
            Db.Exec("DELETE FROM tb_akun");
            Db.Exec("INSERT INTO tb_akun (no_akun,akun_perkiraan,saldo) VALUES ('110','KAS','header'),('111','KAS KECIL','debet'),('112','BANK BCA','debet'),('400','PENJUALAN','kredit')");
            Assert.Equal(new[] { "111 - KAS KECIL", "112 - BANK BCA" }, new TbAkun().AkunBayar().OrderBy(x => x));
        }

        [Fact]
        public void JurnalInsertJoinsTheCallersTransaction()
        {
            // Removes earlier JR rows so the count checks only this run.
            Db.Exec("DELETE FROM tb_jurnal WHERE no_referensi LIKE 'JR-%'");
            var baris = new List<tb_jurnal>
            {
                new tb_jurnal { tanggal = DateTime.Today, no_referensi = "JR-1", no_akun = "111", debet = 500, transaksi = "Penjualan" },
                new tb_jurnal { tanggal = DateTime.Today, no_referensi = "JR-1", no_akun = "400", kredit = 500, transaksi = "Penjualan" },
            };
            using (var con = Db.Open())
            {
                var tr = con.BeginTransaction();
                new TbJurnal().Insert(baris, con, tr);
                // The rolled-back pair must leave nothing, so a count of 2 rather than 4 shows
                // Insert writes through the given transaction.
                tr.Rollback();
                tr = con.BeginTransaction();
                new TbJurnal().Insert(baris, con, tr);
                tr.Commit();
            }
            Assert.Equal(2, Db.Scalar<int>("SELECT COUNT(*) FROM tb_jurnal WHERE no_referensi='JR-1'"));
        }
    }

    public class VarGlobalTests
    {
        [Fact]
        public void AwalAndAkhirGiveTheFirstAndLastDayOfTheMonth()
        {
            // Awal drops the day and time to midnight on the 1st; Akhir gives midnight of the last
            // day, the 29th in leap-year February 2028 and the 31st for December.
            Assert.Equal(new DateTime(2028, 2, 1), VarGlobal.Awal(new DateTime(2028, 2, 17, 15, 0, 0)));
            Assert.Equal(new DateTime(2028, 2, 29), VarGlobal.Akhir(new DateTime(2028, 2, 17, 15, 0, 0)));
            Assert.Equal(new DateTime(2027, 12, 31), VarGlobal.Akhir(new DateTime(2027, 12, 1)));
        }
    }
}
