/*
 * Drives a stock-analysis window. On load it fills the main item grid from BarangClass and narrows
 * it by name or supplier. Owners can also edit shop stock inline, delete items, or open the
 * adjustment and stock-card dialogs. The spreadsheet import runs on backgroundWorker1: the chosen
 * path goes through the Xfile field, and each sheet row from 3 down to the first blank code
 * becomes stock-card entries, an optional new supplier and an item record, while progress, row
 * number and code go back to the progress bar and labels through shared fields. The recap export
 * runs on backgroundWorker2, writes every recap row to a new workbook at the path in hasilfile and
 * opens it when no error came back. Several report helpers rebind the grid to a query result and
 * show it in a modal AnalisaRekap dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using Dapper;
using MySqlConnector;
using Serilog;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Barang;
using SoftwareApotek.Report;
using Syncfusion.WinForms.Controls;
using static Dapper.SqlMapper;
using Image = System.Drawing.Image;

namespace SoftwareApotek.Forms.Stok
{
    public partial class AnalisaStokForm : SfForm
    {
        #region INITIALISASI

        /// <summary>
        /// Opening stock-card entries for the Toko, Rumah and Gudang sites of the row being
        /// imported. Each is built only when its stock cell is filled and is inserted only when it
        /// is non-null.
        /// </summary>
        tb_kartu_stok kstok1;
        tb_kartu_stok kstok2;
        tb_kartu_stok kstok3;
        /// <summary>
        /// Writes the import's stock-card entries, using the connection opened for the current row.
        /// </summary>
        StokClass stok = new StokClass();
        tb_kartu_stok ks = new tb_kartu_stok();
        /// <summary>
        /// Sheet row number of the first empty code cell at or below row 3. The import processes
        /// rows 3 up to, but not including, this row, and the percent formula uses it.
        /// </summary>
        private int totalRows = 0;
        /// <summary>
        /// Number of recap rows written by the last export.
        /// </summary>
        public int totalEkspor = 0;
        /// <summary>
        /// Import percent. The worker thread writes it and the completion handler reads it,
        /// treating 100 or more as success.
        /// </summary>
        private int progressx = 0;
        /// <summary>
        /// Sheet row number of the last imported row, shown in jmltxt.
        /// </summary>
        private int jml = 0;
        /// <summary>
        /// Code of the last imported item, shown in loadkode.
        /// </summary>
        private string kodejalan = "";
        /// <summary>
        /// Sale price of the current import row. It stays 0 when column R is blank or unreadable.
        /// </summary>
        private decimal harga_jual = 0;

        #endregion

        /// <summary>
        /// Styles the title bar after InitializeComponent has built the controls. Assigning
        /// this.Font also sets the form's own font to 11 pt. That reaches child controls with no
        /// font of their own, while controls given Segoe UI 9 in the designer keep it.
        /// </summary>
        public AnalisaStokForm()
        {
            InitializeComponent();

            //Change title bar size
            Style.TitleBar.Height = 26;

            //Change title bar color
            Style.TitleBar.BackColor = Color.White;

            //Change title bar icon back color        
            Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;

            //Change title bar fore color
            Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");

            //Change title bar button fore colors
            Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            Style.TitleBar.HelpButtonForeColor = Color.DarkGray;

            //Change title bar icon Alignent
            Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;

            //Change title bar text font
            Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            //Change title bar text Alignment
            Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }


        /// <summary>
        /// Loads analysis rows for one supplier code, with no name filter, on a pool thread. The
        /// table is bound after the await, back on the UI thread. When the combo shows Semua, an
        /// empty code is passed, the same value GetAnalisa uses for its supplier argument.
        /// </summary>
        private async Task GetDataStokSupplier(string supplier)
        {
            BarangClass barang = new BarangClass();
            DataTable dataBarang = await Task.Run(() => barang.GetBarangAnalisaStok("", supplier));
            dgBarang.DataSource = dataBarang;
        }

        /// <summary>
        /// Loads analysis rows matching nama across all suppliers and binds them to the grid. Load,
        /// search, deletion and both adjustment paths refresh through here. The DataTable it
        /// assigns replaces the designer's BindingSource as the grid's source.
        /// </summary>
        private async Task GetAnalisa(string nama = "", string kategori = "", decimal harga = 0)
        {
            BarangClass barang = new BarangClass();
            DataTable dataBarang = await Task.Run(() => barang.GetBarangAnalisaStok(nama, ""));
            dgBarang.DataSource = dataBarang;
        }

        /// <summary>
        /// Fetches the recap list synchronously. DoExport calls it on backgroundWorker2's thread,
        /// so the wait stays off the UI thread.
        /// </summary>
        private List<ModelRekapBarang> GetAnalisaRekap()
        {
            BarangClass barang = new BarangClass();
            return barang.GetBarangRekapClass();
        }

        /// <summary>
        /// Runs the stock-zero query on a pool thread, waiting there on its task with Result. It
        /// then binds the table to the grid and shows it in a modal report titled Stok0. The grid
        /// keeps these rows after the dialog closes, until another load replaces them.
        /// </summary>
        private async Task GetStok0(string nama = "", string kategori = "", decimal harga = 0)
        {
            BarangClass barang = new BarangClass();
            DataTable dataBarang = await Task.Run(() =>
            {
                return barang.GetStok0().Result;
            });
            dgBarang.DataSource = dataBarang;
            AnalisaRekap rpt = new AnalisaRekap();
            rpt.judul = "Stok0";
            rpt.data = dataBarang;
            rpt.ShowDialog();
        }

        /// <summary>
        /// Same pattern as GetStok0, with the moment six months from now as the cut-off. Run on 15
        /// March, the argument is 15 September of the same year.
        /// </summary>
        private async Task GetExpired6()
        {
            BarangClass barang = new BarangClass();
            DataTable dataBarang = await Task.Run(() =>
            {
                return barang.GetExpired6(DateTime.Now.AddMonths(6)).Result;
            });
            dgBarang.DataSource = dataBarang;
            AnalisaRekap rpt = new AnalisaRekap();
            rpt.judul = "Expired 6 Bulan Lagi";
            rpt.data = dataBarang;
            rpt.ShowDialog();
        }

        /// <summary>
        /// Same pattern for the asset valuation, forwarding stok0: asetBtn_Click passes false and
        /// sfButton1_Click passes true.
        /// </summary>
        private async Task GetAsset(bool stok0 = false)
        {
            BarangClass barang = new BarangClass();
            DataTable dataBarang = await Task.Run(() =>
            {
                return barang.GetAsset(stok0).Result;
            });
            dgBarang.DataSource = dataBarang;
            AnalisaRekap rpt = new AnalisaRekap();
            rpt.judul = "Nilai AnalisaStok";
            rpt.data = dataBarang;
            rpt.ShowDialog();
        }

        /// <summary>
        /// Fills the grid first. For any division other than OWNER it then hides the last purchase
        /// price column and the manual-adjust button, and makes the grid read-only so no cell edit
        /// reaches dgBarang_CellValueChanged. The comparison here is case-sensitive, while
        /// dgBarang_KeyDown upper-cases first. The supplier list is filled last; adding items
        /// leaves the combo with no selection, so no supplier reload fires.
        /// </summary>
        private async void AnalisaStokForm_Load(object sender, EventArgs e)
        {
            await GetAnalisa();
            if (VarGlobal.Divisi != "OWNER")
            {
                dgBarang.Columns[charga_beli_akhir.Index].Visible = false;
                manualBtn.Visible = false;
                dgBarang.ReadOnly = true;
            }
            Supplier();
        }

        /// <summary>
        /// Puts Semua at index 0, then adds one entry per supplier code in the order GetSuppliers
        /// returns them. Each call appends, so a second call would list every supplier twice.
        /// </summary>
        private void Supplier()
        {
            SupplierClass supplier = new SupplierClass();
            List<tb_supplier> data = supplier.GetSuppliers("");
            supplierCombo.Items.Add("Semua");
            foreach (var i in data)
            {
                supplierCombo.Items.Add(i.kode_supplier);
            }
        }

        /// <summary>
        /// Searches only when Enter is pressed; typing alone reloads nothing because the
        /// TextChanged handler is empty.
        /// </summary>
        private async void cariBrgTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                await GetAnalisa(cariBrgTxt.Text);
            }
        }

        /// <summary>
        /// Clears the name box, then reloads by the chosen supplier. Choosing Semua sends an empty
        /// code, so every supplier's rows come back.
        /// </summary>
        private async void kategoriCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cariBrgTxt.Text = "";
            if (supplierCombo.Text != "Semua")
            {
                await GetDataStokSupplier(supplierCombo.Text);
            }
            else
            {
                await GetDataStokSupplier("");
            }
        }

        /// <summary>
        /// Clears the name box and reloads with the now-empty text as the name filter.
        /// </summary>
        private async void hargaBeliDec_TextChanged(object sender, EventArgs e)
        {
            cariBrgTxt.Text = "";
            await GetAnalisa(cariBrgTxt.Text);
        }

        /// <summary>
        /// Disposing closes the form and releases the designer components through Dispose(bool).
        /// </summary>
        private void keluarBtn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Shows the grid's current rows in a report titled Daftar Barang. The cast needs a
        /// DataTable as the grid's source, which holds once any load in this class has run, since
        /// each one assigns a DataTable.
        /// </summary>
        private void sfButton3_Click(object sender, EventArgs e)
        {
            AnalisaRekap rpt = new AnalisaRekap();
            rpt.judul = "Daftar Barang";
            rpt.data = (DataTable)dgBarang.DataSource;
            rpt.ShowDialog();
        }

        /// <summary>
        /// Same as sfButton3_Click with the title Reorder. The report gets whatever rows the grid
        /// holds at that moment, filtered or not.
        /// </summary>
        private void ReOrderStokBtn_Click(object sender, EventArgs e)
        {
            AnalisaRekap rpt = new AnalisaRekap();
            rpt.judul = "Reorder";
            rpt.data = (DataTable)dgBarang.DataSource;
            rpt.ShowDialog();
        }

        private async void saldo0Btn_Click(object sender, EventArgs e)
        {
            await GetStok0();
        }

        private async void expiredBtn_Click(object sender, EventArgs e)
        {
            await GetExpired6();
        }

        private async void asetBtn_Click(object sender, EventArgs e)
        {
            await GetAsset();
        }

        /// <summary>
        /// Asset report with the stok0 flag set to true.
        /// </summary>
        private async void sfButton1_Click(object sender, EventArgs e)
        {
            await GetAsset(true);
        }

        /// <summary>
        /// Path chosen in the save dialog. DoExport writes the workbook there and the export
        /// completion handler opens it.
        /// </summary>
        string hasilfile;

        /// <summary>
        /// Owner only. Opens the stock adjustment dialog for the double-clicked row's code and
        /// waits for it to close. It then reloads with the current search text so the grid shows
        /// the adjusted figures.
        /// </summary>
        private async void dgBarang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (VarGlobal.Divisi != "OWNER") return;
            var stokForm = new PenyesuaianStokForm();
            stokForm.kodeBarang = dgBarang[ckode_inventory.Index, e.RowIndex].Value.ToString();
            stokForm.ShowDialog();
            await GetAnalisa(cariBrgTxt.Text);
        }

        /// <summary>
        /// Opens the stock card for the row holding the current cell, passing its code and name. A
        /// current cell must exist.
        /// </summary>
        private void kartuStokBtn_Click(object sender, EventArgs e)
        {
            RptKartuStokForm kartuStok = new RptKartuStokForm();
            kartuStok.kodeBarang = dgBarang[ckode_inventory.Index, dgBarang.CurrentCell.RowIndex].Value.ToString();
            kartuStok.namaBarang = dgBarang[namabarangDataGridViewTextBoxColumn.Index, dgBarang.CurrentCell.RowIndex].Value.ToString();
            kartuStok.ShowDialog();
        }

        private async void cariBrgTxt_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Owner only. Delete asks for confirmation, then removes the barang row whose kode_barang
        /// equals the grid's inventory code. A MySQL error is shown, and the grid reloads either
        /// way. Afterwards the same row and column position is reselected, so the cursor lands on
        /// whichever item moved into that place.
        /// </summary>
        private async void dgBarang_KeyDown(object sender, KeyEventArgs e)
        {
            if (VarGlobal.Divisi.ToUpper() != "OWNER") return;
            if (e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show("Delete Data Barang", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int row = dgBarang.CurrentCell.RowIndex;
                    int col = dgBarang.CurrentCell.ColumnIndex;
                    using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                    {
                        string kode = dgBarang[ckode_inventory.Index, row].Value.ToString();
                        try
                        {
                            con.Execute("delete from barang where kode_barang=@kode", new { kode = kode });
                        }
                        catch (MySqlException Exception)
                        {
                            MessageBox.Show("Barang Tidak Dapat DiHapus" + Exception.Message);
                        }
                        
                    }
                    await GetAnalisa(cariBrgTxt.Text);
                    dgBarang.CurrentCell = dgBarang[col, row];
                }
            }
        }

        private void dgBarang_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
        }

        /// <summary>
        /// Writes stok_toko edits straight to the database for the edited row's inventory code;
        /// edits in other columns are not saved here. Non-owners cannot reach this by editing,
        /// because Load makes the grid read-only for them.
        /// </summary>
        private void dgBarang_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgBarang.Rows.Count > 0)
            {
                BarangClass barang = new BarangClass();
                string kodeInventory = dgBarang[ckode_inventory.Index, e.RowIndex].Value.ToString();
                double stok = 0;
                if (e.ColumnIndex == cstok_toko.Index)
                {
                    // A cleared cell holds DBNull, which is saved as 0.
                    object isi = dgBarang[cstok_toko.Index, e.RowIndex].Value;
                    stok = isi is DBNull ? 0 : Convert.ToDouble(isi);
                    barang.UpdateStokToko(stok, kodeInventory);
                }
            }
        }
        /// <summary>
        /// Spreadsheet path handed from ImporAsync to the import worker.
        /// </summary>
        string Xfile="";
        /// <summary>
        /// Name of the import step in progress, or the last caught error text. The failure message
        /// appends it.
        /// </summary>
        string track_eror = "";
        /// <summary>
        /// Asks for an .xlsx or .xls file and starts the background import only when a path came
        /// back.
        /// </summary>
        private void excelBtn_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Excel Moder|*.xlsx|Excel Lawas|*.xls";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            string xfile = openFileDialog1.FileName;
            if(!string.IsNullOrEmpty(xfile))
                ImporAsync(xfile);
        }

        /// <summary>
        /// Passes the path through the Xfile field because the worker is started without an
        /// argument. RunWorkerAsync throws InvalidOperationException while an earlier import is
        /// still running; that lands in the catch, and only a message is shown.
        /// </summary>
        private void ImporAsync(string xfile)
        {
            this.Xfile = xfile;
            try
            {
                backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on backgroundWorker1's thread. Data starts at row 3. Columns map as A code, B name,
        /// C merk, D aplikasi, E supplier, F/G Toko stock and place, H/I Rumah, J/K Gudang, L
        /// satuan, M order quantity, N satuan2, O order date, P received date, Q last purchase
        /// price, R sale price and S sold date. An exception that escapes ends the run, and the
        /// completion handler then reports failure.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var xfile = this.Xfile;
            // An earlier import's 100 must not count for this one.
            progressx = 0;
            track_eror = "Openexcel";
            XLWorkbook workbook;
            IXLWorksheet worksheet;
            try
            {
                workbook = new XLWorkbook(xfile);
            }
            catch(Exception ex)
            {
                track_eror = ex.Message;
                Log.Error(ex.Message);
                throw;
            }
            track_eror = "Closeexcel";
            try
            {
                worksheet = workbook.Worksheet(1);
            }
            catch(Exception es)
            {
                MessageBox.Show(es.Message);
                throw;
            }
            // Counting starts from A3, and totalRows ends as the row number of the first empty
            // code cell. With codes in A3 to A5 and A6 blank, the loop reads A3, A4, A5 and A6,
            // then stops with totalRows = 6. If A3 is empty, it stays 2, no row is imported and
            // the run reports failure.
            var values = worksheet.Cell("A3").Value.ToString();
            totalRows = 2;

            while (!string.IsNullOrEmpty(values))
            {
                try
                {
                    totalRows = totalRows + 1;
                    values = worksheet.Cell(string.Format("A{0}", totalRows)).GetValue<string>();
                }
                catch (Exception)
                {
                    break;
                }
            }

            // Handles rows 3 to totalRows - 1. Each row completes its own TransactionScope before
            // the next row starts.
            int x = 3;
            while (x < totalRows)
            {
                // Reset per row so a blank stock or price cell does not reuse the previous row's entry.
                harga_jual = 0;
                kstok1 = null;
                kstok2 = null;
                kstok3 = null;
                // Blank or unreadable dates are stored as DateTime.MinValue, not null.
                DateTime? tgl_order = DateTime.MinValue;
                DateTime? tgl_masuk = DateTime.MinValue;
                DateTime? tgl_terjual = DateTime.MinValue;
                decimal hb_akhir = 0;
                values = worksheet.Cell(string.Format("A{0}", x)).GetValue<string>();
             
                // A code of 0 ends the whole import at this row and skips the rows after it.
                // Progress is then still below 100, so the completion handler reports failure.
                if (values == "0") return;


                // Last purchase price from Q, also used as harga_beli on every stock-card entry of
                // the row. A blank cell gives 0; an unreadable one also leaves 0 and records the
                // error text in track_eror.
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("Q{0}", x)).GetValue<string>()))
                {
                    try
                    {
                        hb_akhir = (decimal)worksheet.Cell(string.Format("Q{0}", x)).GetValue<double>();
                    }
                    catch(System.Exception n)
                    {
                        track_eror = n.Message + " harga_beli akhir ";
                    }
                }
                else
                {
                    hb_akhir = 0;
                }
                Log.Information("Harga beli");
                try
                {
                    if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("R{0}", x)).GetValue<string>()))

                        harga_jual = worksheet.Cell(string.Format("R{0}", x)).GetValue<decimal>();
                }
                catch(System.Exception ex)
                {
                    track_eror = ex.Message + " harga_jual ";
                    harga_jual = 0;
                }
                Log.Information("Harga jual");
                // Supplier code from E. It is used on the item, on each stock-card entry of the
                // row and for the supplier record.
                string sp = "";
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("E{0}", x)).GetValue<string>()))
                    sp = worksheet.Cell(string.Format("E{0}", x)).GetValue<string>();
                double stok_toko = 0;
                double stok_gudang = 0;
                double stok_rumah = 0;
                // Columns F, H and J hold opening stock for Toko, Rumah and Gudang. Any non-empty
                // cell, "0" included, creates an opening stock-card entry ("Awal" / "Stok Awal",
                // which LabaRugi values as opening stock) for that site. A blank cell creates none
                // and leaves that stock at 0.
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("F{0}", x)).GetValue<string>()))
                {
                    // GetValue<double> throws on text that is not a number; nothing here catches
                    // it, so the import ends.
                    stok_toko = worksheet.Cell(string.Format("F{0}", x)).GetValue<double>();
                    Log.Information("Barang Baru Telah Tersimpan");
                    kstok1 = new tb_kartu_stok
                    {
                        tanggal = DateTime.Now,
                        waktu = DateTime.Now,
                        kode_barang = values,
                        lokasi = "Toko",
                        masuk = stok_toko,
                        keluar = 0,
                        no_nota = "Awal",
                        harga_beli = hb_akhir,
                        supplier = sp,
                        transaksi = "Stok Awal"
                    };
                    
                }
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("H{0}", x)).GetValue<string>()))
                {
                    stok_rumah = worksheet.Cell(string.Format("H{0}", x)).GetValue<double>();
                    Log.Information("stok rumah");
                    kstok2 = new tb_kartu_stok
                    {
                        tanggal = DateTime.Now,
                        waktu = DateTime.Now,
                        kode_barang = values,
                        lokasi = "Rumah",
                        masuk = stok_rumah,
                        keluar = 0,
                        no_nota = "Awal",
                        harga_beli = hb_akhir,
                        supplier = sp,
                        transaksi = "Stok Awal"

                    };
                }
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("J{0}", x)).GetValue<string>()))
                {
                    stok_gudang = worksheet.Cell(string.Format("J{0}", x)).GetValue<double>();
                    Log.Information("stok gudang");
                    kstok3 = new tb_kartu_stok
                    {
                        tanggal = DateTime.Now,
                        waktu = DateTime.Now,
                        kode_barang = values,
                        lokasi = "Gudang",
                        masuk = stok_gudang,
                        keluar = 0,
                        no_nota = "Awal",
                        harga_beli = hb_akhir,
                        supplier = sp,
                        transaksi = "Stok Awal"
                    };
                }
                // Order quantity from M; a blank cell gives 0.
                double jml_order = 0;
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("M{0}", x)).GetValue<string>()))
                    jml_order = worksheet.Cell(string.Format("M{0}", x)).GetValue<double>();
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("O{0}", x)).GetValue<string>()))
                {
                    try
                    {
                        tgl_order = worksheet.Cell(string.Format("O{0}", x)).GetValue<DateTime>();
                        Log.Information("tgl order");
                    }
                    catch (Exception n)
                    {
                        tgl_order = DateTime.MinValue;
                    }
                }
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("P{0}", x)).GetValue<string>()))
                {
                    try
                    {
                        tgl_masuk = worksheet.Cell(string.Format("P{0}", x)).GetValue<DateTime>();
                        Log.Information("tgl masuk");
                    }
                    catch (Exception n)
                    {
                        tgl_masuk = DateTime.MinValue;
                    }
                }
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("S{0}", x)).GetValue<string>()))
                {
                    try
                    {
                        tgl_terjual = worksheet.Cell(string.Format("S{0}", x)).GetValue<DateTime>();
                        Log.Information("tgl jual");
                    }
                    catch (Exception n)
                    {
                        tgl_terjual = DateTime.MinValue;
                    }
                }
                string lokasiToko = "";
                string lokasiRumah = "";
                string lokasiGudang="";
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("G{0}", x)).GetValue<string>()))
                {
                    lokasiToko = worksheet.Cell(string.Format("G{0}", x)).GetValue<string>();
                    Log.Information("lokasi toko");
                }
                else
                {
                    lokasiToko = "";
                }
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("I{0}", x)).GetValue<string>()))
                {
                    lokasiRumah = worksheet.Cell(string.Format("I{0}", x)).GetValue<string>();
                    Log.Information("lokasi rumah");
                }
                else
                {
                    lokasiRumah = "";
                }
                if (!string.IsNullOrEmpty(worksheet.Cell(string.Format("K{0}", x)).GetValue<string>()))
                {
                    lokasiGudang = worksheet.Cell(string.Format("K{0}", x)).GetValue<string>();
                    Log.Information("lokasi gudang");
                }
                else
                {
                    lokasiGudang = "";
                }
                // Builds the item record with is_aktif set to Y. Name, merk, aplikasi, satuan and
                // satuan2 are copied as text without a blank check.
                BarangModel tb = new BarangModel
                {
                    kode_inventory = values,
                    nama_barang = worksheet.Cell(string.Format("B{0}", x)).GetValue<string>(),
                    merk = worksheet.Cell(string.Format("C{0}", x)).Value.ToString(),
                    aplikasi_barang = worksheet.Cell(string.Format("D{0}", x)).GetValue<string>(),
                    kd_supplier = sp,
                    stok_toko = stok_toko,
                    stok_gudang = stok_gudang,
                    stok_rumah = stok_rumah,
                    satuan = worksheet.Cell(string.Format("L{0}", x)).GetValue<string>(),
                    satuan2 = worksheet.Cell(string.Format("N{0}", x)).GetValue<string>(),
                    jml_order = jml_order,
                    tgl_order = tgl_order,
                    tgl_masuk = tgl_masuk,
                    harga_beli_akhir = hb_akhir,
                    harga_jual= harga_jual,
                    tgl_terjual = tgl_terjual,
                    is_aktif = "Y",
                    lokasi_toko =lokasiToko ,
                    lokasi_rumah = lokasiRumah,
                    lokasi_gudang = lokasiGudang
                };

                BarangClass barangClass = new BarangClass();
                SupplierClass supplier = new SupplierClass();
                // Supplier record built from the code alone: code and name are both sp, pajak is N
                // and every other text field is empty. It is inserted only when KodeSudahAda
                // reports the code absent.
                tb_supplier tb_Supplier = new tb_supplier
                {
                    kode_supplier = sp,
                    nama = sp,
                    alamat = "",
                    bank = "",
                    keterangan = "",
                    no_account = "",
                    pajak = "N",
                    telp = ""
            };
                // The stock-card inserts share one connection passed to InsertStok. A failing
                // insert is shown in a message box and the row carries on, so Complete is still
                // reached. The supplier and item inserts run after that connection is disposed,
                // still inside the scope. An exception from them skips Complete and ends the
                // import.
                using (var scope = new System.Transactions.TransactionScope())
                {
                    using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
                    {
                        if(kstok1 != null)
                        {
                            try
                            {
                                stok.InsertStok(kstok1, conn, null, "Toko");
                            }
                            catch(Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            
                        }
                        if (kstok2 != null)
                        {
                            try
                            {
                                stok.InsertStok(kstok2, conn, null, "Rumah");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            
                        }
                        if (kstok3 != null)
                        {
                            try
                            {
                                stok.InsertStok(kstok3, conn, null, "Gudang");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }

                    }
                        track_eror = "Supplier";
                        // Result blocks the worker thread until the existence check finishes.
                        if (!supplier.KodeSudahAda(sp).Result)
                            supplier.Insert(tb_Supplier);
                        track_eror = "Barang";
                        if (tb != null)
                            barangClass.InsertImpor(tb);
                        track_eror = "complete";

                    scope.Complete();
                }
                // jml and kodejalan are stored in fields for the UI handler, because
                // ReportProgress carries only the percent.
                jml = x;
                // Share of data rows done, rounded up. With totalRows = 6, the data rows are 3 to
                // 5: row 3 gives ceil(1/3 × 100) = 34, row 4 gives 67 and row 5 gives 100. Only
                // the last row reaches 100, which is the completion handler's success test.
                progressx = (int)Math.Ceiling(((double)(x - 2) / (totalRows - 3))* 100);
                kodejalan = tb.kode_inventory;
                backgroundWorker1.ReportProgress(progressx);

                x++;
            }
        }

        /// <summary>
        /// Runs on the UI thread and shows the percent, the sheet row number and the code of the
        /// last reported row.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            progress.Text = progressBar1.Value.ToString() + "%";
            jmltxt.Text = jml.ToString();
            loadkode.Text = kodejalan;
        }

        /// <summary>
        /// Success is judged only by progressx reaching 100, which happens when the last row is
        /// processed. An escaped exception, an early stop on code 0 or an empty sheet leaves it
        /// lower, and the failure message then includes track_eror.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(progressx>= 100)
                MessageBox.Show("Data Berhasil Di Import", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                MessageBox.Show("Data Gagal Di Import" + track_eror, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches back to the item grid and shows its current rows in a Data barang report. As in
        /// sfButton3_Click, the cast needs a DataTable source.
        /// </summary>
        private void cetakStokBtn_Click(object sender, EventArgs e)
        {
            dg2.Visible = false;
            dgBarang.Visible = true;
            AnalisaRekap rpt = new AnalisaRekap();
            rpt.judul = "Data barang";
            rpt.data = (DataTable)dgBarang.DataSource;
            rpt.ShowDialog();
        }

        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Manual adjustment for the current row. It records the current cell position, opens
        /// PenyesuaianStokForm modally, reloads with the search text, then reselects the same row
        /// and column index. A current cell must exist.
        /// </summary>
        private async void sfButton1_Click_1(object sender, EventArgs e)
        {
            int row = dgBarang.CurrentCell.RowIndex;
            int col = dgBarang.CurrentCell.ColumnIndex;
            string kode = dgBarang[ckode_inventory.Index, dgBarang.CurrentCell.RowIndex].Value.ToString();
            PenyesuaianStokForm stokForm = new PenyesuaianStokForm();
            stokForm.kodeBarang = kode;
            stokForm.ShowDialog();
            await GetAnalisa(cariBrgTxt.Text);
            dgBarang.CurrentCell = dgBarang[col, row];
        }

        private void dgBarang_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Starts the recap export. It asks for a target defaulting to hasilRekap.xlsx, stores the
        /// path in hasilfile and starts backgroundWorker2. A cancelled dialog starts nothing.
        /// </summary>
        private void sfButton1_Click_2(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Excel Workbook (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            saveFileDialog1.DefaultExt = "xlsx";
            saveFileDialog1.FileName = "hasilRekap" + ".xlsx";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            if (saveFileDialog1.FileName != "")
            {
                hasilfile = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }
            progress.Text = "Load Data..";
            backgroundWorker2.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on backgroundWorker2's thread. It fetches the recap list, writes a header in row 1
        /// and one row per item from row 2, then saves. The column order differs from the import's:
        /// here H/I are Gudang and J/K Rumah, Q is the registration date, and R to W hold prices,
        /// sold date, status and recap total.
        /// </summary>
        private void DoExport()
        {
            using (var wb = new XLWorkbook())
            {
                Log.Information("sebelum rekap");
                List<ModelRekapBarang> results = GetAnalisaRekap();
                Log.Information("setelah rekap");
                totalEkspor = results.Count;
                Log.Information("sebelum worksheet");
                IXLWorksheet dataworksheet = wb.Worksheets.Add("Rekap");
                Log.Information("Setelah Worksheet");
                int row = 1;
                dataworksheet.Cell($"A{row}").Value = "Kode_Inventory";
                dataworksheet.Cell($"B{row}").Value = "Nama barang";
                dataworksheet.Cell($"C{row}").Value = "Merk";
                dataworksheet.Cell($"D{row}").Value = "Aplikasi Barang";
                dataworksheet.Cell($"E{row}").Value = "Supplier";
                dataworksheet.Cell($"F{row}").Value = "Stok Toko";
                dataworksheet.Cell($"G{row}").Value = "Lokasi Toko";
                dataworksheet.Cell($"H{row}").Value = "Stok Gudang";
                dataworksheet.Cell($"I{row}").Value = "Lokasi Gudang";
                dataworksheet.Cell($"J{row}").Value = "Stok Rumah";
                dataworksheet.Cell($"K{row}").Value = "Lokasi Rumah";
                dataworksheet.Cell($"L{row}").Value = "Satuan";
                dataworksheet.Cell($"M{row}").Value = "Jml Order";
                dataworksheet.Cell($"N{row}").Value = "Satuan2";
                dataworksheet.Cell($"O{row}").Value = "Tgl Order";
                dataworksheet.Cell($"P{row}").Value = "Tgl Masuk";
                dataworksheet.Cell($"Q{row}").Value = "Tgl Daftar";
                dataworksheet.Cell($"R{row}").Value = "Harga Beli Akhir";
                dataworksheet.Cell($"S{row}").Value = "Harga Beli rata";
                dataworksheet.Cell($"T{row}").Value = "Harga Jual";
                dataworksheet.Cell($"U{row}").Value = "Tgl Terjual";
                dataworksheet.Cell($"V{row}").Value = "Status Jual";
                dataworksheet.Cell($"W{row}").Value = "Rekap";
                foreach (var a in results)
                {
                    row++;
                    dataworksheet.Cell($"A{row}").Value = a.kode_inventory;
                    dataworksheet.Cell($"B{row}").Value = a.nama_barang;
                    dataworksheet.Cell($"C{row}").Value = a.merk;
                    dataworksheet.Cell($"D{row}").Value = a.aplikasi_barang;
                    dataworksheet.Cell($"E{row}").Value = a.kd_supplier;
                    dataworksheet.Cell($"F{row}").Value = a.stok_toko;
                    dataworksheet.Cell($"G{row}").Value = a.lokasi_toko;
                    dataworksheet.Cell($"H{row}").Value = a.stok_gudang;
                    dataworksheet.Cell($"I{row}").Value = a.lokasi_gudang;
                    dataworksheet.Cell($"J{row}").Value = a.stok_rumah;
                    dataworksheet.Cell($"K{row}").Value = a.lokasi_rumah;
                    dataworksheet.Cell($"L{row}").Value = a.satuan;
                    dataworksheet.Cell($"M{row}").Value = a.jml_order;
                    dataworksheet.Cell($"N{row}").Value = a.satuan2;
                    dataworksheet.Cell($"O{row}").Value = a.tgl_order;
                    dataworksheet.Cell($"P{row}").Value = a.tgl_masuk;
                    dataworksheet.Cell($"Q{row}").Value = a.tgl_daftar;
                    dataworksheet.Cell($"R{row}").Value = a.harga_beli_akhir;
                    dataworksheet.Cell($"S{row}").Value = a.harga_beli_rata2;
                    dataworksheet.Cell($"T{row}").Value = a.harga_jual;
                    dataworksheet.Cell($"U{row}").Value = a.tgl_terjual;
                    dataworksheet.Cell($"V{row}").Value = a.is_aktif;
                    dataworksheet.Cell($"W{row}").Value = a.total_rekap;
                    // Percent uses integer division over the data rows. With 200 results, the
                    // first row reports (1 × 100) / 200 = 0 and the last (200 × 100) / 200 = 100.
                    // An empty list never enters the loop, so no division by zero occurs.
                    backgroundWorker2.ReportProgress((((row - 1) * 100) / (results.Count)));
                    Console.WriteLine(row);
                }

                // A save failure is shown and rethrown, so the completion handler sees e.Error and
                // opens nothing.
                try
                {
                    wb.SaveAs(hasilfile);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Total quantity sold for one inventory code, summed over its tb_jual_detail rows and read
        /// as an int.
        /// </summary>
        private int cekRekap(string kode)
        {
            using (MySqlConnection koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                return koneksi.ExecuteScalar<int>(@"SELECT SUM(tjb.jumlah)
           FROM tb_jual_detail tjb
           WHERE tjb.kode_inventory = @kode;
                ", new { kode = kode });
            }
        }

        /// <summary>
        /// Any exception from DoExport, including the rethrown save error, reaches
        /// backgroundWorker2_RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            DoExport();
        }

        /// <summary>
        /// Runs on the UI thread and shows the export percent on the shared progress bar and label.
        /// </summary>
        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            progress.Text = progressBar1.Value.ToString() + "%";
            jmltxt.Text = jml.ToString();
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Opens the saved workbook through the shell with the application associated with
            // .xlsx. A failed export opens nothing.
            if (e.Error != null)
            {
                MessageBox.Show("Export Gagal " + e.Error.Message, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Process.Start(new ProcessStartInfo(hasilfile) { UseShellExecute = true });
        }

        private async void timer1_Tick(object sender, EventArgs e)
        {
        }
    }
}
