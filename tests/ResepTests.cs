/*
 * Checks the prescription workflow against the database. Saving, updating and voiding a
 * prescription move its quantities between an item's shop stock and its reserved stock, and the
 * number, status and search helpers read back what was saved. Resep builds a one-line prescription
 * for a given number and quantity, and Stok reads shop and reserved stock together as one string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SoftwareApotek.Class;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class ResepTests
    {
        private static tb_resep Resep(string no, double jumlah) => new tb_resep
        {
            no_resep = no, tgl = DateTime.Now, nama_konsumen = "Ani Wijaya", alamat = "Jl Melati", subtotal = 9000, uang_resep = 1000, total = 10000,
            details = new List<tb_resep_detail> { new tb_resep_detail { no_resep = no, kode_barang = "RS-1", jumlah = jumlah, subtotal = 9000 } }
        };

        private static string Stok() => Db.Scalar<string>("SELECT CONCAT(stok_toko,' ',stok_proses) FROM barang WHERE kode_inventory='RS-1'");

        [Fact]
        public void APrescriptionReservesStockAndItsVoidingReturnsIt()
        {
            Db.Barang("RS-1", toko: 10);
            Db.Exec("UPDATE barang SET harga_resep=3000 WHERE kode_inventory='RS-1'");
            // Both tables are emptied so the day's numbering starts at R001 and the history
            // searches see only this prescription.
            Db.Exec("DELETE FROM tb_resep; DELETE FROM tb_resep_detail");
            VarGlobal.Operator = "Apoteker";
            var rc = new ResepClass();
            string no = rc.NoResep();
            Assert.Equal(DateTime.Now.ToString("yyMMdd") + "-R001", no);
            rc.InsertResep(Resep(no, 3));
            Assert.True(rc.Saved, rc.Pesan);
            // Saving 3 moves them from shop stock to reserved stock: 10 − 3 = 7 and 0 + 3 = 3.
            Assert.Equal("7 3", Stok());
            Assert.Equal(DateTime.Now.ToString("yyMMdd") + "-R002", rc.NoResep());
            // The line's harga_resep comes from the price set on the item above, since the built
            // line does not set it.
            Assert.Equal(3000m, Db.Scalar<decimal>("SELECT harga_resep FROM tb_resep_detail WHERE no_resep=@no", new { no }));
            Assert.Equal("Apoteker", Db.Scalar<string>("SELECT nama_operator FROM tb_resep WHERE no_resep=@no", new { no }));

            rc.UpdateResep(Resep(no, 2));
            Assert.True(rc.Saved, rc.Pesan);
            // Updating to 2 undoes the old reservation and makes the new one, giving 8 and 2, and
            // it replaces the old line rather than adding a second one.
            Assert.Equal("8 2", Stok());
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_resep_detail WHERE no_resep=@no", new { no }));
            // An update that the database refuses (a note longer than its column) keeps the
            // prescription open with its reserved stock.
            var gagal = Resep(no, 5);
            gagal.catatan = new string('x', 201);
            rc.UpdateResep(gagal);
            Assert.False(rc.Saved);
            Assert.Equal("8 2", Stok());

            Assert.True(rc.StatusUpdate(no));
            Assert.False(rc.CekSudahBayar(no));
            // CariResep takes the number without its seven-character date prefix, here R001.
            Assert.Equal("Ani Wijaya", rc.CariResep(no.Substring(7)).nama_konsumen);
            Assert.Equal("Jl Melati", rc.CariResep2(no).alamat);
            Assert.Single(rc.GetHistoryResep(DateTime.Today, DateTime.Today).Result.Rows.Cast<DataRow>());
            // The name filter matches on part of the customer's name.
            Assert.Single(rc.GetHistoryResep(DateTime.Today, DateTime.Today, "Wija").Result.Rows.Cast<DataRow>());
            Assert.Empty(rc.GetHistoryResep(DateTime.Today.AddDays(-40), DateTime.Today.AddDays(-1), "Wija").Result.Rows.Cast<DataRow>());
            Assert.Equal("Barang RS-1", rc.GetHistoryDetail(no).Result.Rows[0]["nama_barang"]);

            Assert.True(rc.HapusResep(no));
            // Voiding returns the 2 reserved units to shop stock and drops the prescription from
            // the history.
            Assert.Equal("10 0", Stok());
            Assert.Empty(rc.GetHistoryResep(DateTime.Today, DateTime.Today).Result.Rows.Cast<DataRow>());
        }

        [Fact]
        public void APaidPrescriptionIsNoLongerOpenForUpdate()
        {
            Db.Exec("DELETE FROM tb_resep WHERE no_resep='000000-R009'");
            // A prescription that carries a sale note number counts as paid, so it is no longer
            // open for update.
            Db.Exec("INSERT INTO tb_resep SET no_resep='000000-R009', no_nota='126-00009'");
            var rc = new ResepClass();
            Assert.True(rc.CekSudahBayar("000000-R009"));
            Assert.False(rc.StatusUpdate("000000-R009"));
            Assert.False(rc.StatusUpdate("TIDAK-ADA"));
            Assert.Null(rc.CariResep2("TIDAK-ADA"));
        }

        [Fact]
        public void UpdateStokKeluarResepAddsEachLineToTheReservedStock()
        {
            Db.Barang("RS-2");
            using (var con = Db.Open())
            {
                new BarangClass().UpdateStokKeluarResep(new List<tb_kartu_stok> { new tb_kartu_stok { kode_barang = "RS-2", keluar = 2 }, new tb_kartu_stok { kode_barang = "RS-2", keluar = 1.5 } }, con);
            }
            // Both lines add to the item's reserved stock: 2 + 1.5 = 3.5.
            Assert.Equal(3.5, Db.Scalar<double>("SELECT stok_proses FROM barang WHERE kode_inventory='RS-2'"));
        }
    }
}
