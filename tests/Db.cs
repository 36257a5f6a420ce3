using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using Microsoft.Reporting.WinForms;
using MySqlConnector;
using SoftwareApotek.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestFramework("SoftwareApotek.Tests.Db+Kerangka", "SoftwareApotek.Tests")]

namespace SoftwareApotek.Tests
{
    /// <summary>Points the program at the test database that scripts/test.sh loads.</summary>
    public static class Db
    {
        /// <summary>xUnit's own framework, which first points the program at the test database, whichever test runs first.</summary>
        public class Kerangka : Xunit.Sdk.XunitTestFramework
        {
            public Kerangka(Xunit.Abstractions.IMessageSink sink) : base(sink)
            {
                VarGlobal.Constring = "Server=127.0.0.1;Port=3306;Database=apotek_test;User ID=apotek;Password=apotek;AllowUserVariables=true;ConvertZeroDateTime=true";
            }
        }

        public static MySqlConnection Open()
        {
            var con = new MySqlConnection(VarGlobal.Constring);
            con.Open();
            return con;
        }

        public static T Scalar<T>(string sql, object param = null)
        {
            using (var con = Open()) return con.ExecuteScalar<T>(sql, param);
        }

        public static void Exec(string sql, object param = null)
        {
            using (var con = Open()) con.Execute(sql, param);
        }

        /// <summary>Calls a screen's private handler as its control would.</summary>
        public static object Panggil(object layar, string nama, params object[] args)
        {
            return layar.GetType().GetMethod(nama, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(layar, args);
        }

        /// <summary>A screen's control or field.</summary>
        public static T Isi<T>(object layar, string nama)
        {
            return (T)layar.GetType().GetField(nama, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(layar);
        }

        /// <summary>
        /// Fails when the report viewer, or the screen's, shows a layout error in place of its figures. The
        /// screen looks for its layout beside the program, and the test host runs from elsewhere,
        /// so the layout is read from the build output.
        /// </summary>
        public static void TanpaGalatLayout(object layar)
        {
            var viewer = layar as ReportViewer ?? Isi<ReportViewer>(layar, "reportViewer1");
            viewer.LocalReport.ReportPath = viewer.LocalReport.ReportPath?.Replace(Application.StartupPath, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
            viewer.RefreshReport();
            foreach (Control c in viewer.Controls[0].Controls)
                Assert.False(c.Text.Contains("error occurred"), c.Text);
        }

        /// <summary>Runs aksi, answering every message box that it shows with its default button; gives how many it answered.</summary>
        public static int JawabPesan(Action aksi)
        {
            var dijawab = new System.Collections.Generic.HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox")) { dijawab.Add(f); f.Close(); }
            };
            timer.Start();
            try { aksi(); } finally { timer.Stop(); }
            return dijawab.Count;
        }

        /// <summary>A fresh active item with its supplier and the given stock per location.</summary>
        public static void Barang(string kode, double toko = 0, double rumah = 0, double gudang = 0, decimal hargaJual = 1000, decimal hargaBeli = 600)
        {
            Exec("INSERT IGNORE INTO tb_supplier SET kode_supplier='SUP1', nama='Supplier Satu'");
            Exec("DELETE FROM barang WHERE kode_inventory=@kode; DELETE FROM tb_kartu_stok1 WHERE kode_inventory=@kode; DELETE FROM tb_kartu_stok2 WHERE kode_inventory=@kode; DELETE FROM tb_kartu_stok3 WHERE kode_inventory=@kode", new { kode });
            Exec("INSERT INTO barang SET kode_inventory=@kode, nama_barang=@nama, merk='M', aplikasi_barang='obat', satuan='PCS', kd_supplier='SUP1', stok_toko=@toko, stok_rumah=@rumah, stok_gudang=@gudang, harga_jual=@hargaJual, harga_beli_akhir=@hargaBeli, tgl_daftar=NOW()",
                new { kode, nama = "Barang " + kode, toko, rumah, gudang, hargaJual, hargaBeli });
        }
    }
}
