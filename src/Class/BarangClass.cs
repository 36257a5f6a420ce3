/*
 * Reads and writes item rows in the MySQL barang table through Dapper and MySqlConnector, along
 * with their stock per location (Toko, Rumah, Gudang) and the stock-card tables tb_kartu_stok1 to
 * tb_kartu_stok3. Most public methods open their own connection from VarGlobal.Constring and
 * return a DataTable, a list or a model. The stock-movement helpers (updateKodeInventory,
 * tambahStok, UpdateStokM, UpdateStokKeluar, UpdateStokKeluarResep, HargaPokok) instead take the
 * caller's open connection and transaction, so several of them can be combined into one unit of
 * work that the caller commits. Insert, update and delete report their outcome through the Pesan
 * and Sukses fields rather than a return value. One method fetches a summary list over HTTP from a
 * URL held in the application settings.
 */
using Dapper;
using MySqlConnector;
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// Extends BarangModel. Its methods build queries from their own arguments rather than from the
    /// inherited fields, and the instance itself only carries the two status fields declared below.
    /// </summary>
    public class BarangClass : BarangModel
    {
        /// <summary>
        /// Holds a user-facing message. Delete sets it on both success and failure. Insert and
        /// InsertImpor set it only when a MySqlException is caught, so after a later successful
        /// call the text from an earlier failure is still there.
        /// </summary>
        public string Pesan;
        /// <summary>
        /// Set true by Update and UpdateImpor when they succeed, and false by Insert, InsertImpor,
        /// Update and UpdateImpor when they fail. Delete does not touch it. Read it right after the
        /// call it belongs to.
        /// </summary>
        public bool Sukses;
        /// <summary>
        /// Renames an item code in the item table, in sales details and in all three stock-card
        /// tables. Every statement runs in the caller's transaction. If any statement throws, the
        /// method returns false, and the statements that already ran stay pending in that
        /// transaction until the caller rolls it back or commits it.
        /// </summary>
        public bool updateKodeInventory(string kode_lama, string kode_baru, MySqlConnection con, MySqlTransaction tr)
        {
            // The five statements use the same two parameters, and each one rewrites every row
            // that carries the old code.
            string Sql = "update barang set kode_inventory=@kode_baru where kode_inventory=@kode_lama ";
            string Sql1 = "update tb_jual_detail set kode_inventory=@kode_baru where kode_inventory=@kode_lama ";
            string Sql2 = "update tb_kartu_stok1 set kode_inventory=@kode_baru where kode_inventory=@kode_lama";
            string Sql3 = "update tb_kartu_stok2 set kode_inventory=@kode_baru where kode_inventory=@kode_lama";
            string Sql4 = "update tb_kartu_stok3 set kode_inventory=@kode_baru where kode_inventory=@kode_lama";
            try
            {
                con.Execute(Sql, new { kode_baru, kode_lama }, tr);
                con.Execute(Sql1, new { kode_baru, kode_lama }, tr);
                con.Execute(Sql2, new { kode_baru, kode_lama }, tr);
                con.Execute(Sql3, new { kode_baru, kode_lama }, tr);
                con.Execute(Sql4, new { kode_baru, kode_lama }, tr);

                // Affected-row counts are not checked, so an old code that matches no row still
                // returns true.
                return true;
            }
            catch (Exception)
            {
                return false;


            }
        }
        /// <summary>
        /// Overwrites the store (Toko) stock of one item with an absolute quantity and rebuilds its
        /// store stock card. The card is first cleared through StokClass.ClearStok, then given a
        /// single opening entry. The column update, the clear and the insert share one transaction
        /// that is committed only at the end, so an exception before Commit leaves all three
        /// unapplied.
        /// </summary>
        public void UpdateStokToko(double jml_toko, string kode)
        {
            StokClass sc = new StokClass();
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                var tr = conn.BeginTransaction();
                string s = "update barang set stok_toko=@jml_toko where kode_inventory=@kode";
                conn.Execute(s, new { kode, jml_toko }, tr);
                // The opening entry records the whole quantity as incoming. For example, jml_toko
                // 12 gives masuk 12 and keluar 0, matching the stok_toko value just written.
                tb_kartu_stok ks = new tb_kartu_stok();
                // delete stok 
                sc.ClearStok(kode, conn, tr, "Toko");
                // end delet stok

                ks.transaksi = "Awal";
                // The .Date call drops the time of day, so the entry is dated today at midnight.
                ks.tanggal = DateTime.Now.Date;
                ks.no_nota = "Awal";
                ks.kode_barang = kode;
                ks.masuk = jml_toko;
                ks.keluar = 0;
                ks.no_nota = "Awal";
                sc.InsertStok(ks, conn, tr, "Toko");
                tr.Commit();
                // end buat saldo awal
                conn.Close();
            }
        }
        /// <summary>
        /// Returns every item joined with its supplier. Items whose kd_supplier has no matching
        /// tb_supplier row are left out by the inner join. The kd_supplier column in the result is
        /// replaced by the supplier code and name joined with a space.
        /// </summary>
        public DataTable GetBarangRekapStok()
        {
            DataTable dt = new DataTable();
            // The CONCAT turns supplier code S01 with name Maju into the single value "S01 Maju"
            // under the kd_supplier column name.
            string Sql = @"SELECT
          barang.kode_inventory,
          barang.nama_barang,
          barang.merk,
          barang.aplikasi_barang,
          barang.satuan,
          CONCAT(barang.kd_supplier,' ',tb_supplier.nama) kd_supplier ,
          barang.stok_toko,
          barang.lokasi_toko,
          barang.stok_gudang,
          barang.lokasi_gudang,
          barang.stok_rumah,
          barang.lokasi_rumah,
          barang.tgl_order,
          barang.tgl_masuk,
          barang.tgl_daftar,
          barang.harga_beli_akhir,
          barang.harga_beli_rata2,
          barang.harga_jual,
          barang.tgl_terjual,
          barang.is_aktif,
          barang.satuan2,
          barang.`order`
            FROM tb_supplier
          INNER JOIN barang
            ON tb_supplier.kode_supplier = barang.kd_supplier ";
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(Sql, conn);
                cmd.Parameters.AddWithValue("tglawal1", "2024-07-01");
                cmd.Parameters.AddWithValue("tglakhir1", DateTime.Now.ToString("yyyy-MM-dd"));
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                return dt;
            }
        }
        /// <summary>
        /// Fetches the summary list as JSON from the URL stored under the RekapUrl app setting. It
        /// blocks on .Result for both the request and the body read.
        /// </summary>
        public List<ModelRekapBarang> GetBarangRekapClass()
        {
            string url = System.Configuration.ConfigurationManager.AppSettings["RekapUrl"];
            using (var httpClient = new HttpClient())
            {
                HttpResponseMessage response = httpClient.GetAsync(url).Result;
                // A non-success HTTP status gives an empty list instead of an exception. Network
                // errors and malformed JSON still throw.
                if (response.IsSuccessStatusCode)
                {
                    string jsonContent = response.Content.ReadAsStringAsync().Result;
                    List<ModelRekapBarang> barangs = JsonConvert.DeserializeObject<List<ModelRekapBarang>>(jsonContent);
                    // A body of literal null deserializes to null, which is turned into an empty
                    // list here.
                    return barangs ?? new List<ModelRekapBarang>();
                }
                return new List<ModelRekapBarang>();
            }
        }
        /// <summary>
        /// Returns the codes of all items. Dapper opens the closed connection itself for the query.
        /// </summary>
        public List<string> GetBarangTest()
        {
            string Sql = @"SELECT
          barang.kode_inventory from barang
           ";
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                return conn.Query<string>(Sql).ToList();
            }
        }
        /// <summary>
        /// Builds the item list for stock analysis. With no filter and no supplier, the query has
        /// no WHERE clause, so inactive items are included and the result is capped at 100 rows.
        /// With only a filter, it returns active items whose application, code or name match.
        /// Supplier handling below can override the filter.
        /// </summary>
        public DataTable GetBarangAnalisaStok(string filter = "", string supplier = "")
        {
            string cl_where = "";
            string cl_limit = "";
            if (!string.IsNullOrEmpty(filter))
            {
                cl_where = "where (aplikasi_barang like @filterApl or kode_inventory like @filter or nama_barang like @filter) and ( is_aktif='Y')";
            }
            if (!string.IsNullOrEmpty(supplier))
            {

                // Both branches set the same supplier condition and replace any filter condition
                // set above. When a supplier is given, only active items with that exact supplier
                // code are returned, and the filter text no longer narrows the result.
                if (string.IsNullOrEmpty(cl_where))
                {
                    cl_where = "where is_aktif='Y' AND kd_supplier=@supplier";
                }
                else
                {
                    cl_where = "where is_aktif='Y' AND (kd_supplier=@supplier)";
                }
            }

            // The 100-row cap applies only when no WHERE clause was built.
            if (cl_where == "") cl_limit = "Limit 100";
            // cl_where and cl_limit are appended after the ON clause. The verbatim string ends in
            // a newline and spaces, which separates them. At most one of the two is non-empty, so
            // they never run together.
            string Sql = @"SELECT
                  barang.kode_inventory,
                  barang.nama_barang,
                  barang.merk,
                  barang.aplikasi_barang,
                  barang.satuan,
                  CONCAT(barang.kd_supplier,' ',tb_supplier.nama) kd_supplier ,
                  barang.stok_toko,
                  barang.lokasi_toko,
                  barang.stok_gudang,
                  barang.lokasi_gudang,
                  barang.stok_rumah,
                  barang.lokasi_rumah,
                  barang.tgl_order,
                  barang.tgl_masuk,
                  barang.tgl_daftar,
                  barang.harga_beli_akhir,
                  barang.harga_beli_rata2,
                  barang.harga_jual,
                  barang.tgl_terjual,
                  barang.is_aktif,
                  barang.satuan2,
                  barang.`order`
                FROM tb_supplier
                  INNER JOIN barang
                    ON tb_supplier.kode_supplier = barang.kd_supplier 
               " + cl_where + cl_limit;
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                var tb = new DataTable();
                MySqlCommand cmd = new MySqlCommand()
                {
                    CommandText = Sql,
                    Connection = conn
                };
                // Spaces become wildcards so that words match in order with anything between them.
                // For example, filter "amox 500" becomes "%amox%500%" and matches "amoxicillin tab
                // 500".
                cmd.Parameters.AddWithValue("filterApl", "%" + (filter ?? "").Replace(" ", "%") + "%");
                cmd.Parameters.AddWithValue("filter", "%" + filter + "%");
                // All three parameters are added whichever WHERE clause was chosen, including when
                // the SQL references none of them.
                cmd.Parameters.AddWithValue("supplier", supplier);

                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(tb);
                conn.Close();
                return tb;
            }
        }
        /// <summary>
        /// Searches by code prefix (cari1 = cari + "%") or by text contained in the name or
        /// application. Newest-registered items come first, with at most 300 rows. The inner join
        /// drops items whose supplier code has no tb_supplier row.
        /// </summary>
        public DataTable GetBarangTerbatas(string cari)
        {
            string Sql = @"select kode_inventory,nama_barang,aplikasi_barang from barang inner join tb_supplier on barang.kd_supplier=tb_supplier.kode_supplier where kode_inventory Like @cari1 or nama_barang Like @cari or aplikasi_barang Like @cari Order by tgl_daftar Desc Limit 300";
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                var tb = new DataTable();
                MySqlCommand cmd = new MySqlCommand()
                {
                    CommandText = Sql,
                    Connection = conn
                };
                cmd.Parameters.AddWithValue("cari1", cari + "%");
                cmd.Parameters.AddWithValue("cari", "%" + cari + "%");
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(tb);
                return tb;
            }
        }
        /// <summary>
        /// Reads the three location stocks of one item into a StokAkhir. It returns the type's
        /// default when the code is not found.
        /// </summary>
        public StokAkhir GetStokAkhir(string kode_inventory)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {


                const string Sql = @"select stok_toko,stok_rumah,stok_gudang 
                            from barang where kode_inventory=@kode";
                // Dapper maps the columns stok_toko, stok_rumah and stok_gudang onto StokAkhir
                // members of the same names.
                return conn.QueryFirstOrDefault<StokAkhir>(Sql,
                       new { kode = kode_inventory });
            }
        }
        /// <summary>
        /// Looks up one item by exact code, joined with its supplier. It returns null when the code
        /// is missing or the supplier row is absent. In the result, kd_supplier holds "code name",
        /// and the backtick-quoted order column is aliased to jml_order so Dapper can fill that
        /// BarangModel property.
        /// </summary>
        public BarangModel cariBarang(string cari)
        {
            const string Sql = @"SELECT
  barang.kode_inventory,
  barang.nama_barang,
  barang.merk,
  barang.aplikasi_barang,
  barang.satuan,
  CONCAT(barang.kd_supplier,' ',tb_supplier.nama) kd_supplier ,
  barang.stok_toko,
  barang.lokasi_toko,
  barang.stok_gudang,
  barang.lokasi_gudang,
  barang.stok_rumah,
  barang.lokasi_rumah,
  barang.tgl_order,
  barang.tgl_masuk,
  barang.tgl_daftar,
  barang.harga_beli_akhir,
  barang.harga_beli_rata2,
  barang.harga_jual,
  barang.tgl_terjual,
  barang.is_aktif,
  barang.satuan2,
  barang.`order` jml_order
FROM tb_supplier
  INNER JOIN barang
    ON tb_supplier.kode_supplier = barang.kd_supplier  where kode_inventory=@kode";
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                return conn.QueryFirstOrDefault<BarangModel>(Sql, new { kode = cari });
            }
        }
        /// <summary>
        /// Counts rows with the given code, giving 0 or more. Insert and InsertImpor use it to
        /// choose between insert and update. The transaction may be null, as InsertImpor passes.
        /// </summary>
        private int CariKode(string kodeBarang, MySqlConnection conn, MySqlTransaction tr)
        {
            return conn.ExecuteScalar<int>(
                "Select count(*) from barang where kode_inventory=@kodeBarang",
                new { kodeBarang }, tr);
        }
        /// <summary>
        /// Returns active items whose name contains the search text, sorted by name. An empty
        /// search gives "%%" and matches every active item with a non-null name.
        /// </summary>
        public async Task<List<BarangModel>> GetDataBarang(string cariBarang)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "Select * From barang WHERE is_aktif='Y' AND nama_barang LIKE @cari  order by nama_barang ";
                var data = await con.QueryAsync<BarangModel>(sql, new { cari = "%" + cariBarang + "%" }).ConfigureAwait(false);
                return (List<BarangModel>)data;
            }
        }
        /// <summary>
        /// Loads one item with all columns by exact code, or null when none matches.
        /// </summary>
        public async Task<BarangModel> GetBarang(string kodeBarang)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "Select * From barang WHERE (kode_inventory=@kode)";
                return await con.QueryFirstOrDefaultAsync<BarangModel>(sql, new { kode = kodeBarang }).ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Has two modes, chosen by namabarang. When it is set, the search uses exact code or text
        /// contained in the application or name, and supplier is ignored. When it is empty, the
        /// search lists active items whose supplier code contains supplier. Rows are filled
        /// synchronously by the adapter even though the method is async.
        /// </summary>
        public async Task<DataTable> GetDataTableAsync(string namabarang = "",string supplier="")
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql;
                // A null namabarang is not equal to "" and takes this branch. cari then becomes
                // "%%" and kode is null, so every active item with a non-null application or name
                // matches.
                if (namabarang != "")
                {
                    sql = "Select kode_inventory,nama_barang,aplikasi_barang,stok_toko,lokasi_toko,stok_rumah,lokasi_rumah,stok_gudang,lokasi_gudang From barang WHERE is_aktif='Y' AND (kode_inventory=@kode or aplikasi_barang Like @cari OR nama_barang LIKE @cari) order by aplikasi_barang";
                }
                else
                {
                    // An empty supplier makes cariS "%%", which matches every active item with a
                    // non-null kd_supplier.
                    sql = "Select kode_inventory,nama_barang,aplikasi_barang,stok_toko,lokasi_toko,stok_rumah,lokasi_rumah,stok_gudang,lokasi_gudang  From barang WHERE is_aktif='Y' AND kd_supplier LIKE @cariS order by nama_barang";
                }
                await con.OpenAsync();
                MySqlCommand cmd = new MySqlCommand(sql)
                {
                    Connection = con
                };
                // All three parameters are bound in both modes. Each query uses only the names its
                // WHERE clause mentions.
                cmd.Parameters.AddWithValue("cari", "%" + namabarang + "%");
                cmd.Parameters.AddWithValue("kode", namabarang);
                cmd.Parameters.AddWithValue("cariS", "%" + supplier + "%");
                MySqlDataAdapter adp = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();


                return dt;
            }
        }
        /// <summary>
        /// Chosen when called with one long argument, because it needs no defaulted parameters
        /// filled in that case. Returns every column of all active items, ordered by name.
        /// </summary>
        public async Task<DataTable> GetDataTableAsync(long harga = 0L)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "Select * From barang WHERE is_aktif='Y' order by nama_barang"; 
                await con.OpenAsync();
                MySqlCommand cmd = new MySqlCommand(sql)
                {
                    Connection = con
                };

                MySqlDataAdapter adp = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();


                return dt;
            }
        }
        /// <summary>
        /// Chosen when called with a long and a double. Returns active items whose three location
        /// stocks add up to exactly zero.
        /// </summary>
        public async Task<DataTable> GetDataTableAsync(long harga = 0L, double stok = 0d)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                // The test is on the sum, so toko 2, gudang -2 and rumah 0 count as zero stock and
                // are listed.
                string sql = "select * From barang WHERE (stok_toko+stok_gudang+stok_rumah)=0 AND is_aktif='Y' order by nama_barang";
                await con.OpenAsync();
                MySqlCommand cmd = new MySqlCommand(sql)
                {
                    Connection = con
                };

                MySqlDataAdapter adp = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();


                return dt;
            }
        }
        /// <summary>
        /// Chosen when called with three numeric arguments. It runs the same zero-total-stock query
        /// as the two-argument overload.
        /// </summary>
        public async Task<DataTable> GetDataTableAsync(long harga = 0L, double stok = 0d, double markup = 0d)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "Select * From barang WHERE (stok_toko+stok_gudang+stok_rumah)=0 AND is_aktif='Y' order by nama_barang";
                await con.OpenAsync();
                MySqlCommand cmd = new MySqlCommand(sql)
                {
                    Connection = con
                };
            
                MySqlDataAdapter adp = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();


                return dt;
            }
        }
        /// <summary>
        /// Saves an item. An existing code is handed to Update. A new code gets its stock-card rows
        /// and its item row written in one transaction. Only a MySqlException is caught, which sets
        /// Pesan and Sukses and is logged. Sukses is not set to true on the insert path.
        /// </summary>
        public void Insert(BarangModel barang,List<tb_kartu_stok> ks)
        {
            const string Sql = @"INSERT INTO barang SET kode_inventory=@kode_inventory,
       nama_barang=@nama_barang,merk=@merk,aplikasi_barang=@aplikasi_barang,satuan=@satuan,satuan2=@satuan2,kd_supplier=@kd_supplier,harga_beli_akhir=@harga_beli_akhir,harga_jual=@harga_jual,tgl_daftar=@tgl_daftar,is_aktif='Y',lokasi_toko=@lokasi_toko,lokasi_rumah=@lokasi_rumah,lokasi_gudang=@lokasi_gudang,tgl_masuk=@tgl_masuk,stok_toko=@stok_toko,stok_rumah=@stok_rumah,stok_gudang=@stok_gudang";
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                var tr = conn.BeginTransaction();
                // The current stocks are read inside the transaction before the existence check. A
                // missing row yields null, which Dapper turns into 0.
                double s_toko = conn.ExecuteScalar<int>("select stok_toko from barang where kode_inventory=@kode",
                    new { kode = barang.kode_inventory },tr);
                double s_rumah = conn.ExecuteScalar<int>("select stok_rumah from barang where kode_inventory=@kode",
                    new { kode = barang.kode_inventory }, tr);
                double s_gudang = conn.ExecuteScalar<int>("select stok_gudang from barang where kode_inventory=@kode",
                    new { kode = barang.kode_inventory }, tr);
                try
                {
                    // The existing-item path calls Update, which opens its own connection and
                    // transaction and leaves stock columns unchanged.
                    if (CariKode(barang.kode_inventory, conn, tr) > 0)
                    {
                        Update(barang);

                    }
                    else
                    {
                        // The stock-card rows go in before the item row, inside the same
                        // transaction.
                        tambahStok(ks, conn, tr);
                        // This branch runs only when no row had the code, so the three values read
                        // above are 0 and the stock fields keep the quantities passed in. For
                        // example, stok_toko 5 stays 5.
                        barang.stok_toko = barang.stok_toko + (s_toko);
                        barang.stok_rumah = barang.stok_rumah + s_rumah;
                        barang.stok_gudang = barang.stok_gudang + s_toko;
                        conn.Execute(Sql, barang, tr);
                        // Committing here writes the stock-card rows and the new item row
                        // together.
                        tr.Commit();
                    }
                }
                catch (MySqlException ex)
                {
                    Pesan = "Barang Baru Tidak Tersimpan " + ex.Message;
                    Log.Error("[Insert Barang Class]" + ex.Message);
                    Sukses = false;
                }

            }
        }
        /// <summary>
        /// Writes each entry to the stock-card table for its location. "Toko" goes to
        /// tb_kartu_stok1, "Rumah" to tb_kartu_stok2 and "Gudang" to tb_kartu_stok3. The match is
        /// case-sensitive. An unlisted location keeps the table chosen for the previous entry, and
        /// for a first entry that table is tb_kartu_stok with no suffix.
        /// </summary>
        public void tambahStok(List<tb_kartu_stok> _Kartu_Stoks, MySqlConnection con, MySqlTransaction tran = null, string lokasi = "")
        {
            string _col = "";
            string _loc = "";
            foreach (var k in _Kartu_Stoks)
            {
                switch (k.lokasi)
                {
                    case "Toko":
                        _col = "1";
                        _loc = "toko";
                        break;
                    case "Rumah":
                        _col = "2";
                        _loc = "rumah";
                        break;
                    case "Gudang":
                        _col = "3";
                        _loc = "gudang";
                        break;
                }
                // The table name is built only from the fixed suffixes set in the switch. Each
                // entry's kode_barang property is bound to the kode_inventory column.
                string SqlKartuStok = "INSERT INTO tb_kartu_stok" + _col + " SET kode_inventory=@kode_barang,no_nota=@no_nota,tanggal=@tanggal,transaksi=@transaksi,harga_beli=@harga_beli,masuk=@masuk,keluar=@keluar";
                con.Execute(SqlKartuStok, k, tran);

                double stok = con.ExecuteScalar<double>("select stok_" + _loc + " from barang where kode_inventory=@kode_barang", new { kode_barang = k.kode_barang }, tran);
                decimal harga_beli = con.ExecuteScalar<decimal>("select harga_beli_akhir from barang where kode_inventory=@kode_barang", new { kode_barang = k.kode_barang }, tran);

            }

        }

        /// <summary>
        /// Import path. An existing code goes to UpdateImpor. A new code is inserted with its
        /// stocks, dates and order quantity, and jml_order is written to the order column. No
        /// transaction or stock-card rows are involved.
        /// </summary>
        public void InsertImpor(BarangModel barang)
        {
            const string Sql = @"INSERT INTO barang SET kode_inventory=@kode_inventory,
       nama_barang=@nama_barang,merk=@merk,aplikasi_barang=@aplikasi_barang,satuan=@satuan,satuan2=@satuan2,kd_supplier=@kd_supplier,harga_beli_akhir=@harga_beli_akhir,harga_jual=@harga_jual,tgl_daftar=@tgl_daftar,tgl_masuk=@tgl_masuk,tgl_order=@tgl_order,tgl_terjual=@tgl_terjual,stok_toko=@stok_toko,stok_rumah=@stok_rumah,stok_gudang=@stok_gudang,barang.order=@jml_order,is_aktif='Y',lokasi_toko=@lokasi_toko,lokasi_rumah=@lokasi_rumah,lokasi_gudang=@lokasi_gudang";
            using(MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                try
                {
                    // The null transaction makes the count run as a plain autocommit query.
                    if (CariKode(barang.kode_inventory, conn,null) > 0)
                    {
                        // UpdateImpor rethrows its errors. A MySqlException from it lands in the
                        // catch below, which sets Pesan to the new-item failure text even though
                        // this was an update.
                        UpdateImpor(barang);

                    }
                    else
                    {

                        conn.Execute(Sql, barang);
                    }
                }
                catch (MySqlException ex)
                {
                    Pesan = "Barang Baru Tidak Tersimpan " + ex.Message;
                    Log.Error("[Insert Barang Class]" + ex.Message);
                    Sukses = false;
                }

                }
        }
        /// <summary>
        /// Updates the descriptive fields, prices and locations of an existing item and always sets
        /// is_aktif to 'Y'. Stock, dates and satuan2 are left unchanged. There is no transaction.
        /// On error it logs, sets Sukses false and rethrows.
        /// </summary>
        public void UpdateImpor(BarangModel barang)
        {
            const string Sql = @"UPDATE barang SET  nama_barang=@nama_barang,merk=@merk,aplikasi_barang=@aplikasi_barang,satuan=@satuan,kd_supplier=@kd_supplier,harga_beli_akhir=@harga_beli_akhir,harga_jual=@harga_jual,lokasi_toko=@lokasi_toko,lokasi_rumah=@lokasi_rumah,lokasi_gudang=@lokasi_gudang,is_aktif='Y' WHERE kode_inventory=@kode_inventory";
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                try
                {
                    conn.Execute(Sql, barang);
                    Log.Information("Update Barang");
                    Sukses = true;
                    conn.Close();
                }
                catch (Exception ex)
                {
                    Log.Error("Update barang" + ex.Message);
                    Sukses = false;
                    throw;
                }

                }
        }
        /// <summary>
        /// Updates the same fields as UpdateImpor, but takes is_aktif and tgl_masuk from the model
        /// and runs in a transaction. Stock columns and satuan2 are not written.
        /// </summary>
        public void Update(BarangModel barang)
        {
            const string Sql = @"UPDATE barang SET  nama_barang=@nama_barang,merk=@merk,aplikasi_barang=@aplikasi_barang,satuan=@satuan,kd_supplier=@kd_supplier,harga_beli_akhir=@harga_beli_akhir,harga_jual=@harga_jual,lokasi_toko=@lokasi_toko,lokasi_rumah=@lokasi_rumah,lokasi_gudang=@lokasi_gudang,is_aktif=@is_aktif,tgl_masuk=@tgl_masuk  WHERE kode_inventory=@kode_inventory";
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                conn.Open();
                var trans = conn.BeginTransaction();
                try
                {
                    conn.Execute(Sql, barang, trans);
                    Log.Information("Update Barang");
                    // Sukses becomes true before Commit. If Commit throws, the catch resets it to
                    // false, rolls back and rethrows.
                    Sukses = true;
                    trans.Commit();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    Log.Error("Update barang" + ex.Message);
                    Sukses = false;
                    throw;
                }
            }
        }
        /// <summary>
        /// Deletes the item row by code. Pesan reports success whenever no MySqlException occurs,
        /// including when no row matched. Other exception types propagate. Stock-card and sales
        /// rows for the code are not touched by this method.
        /// </summary>
        public void Delete(string kodeBarang)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                const string Sql = "Delete from  barang  WHERE kode_inventory=@kode_barang";
                try
                {
                    conn.Execute(Sql, new { kode_barang = kodeBarang });
                    Pesan = "Data Barang Berhasil di Hapus";
                }
                catch (MySqlException ex)
                {
                    Pesan = "Data Barang Tidak Berhasil di Hapus \n\r" + ex.Message;
                }
            }
        }
        /// <summary>
        /// Computes a weighted average purchase price from tb_kartu_stok inside the caller's
        /// transaction. For example, rows with harga_beli 1000 and masuk 2, plus harga_beli 1300
        /// and masuk 1, give (2000 + 1300) / 3 = 1100.
        /// </summary>
        public decimal HargaPokok(string kode,MySqlConnection con,MySqlTransaction tr)
        {
            decimal subtotal = con.ExecuteScalar<decimal>("select sum(harga_beli) " +
                "from tb_kartu_stok where kode_barang=@kode",new { kode},tr);
            decimal subqty = con.ExecuteScalar<decimal>("select sum(masuk) " +
                "from tb_kartu_stok where kode_barang=@kode", new { kode }, tr);
            // Returns 0 when either sum is zero, negative or NULL, since Dapper maps NULL to 0.
            // The average query then never divides by a zero total quantity.
            if (subtotal > 0 && subqty > 0)
            {
                return con.QueryFirstOrDefault<decimal>("select sum(harga_beli*masuk)/sum(masuk) from tb_kartu_stok where kode_barang=@kode"
                    , new { kode },tr);
            }
            else
            {
                return 0;

            }
        }
        /// <summary>
        /// Adds an incoming quantity to one location's stock column using a read-then-write in the
        /// caller's transaction. For example, stok_toko 10 with masuk 5 becomes 15. An unlisted
        /// lokasi does nothing. A null _stok or con throws for a listed lokasi.
        /// </summary>
        public void UpdateStokM(string nama_supplier = "", tb_kartu_stok _stok = null, MySqlConnection con = null, MySqlTransaction tr = null,string lokasi="")
        {

            string sql = "";
            // 1. load data stok                    
            double _s_stok = 0;
            double _ss_stok = 0;
            switch (lokasi)
            {
                case "Toko":
                    // FOR UPDATE locks the row until the caller's transaction ends, so two
                    // concurrent increments cannot both read 10 and each write 15. Without an open
                    // transaction the lock is released as soon as the statement finishes.
                    sql = "Select stok_toko from barang where kode_inventory=@kode_barang For Update";
                    _s_stok = con.ExecuteScalar<double>(sql, new { kode_barang = _stok.kode_barang }, tr);
                    _ss_stok = _s_stok + _stok.masuk;
                    sql = "Update barang SET stok_toko=@qty where kode_inventory=@kode_barang ";
                    con.Execute(sql, new { qty = _ss_stok, kode_barang = _stok.kode_barang, masuk = _stok.waktu }, tr);
                    break;

                case "Rumah":
                    sql = "Select stok_rumah from barang where kode_inventory=@kode_barang For Update";
                    _s_stok = con.ExecuteScalar<double>(sql, new { kode_barang = _stok.kode_barang }, tr);
                    _ss_stok = _s_stok + _stok.masuk;
                    sql = "Update barang SET stok_rumah=@qty where kode_inventory=@kode_barang ";
                    con.Execute(sql, new { qty = _ss_stok, kode_barang = _stok.kode_barang, masuk = _stok.waktu }, tr);
                    break;
                case "Gudang":
                    sql = "Select stok_gudang from barang where kode_inventory=@kode_barang For Update";
                    _s_stok = con.ExecuteScalar<double>(sql, new { kode_barang = _stok.kode_barang }, tr);
                    _ss_stok = _s_stok + _stok.masuk;                    
                    sql = "Update barang SET stok_gudang=@qty where kode_inventory=@kode_barang ";
                    con.Execute(sql, new { qty = _ss_stok, kode_barang = _stok.kode_barang, masuk = _stok.waktu }, tr);
                    break;
            }
        }
        /// <summary>
        /// Returns each distinct brand once through GROUP BY. A NULL brand appears as a null string
        /// in the list.
        /// </summary>
        public List<string> GetMerk()
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                const string Sql = @"SELECT merk FROM barang GROUP BY merk";
                return conn.Query<string>(Sql).ToList();
            }
        }
        /// <summary>
        /// Subtracts an outgoing quantity from one location's stock and sets tgl_terjual from the
        /// entry's waktu, under the same row lock as UpdateStokM. For example, stok_gudang 10 with
        /// keluar 3 becomes 7. The result is not floored, so 2 minus 5 stores -3. An unlisted
        /// lokasi does nothing.
        /// </summary>
        public void UpdateStokKeluar(tb_kartu_stok _stok = null, MySqlConnection con = null, MySqlTransaction tr = null, string lokasi = "")
        {
            string sql = "";
            double _s_stok = 0;
            double _ss_stok = 0;
            switch (lokasi)
            {
                case "Toko":
                    sql = "Select stok_toko from barang where kode_inventory=@kode_barang For Update";
                    _s_stok = con.ExecuteScalar<double>(sql, new { kode_barang = _stok.kode_barang }, tr);
                    _ss_stok = _s_stok - _stok.keluar;
                    sql = "Update barang SET stok_toko=@qty,tgl_terjual=@terjual where kode_inventory=@kode_barang ";
                    con.Execute(sql, new { qty = _ss_stok, kode_barang = _stok.kode_barang, terjual = _stok.waktu }, tr);
                    break;

                case "Rumah":
                    sql = "Select stok_rumah from barang where kode_inventory=@kode_barang For Update";
                    _s_stok = con.ExecuteScalar<double>(sql, new { kode_barang = _stok.kode_barang }, tr);
                    _ss_stok = _s_stok - _stok.keluar;
                    sql = "Update barang SET stok_rumah=@qty,tgl_terjual=@terjual where kode_inventory=@kode_barang ";
                    con.Execute(sql, new { qty = _ss_stok, kode_barang = _stok.kode_barang, terjual = _stok.waktu }, tr);
                    break;
                case "Gudang":
                    sql = "Select stok_gudang from barang where kode_inventory=@kode_barang For Update";
                    _s_stok = con.ExecuteScalar<double>(sql, new { kode_barang = _stok.kode_barang }, tr);
                    _ss_stok = _s_stok - _stok.keluar;
                    sql = "Update barang SET stok_gudang=@qty,tgl_terjual=@terjual where kode_inventory=@kode_barang ";
                    con.Execute(sql, new { qty = _ss_stok, kode_barang = _stok.kode_barang, terjual = _stok.waktu }, tr);
                    break;

            }

        }
        /// <summary>
        /// For each entry, adds its keluar quantity to stok_proses of the row whose kode_barang
        /// matches. The increment happens inside the UPDATE, so no prior read or lock is needed.
        /// </summary>
        public void UpdateStokKeluarResep(List<tb_kartu_stok> _stok = null, MySqlConnection con = null, MySqlTransaction tr = null)
        {
            string sql = "Update barang SET stok_proses=stok_proses+@qty where kode_barang=@kode_barang ";
            foreach(var s in _stok)
            {
                con.Execute(sql, new { qty = s.keluar, kode_barang = s.kode_barang }, tr);

            }

        }

        /// <summary>
        /// Reads the stok column of the row matching kode_barang. A missing row gives 0.
        /// </summary>
        public double StokAkhir(string kodeBarang)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                return conn.ExecuteScalar<double>("select stok from barang where kode_barang=@kode", new { kode = kodeBarang });
            }
        }
        /// <summary>
        /// With a search term, returns active items that match it in any of four ways: exact
        /// supplier code, words-in-order application, name containing it, or code starting with it.
        /// Without a term, it returns the first 100 active items ordered by application.
        /// </summary>
        public async Task<DataTable> GetAnalisaStok(string nama = "")
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string where = "";
                string limit = "";
                if (!string.IsNullOrEmpty(nama))
                {
                    where = "  WHERE is_aktif='Y' and (kd_supplier=@namaSupplier OR aplikasi_barang Like @namaApl Or nama_barang Like @nama or kode_inventory Like @namaAwal)";
                }
                else
                {
                    where = " WHERE is_aktif='Y' ";
                    limit = " Limit 100 ";
                }
                string sql = " SELECT * FROM barang " + where + " ORDER BY aplikasi_barang "+limit;
                await con.OpenAsync();
                MySqlCommand cmd = new MySqlCommand(sql)
                {
                    Connection = con
                };
                cmd.Parameters.AddWithValue("namaSupplier", nama);
                // For example, nama "para 500" becomes namaApl "%para%500%", nama "%para 500%" and
                // namaAwal "para 500%".
                cmd.Parameters.AddWithValue("namaApl", "%" + (nama ?? "").Replace(" ", "%") + "%");
                cmd.Parameters.AddWithValue("nama", "%" + nama + "%");
                cmd.Parameters.AddWithValue("namaAwal", nama + "%");
                MySqlDataAdapter adp = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();


                return dt;
            }
        }
        /// <summary>
        /// Returns the active items of one exact supplier code, or all active items when supplier
        /// is empty or null. Results are sorted by name with no row cap.
        /// </summary>
        public async Task<DataTable> GetStokSuplier(string supplier)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string where = "";
                
                if (!string.IsNullOrEmpty(supplier))
                {
                    where = "  WHERE is_aktif='Y' and kd_supplier=@supplier";                  

                }
                else
                {
                    where = " WHERE is_aktif='Y' ";
                    
                }
                string sql = " SELECT * FROM barang " + where + " ORDER BY nama_barang";
                await con.OpenAsync();
                MySqlCommand cmd = new MySqlCommand(sql)
                {
                    Connection = con
                };
                cmd.Parameters.AddWithValue("supplier", supplier);
                MySqlDataAdapter adp = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();


                return dt;
            }
        }
        /// <summary>
        /// Lists active items with stok below 1, meaning zero or negative for whole quantities,
        /// sorted ascending so the most negative come first. min_stok is returned twice, once under
        /// the alias re_order.
        /// </summary>
        public async Task<DataTable> GetStok0()
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
               
                    string sql = " SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.kategori,barang.satuan, barang.lokasi, barang.stok, barang.min_stok re_order, barang.harga_beli_akhir harga_beli,  barang.harga_bebas,harga_resep,barang.tgl_expired,barang.min_stok FROM barang where is_aktif='Y' and barang.stok<1 ORDER BY barang.stok";

                await con.OpenAsync();
                MySqlCommand cmd = new MySqlCommand(sql)
                {
                    Connection = con
                };
                MySqlDataAdapter adp = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();


                return dt;
            }
        }
        /// <summary>
        /// Lists items with positive stock whose tgl_expired is strictly before tglMax, earliest
        /// first. tglMax is formatted as yyyy-MM-dd and placed into the SQL text. There is no
        /// is_aktif filter, so inactive items are included.
        /// </summary>
        public async Task<DataTable> GetExpired6(DateTime tglMax)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {

                string sql = " SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.kategori,barang.satuan, barang.lokasi, barang.stok, barang.min_stok re_order, barang.harga_beli_akhir harga_beli,  barang.harga_bebas,harga_resep,barang.tgl_expired,barang.min_stok FROM barang where stok >0 AND tgl_expired<'" + tglMax.ToString("yyyy-MM-dd") + "' ORDER BY tgl_expired";

                await con.OpenAsync();
                MySqlCommand cmd = new MySqlCommand(sql)
                {
                    Connection = con
                };
                MySqlDataAdapter adp = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();


                return dt;
            }
        }
        /// <summary>
        /// When stok0 is true, it lists active items with stok &gt;= 0. When false, it lists those
        /// with stok &lt; 1. An item with stok 0 appears in both lists. Results are sorted by
        /// stock, highest first, and include harga_pokok_rata2 with harga_beli_terakhir aliased as
        /// harga_beli.
        /// </summary>
        public async Task<DataTable> GetAsset(bool stok0 = false)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string where = "";
                if (stok0)
                {
                    where = "where is_aktif='Y' and stok>=0";
                }
                else
                {
                    where = "where is_aktif='Y' and stok<1";
                }
                string sql = " SELECT   barang.kode_barang,barang.nama_barang,barang.kd_supplier,barang.kategori,barang.satuan, barang.lokasi, barang.stok, barang.min_stok re_order, barang.harga_beli_terakhir harga_beli,  barang.harga_bebas,harga_resep,barang.tgl_expired,barang.min_stok,harga_pokok_rata2 FROM barang " + where + " ORDER BY stok DESC";

                await con.OpenAsync();
                MySqlCommand cmd = new MySqlCommand(sql)
                {
                    Connection = con
                };
                MySqlDataAdapter adp = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);
                await con.CloseAsync();


                return dt;
            }
        }
    }
}
