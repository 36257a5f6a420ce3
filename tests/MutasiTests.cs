/*
 * Checks that a stock transfer gets its number and its save moves the quantity between locations
 * inside the caller's transaction, with a card at each end.
 */
using System;
using SoftwareApotek.Class;
using Xunit;

namespace SoftwareApotek.Tests
{
    public class MutasiTests
    {
        [Fact]
        public void SimpanMovesTheQuantityFromRumahToTokoWithACardAtEach()
        {
            Db.Barang("MUT1", toko: 2, rumah: 10);
            var tgl = new DateTime(2031, 5, 4);
            // Removes the May 2031 transfers so numbering restarts: the first number is 2031, then
            // 05, then a five-digit counter at 00000, and the next one, read after saving in the
            // same transaction, ends in 00001.
            Db.Exec("DELETE FROM tb_mutasi WHERE tgl_mutasi LIKE '2031-05%'");
            var m = new Mutasi();
            using (var con = Db.Open())
            {
                var tr = con.BeginTransaction();
                string no = m.noMutasi(tgl, con, tr);
                Assert.Equal("20310500000", no);
                m.simpan(new tb_mutasi { no_mutasi = no, tgl_mutasi = tgl, kode_operator = "admin", asal_stok = "Rumah", tujuan_stok = "Toko", kode_brg = "MUT1", jumlah_stok = 4 }, con, tr);
                Assert.Equal("20310500001", m.noMutasi(tgl, con, tr));
                tr.Commit();
            }
            // Rumah goes 10 - 4 = 6 and Toko 2 + 4 = 6; the Rumah card in tb_kartu_stok2 records 4
            // out and the Toko card in tb_kartu_stok1 records 4 in.
            Assert.Equal(6, Db.Scalar<double>("SELECT stok_rumah FROM barang WHERE kode_inventory='MUT1'"));
            Assert.Equal(6, Db.Scalar<double>("SELECT stok_toko FROM barang WHERE kode_inventory='MUT1'"));
            Assert.Equal(4, Db.Scalar<double>("SELECT keluar FROM tb_kartu_stok2 WHERE kode_inventory='MUT1' AND no_nota='20310500000'"));
            Assert.Equal(4, Db.Scalar<double>("SELECT masuk FROM tb_kartu_stok1 WHERE kode_inventory='MUT1' AND no_nota='20310500000'"));
        }
    }
}
