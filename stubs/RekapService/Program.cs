// Stand-in for the stock recap service that BarangClass.GetBarangRekapClass asks: it answers
// GET on its address with the recap rows as JSON, computed from the database: each item with
// total_rekap, the quantity sold of it.
// Usage: RekapService.exe http://127.0.0.1:5080/rekap/ "<connection string>"
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using MySqlConnector;
using Newtonsoft.Json;

namespace RekapService
{
    internal static class Program
    {
        private const string Sql = @"SELECT b.kode_inventory, b.nama_barang, b.merk, b.aplikasi_barang, b.satuan, b.satuan2,
  b.kd_supplier, b.stok_toko, b.lokasi_toko, b.stok_gudang, b.lokasi_gudang, b.stok_rumah, b.lokasi_rumah,
  b.tgl_order, b.tgl_masuk, b.tgl_daftar, b.tgl_terjual, b.harga_beli_akhir, b.harga_beli_rata2, b.harga_jual,
  b.is_aktif, b.`order` jml_order,
  COALESCE((SELECT SUM(d.jumlah) FROM tb_jual_detail d WHERE d.kode_inventory = b.kode_inventory), 0) total_rekap
FROM barang b ORDER BY b.kode_inventory";

        private static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("Rekap service on " + args[0]);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(Rekap(args[1])));
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    ctx.Response.StatusCode = 500;
                }
                ctx.Response.Close();
            }
        }

        private static List<Dictionary<string, object>> Rekap(string constring)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var con = new MySqlConnection(constring))
            {
                con.Open();
                using (var reader = new MySqlCommand(Sql, con).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }
    }
}
