/*
 * Builds purchase reports from a MySQL database and shows them in an embedded local report viewer.
 * Each of the four report buttons runs its query on a new connection and fills a DataTable. It
 * merges that table into a fresh DataSetRpt, binds it as the "DataSet1" source, sets the "tanggal"
 * parameter to the picker range and refreshes the viewer. Pressing F7 in the supplier or item code
 * box opens a modal lookup, and its selection fills the code and name boxes that later queries
 * read. With KeyPreview on, the form turns Enter into Tab so the keyboard walks the tab order.
 */
using Microsoft.Reporting.WinForms;
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Barang;
using SoftwareApotek.Forms.Supplier;
using Syncfusion.WinForms.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Pembelian
{
    public class PembelianLaporanForm : SfForm
    {
        private SfButton sfButton1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        /// <summary>
        /// End of the invoice date range. It is read at click time by the three invoice reports and
        /// always shown in the report header text.
        /// </summary>
        private DateTimePicker akhirDt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        /// <summary>
        /// Start of the invoice date range. It pairs with akhirDt in an inclusive BETWEEN.
        /// </summary>
        private DateTimePicker awalDt;
        private Panel panel1;
        /// <summary>
        /// Read-only display of the supplier name chosen through the F7 lookup. No query reads it.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaSupplTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        /// <summary>
        /// Supplier code filter: an empty box means all suppliers in the three invoice reports,
        /// otherwise only invoices with this exact code.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kdSupplierTxt;
        private SfButton tampilLaporanBtn;
        private Panel panel2;
        private Syncfusion.WinForms.Controls.SfButton sfButton2;
        private Syncfusion.WinForms.Controls.SfButton sfButton3;
        private Syncfusion.WinForms.Controls.SfButton sfButton4;
        /// <summary>
        /// One viewer shared by every report. Each button click replaces its report path, data
        /// sources and parameters.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// Read-only item name filled after an F7 item lookup.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaBrgTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel12;
        /// <summary>
        /// Item code that the price history report requires. It can be typed or filled by F7.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeBrgTxt;
        private System.ComponentModel.IContainer components = null;

        public PembelianLaporanForm()
        {
            InitializeComponent();
            // The title bar styling runs after InitializeComponent so it is not overwritten by
            // designer settings.
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            // One Font instance is assigned to both the title bar and the form itself.
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        /// <summary>
        /// At this point no report path or data source has been set, so the viewer starts empty
        /// until a report button is clicked.
        /// </summary>
        private void PembelianLaporanForm_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Lists every purchase invoice whose tgl_faktur lies in the picker range, optionally
        /// limited to one supplier.
        /// </summary>
        private void tampilLaporanBtn_Click(object sender, EventArgs e)
        {
            // A new typed dataset on each click keeps rows from an earlier report from piling up
            // in the bound table.
            DataSetRpt MyDS = new DataSetRpt();
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // The rdlc file is loaded from a Report folder beside the executable. If it is
            // missing, rendering fails when the viewer refreshes.
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\PembelianLaporan.rdlc";
            string kdsup = kdSupplierTxt.Text;
            DateTime t1 = awalDt.Value;
            DateTime t2 = akhirDt.Value;

            DataTable dt = new DataTable();

            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                // The dates are written as yyyy-MM-dd, which drops the time of day from the
                // pickers. BETWEEN keeps both the start and end day.
                string filter = "";
                if (!string.IsNullOrEmpty(kdsup))
                {
                    filter = "AND tb_beli.kode_supplier=@kdsup AND tgl_faktur BETWEEN '" + t1.ToString("yyyy-MM-dd") + "' and '" + t2.ToString("yyyy-MM-dd") + "'";
                }
                else
                {
                    filter = " AND tgl_faktur BETWEEN '" + t1.ToString("yyyy-MM-dd") + "' and '" + t2.ToString("yyyy-MM-dd") + "'";
                }
                // The WHERE join pairs each invoice with its supplier row, so invoices whose
                // kode_supplier has no match in tb_supplier do not appear.
                string SQL = @"SELECT        tb_beli.no_faktur, tb_supplier.nama, tb_beli.tgl_faktur, tb_beli.jatuh_tempo, tb_beli.grand_total, tb_beli.jumlah_dibayar, tb_beli.jumlah_sisa, tb_beli.status_lunas
FROM        tb_beli, tb_supplier
WHERE  tb_beli.kode_supplier = tb_supplier.kode_supplier " + filter;
                MySqlCommand cmd = new MySqlCommand()
                {
                    Connection = cn,
                    CommandText = SQL
                };
                cmd.Parameters.AddWithValue("@kdsup", kdsup);
                // The adapter opens and closes the connection during Fill, and the using block
                // disposes it afterwards.
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(dt);
            }

            // Merge copies the fetched rows into the typed tb_beli table of the new dataset, which
            // is then handed to the report.
            MyDS.Tables["tb_beli"].Merge(dt);

            // "DataSet1" must be the dataset name declared inside the rdlc, or the report cannot
            // find its rows.
            var source = new ReportDataSource("DataSet1", MyDS.Tables["tb_beli"]);

            // Clearing first stops the source of a previously shown report from staying attached
            // next to the new one.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(source);

            // The header text reads as start and end in dd-MM-yyyy joined by " s/d ". The rdlc
            // must declare a parameter named tanggal.
            ReportParameter[] rp = new ReportParameter[]{
            new ReportParameter("tanggal", awalDt.Value.Date.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.Date.ToString("dd-MM-yyyy"))
            };
            this.reportViewer1.LocalReport.SetParameters(rp);
            // Print layout with page-width zoom shows the report as paged output. RefreshReport
            // then renders it with the new source and parameter.
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Closes the window by disposing the form, which also tears down its controls.
        /// </summary>
        private void sfButton1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// F7 opens SupplierForm modally in "cari" mode. Once it closes, its chosen code and name
        /// are copied back before the dialog is disposed, and focus jumps to the first report
        /// button.
        /// </summary>
        private void kdSupplierTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                SupplierForm form = new SupplierForm();
                form.model = "cari";
                form.ShowDialog();
                this.kdSupplierTxt.Text = form.kode_supplier;
                this.namaSupplTxt.Text = form.nama_supplier;
                form.Dispose();
                tampilLaporanBtn.Focus();
            }
        }

        /// <summary>
        /// This fires for keys pressed in any control because KeyPreview is set in
        /// InitializeComponent. Enter becomes Tab and moves focus along the tab order.
        /// </summary>
        private void PembelianLaporanForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Summary report: one row per supplier name with totals of grand_total, jumlah_dibayar and
        /// jumlah_sisa over invoices in the date range.
        /// </summary>
        private void sfButton3_Click(object sender, EventArgs e)
        {
            string SQL = @"SELECT        tb_supplier.nama, SUM(tb_beli.grand_total) AS total, SUM(tb_beli.jumlah_dibayar) AS jumlahbayar, SUM(tb_beli.jumlah_sisa) AS jumlahsisa
FROM            tb_beli, tb_supplier
WHERE        tb_beli.kode_supplier = tb_supplier.kode_supplier ";
            DataSetRpt MyDS = new DataSetRpt();
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\PembelianRekap.rdlc";
            string kdsup = kdSupplierTxt.Text;
            DataTable dt = new DataTable();
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                string filter = "";
                var t1 = this.awalDt.Value;
                var t2 = this.akhirDt.Value;
                if (!string.IsNullOrEmpty(kdsup))
                {
                    filter = "AND tb_beli.kode_supplier=@kdsup AND tgl_faktur BETWEEN '" + t1.ToString("yyyy-MM-dd") + "' and '" + t2.ToString("yyyy-MM-dd") + "'";
                }
                else
                {
                    filter = " AND tgl_faktur BETWEEN '" + t1.ToString("yyyy-MM-dd") + "' and '" + t2.ToString("yyyy-MM-dd") + "'";
                }
                // The filter must be appended before GROUP BY because WHERE conditions cannot
                // follow it. Grouping is by name, so two supplier codes that share a name add up
                // into a single row.
                SQL = SQL + filter + " GROUP BY tb_supplier.nama";
                MySqlCommand cmd = new MySqlCommand() { Connection = cn, CommandText = SQL };
                cmd.Parameters.AddWithValue("@kdsup", kdsup);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(dt);
            }

            // The summary rows go into the rekap_beli table, which PembelianRekap.rdlc reads as
            // DataSet1.
            MyDS.Tables["rekap_beli"].Merge(dt);

            var source = new ReportDataSource("DataSet1", MyDS.Tables["rekap_beli"]);

            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(source);

            ReportParameter[] rp = new ReportParameter[]{
            new ReportParameter("tanggal", this.awalDt.Value.Date.ToString("dd-MM-yyyy") + " s/d " + this.akhirDt.Value.Date.ToString("dd-MM-yyyy"))
            };
            this.reportViewer1.LocalReport.SetParameters(rp);
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Same query and report file as the full invoice list, with one added condition,
        /// jumlah_sisa &gt; 0. Only invoices that still have an unpaid balance are listed.
        /// </summary>
        private void sfButton2_Click(object sender, EventArgs e)
        {
            DataSetRpt MyDS = new DataSetRpt();
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\PembelianLaporan.rdlc";
            string kdsup = this.kdSupplierTxt.Text;
            var dt = new DataTable();
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                string filter = "";
                var t1 = this.awalDt.Value;
                var t2 = this.akhirDt.Value;
                if (!string.IsNullOrEmpty(kdsup))
                {
                    filter = "AND tb_beli.kode_supplier=@kdsup AND tgl_faktur BETWEEN '" + t1.ToString("yyyy-MM-dd") + "' and '" + t2.ToString("yyyy-MM-dd") + "'";
                }
                else
                {
                    filter = " AND tgl_faktur BETWEEN '" + t1.ToString("yyyy-MM-dd") + "' and '" + t2.ToString("yyyy-MM-dd") + "'";
                }
                string SQL = @"SELECT        tb_beli.no_faktur, tb_supplier.nama, tb_beli.tgl_faktur, tb_beli.jatuh_tempo, tb_beli.grand_total, tb_beli.jumlah_dibayar, tb_beli.jumlah_sisa, tb_beli.status_lunas FROM        tb_beli, tb_supplier
 WHERE  tb_beli.kode_supplier = tb_supplier.kode_supplier and jumlah_sisa > 0 " + filter;
                MySqlCommand cmd = new MySqlCommand()
                {
                    Connection = cn,
                    CommandText = SQL
                };
                cmd.Parameters.AddWithValue("@kdsup", kdsup);
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(dt);
            }

            MyDS.Tables["tb_beli"].Merge(dt);

            var source = new ReportDataSource("DataSet1", MyDS.Tables["tb_beli"]);

            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(source);

            ReportParameter[] rp = new ReportParameter[]{
            new ReportParameter("tanggal", this.awalDt.Value.Date.ToString("dd-MM-yyyy") + " s/d " + this.akhirDt.Value.Date.ToString("dd-MM-yyyy"))
            };
            this.reportViewer1.LocalReport.SetParameters(rp);
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Price history for one item across all of its purchase lines. Without an item code it
        /// only shows a prompt to pick one with F7.
        /// </summary>
        private void sfButton4_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.kodeBrgTxt.Text))
            {
                MessageBox.Show("Pilih Kode Barang Dulu, Tekan F7", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // hpp is cost per unit after discount and tax. For example, subtotal 100000,
                // diskon_rp 5000, ppn_rp 10450 and jumlah 10 give (100000 - 5000 + 10450) / 10 =
                // 10545. The query has no date or supplier condition.
                string SQL = @"SELECT        barang.nama_barang, tb_beli_detail.harga, tb_beli_detail.diskon_rp, tb_beli_detail.ppn_rp, tb_supplier.nama, tb_beli.tgl_faktur, tb_beli_detail.jumlah, tb_beli_detail.subtotal, 
                         (tb_beli_detail.subtotal - tb_beli_detail.diskon_rp + tb_beli_detail.ppn_rp) / tb_beli_detail.jumlah AS hpp
FROM            barang, tb_beli_detail, tb_beli, tb_supplier
WHERE        barang.kode_barang = tb_beli_detail.kode_barang AND tb_beli_detail.no_faktur = tb_beli.no_faktur AND tb_beli.kode_supplier = tb_supplier.kode_supplier AND tb_beli_detail.kode_barang=@kode";
                DataSetRpt MyDS = new DataSetRpt();
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Uses its own rdlc and the history_harga table, so it shares only the viewer with
                // the invoice reports.
                this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\HistoryHarga.rdlc";
                DataTable dt = new DataTable();
                using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
                {
                    MySqlCommand cmd = new MySqlCommand() { Connection = cn, CommandText = SQL };
                    cmd.Parameters.AddWithValue("@kode", this.kodeBrgTxt.Text);
                    MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                    da.Fill(dt);
                }

                MyDS.Tables["history_harga"].Merge(dt);

                var source = new ReportDataSource("DataSet1", MyDS.Tables["history_harga"]);

                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(source);

                // The tanggal parameter is built from the pickers as in the other reports, even
                // though this query does not filter by date.
                ReportParameter[] rp = new ReportParameter[]{
            new ReportParameter("tanggal", this.awalDt.Value.Date.ToString("dd-MM-yyyy") + " s/d " + this.akhirDt.Value.Date.ToString("dd-MM-yyyy"))
                };
                this.reportViewer1.LocalReport.SetParameters(rp);
                this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
                this.reportViewer1.RefreshReport();
            }
        }

        /// <summary>
        /// F7 opens the item picker modally and copies its kodeBarang into the code box. For a
        /// non-empty code, cariBarang fetches the record whose nama_barang fills the name box.
        /// </summary>
        private void kodeBrgTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                tampilBarangJ form = new tampilBarangJ();
                form.ShowDialog();
                this.kodeBrgTxt.Text = form.kodeBarang;
                form.Dispose();
                if (!string.IsNullOrEmpty(this.kodeBrgTxt.Text))
                {
                    BarangClass brg = new BarangClass();
                    BarangModel Datbrg = brg.cariBarang(this.kodeBrgTxt.Text);
                    this.namaBrgTxt.Text = Datbrg.nama_barang;
                    this.namaBrgTxt.Focus();
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleans up its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and connects the click and key handlers used above. It
        /// also sets KeyPreview, which the Enter-to-Tab handler depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.akhirDt = new System.Windows.Forms.DateTimePicker();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.awalDt = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.namaSupplTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kdSupplierTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.tampilLaporanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton3 = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton4 = new Syncfusion.WinForms.Controls.SfButton();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.namaBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel12 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodeBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namaSupplTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kdSupplierTxt)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).BeginInit();
            this.SuspendLayout();
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sfButton1.BackColor = System.Drawing.Color.Gray;
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.ForeColor = System.Drawing.Color.White;
            this.sfButton1.Location = new System.Drawing.Point(923, 11);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(96, 28);
            this.sfButton1.Style.BackColor = System.Drawing.Color.Gray;
            this.sfButton1.Style.ForeColor = System.Drawing.Color.White;
            this.sfButton1.TabIndex = 15;
            this.sfButton1.Text = "Tutup Form";
            this.sfButton1.UseVisualStyleBackColor = false;
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // autoLabel4
            // 
            this.autoLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.autoLabel4.Location = new System.Drawing.Point(261, 18);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(35, 15);
            this.autoLabel4.TabIndex = 17;
            this.autoLabel4.Text = "Akhir";
            // 
            // akhirDt
            // 
            this.akhirDt.CustomFormat = "dd-MM-yyyy";
            this.akhirDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.akhirDt.Location = new System.Drawing.Point(300, 16);
            this.akhirDt.Name = "akhirDt";
            this.akhirDt.Size = new System.Drawing.Size(117, 23);
            this.akhirDt.TabIndex = 1;
            // 
            // autoLabel3
            // 
            this.autoLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.autoLabel3.Location = new System.Drawing.Point(80, 18);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(33, 15);
            this.autoLabel3.TabIndex = 16;
            this.autoLabel3.Text = "Awal";
            // 
            // awalDt
            // 
            this.awalDt.CustomFormat = "dd-MM-yyyy";
            this.awalDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.awalDt.Location = new System.Drawing.Point(119, 16);
            this.awalDt.Name = "awalDt";
            this.awalDt.Size = new System.Drawing.Size(117, 23);
            this.awalDt.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.namaSupplTxt);
            this.panel1.Controls.Add(this.sfButton1);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Controls.Add(this.kdSupplierTxt);
            this.panel1.Controls.Add(this.awalDt);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.akhirDt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1022, 82);
            this.panel1.TabIndex = 0;
            // 
            // namaSupplTxt
            // 
            this.namaSupplTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaSupplTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.namaSupplTxt.Enabled = false;
            this.namaSupplTxt.Location = new System.Drawing.Point(300, 45);
            this.namaSupplTxt.Name = "namaSupplTxt";
            this.namaSupplTxt.ReadOnly = true;
            this.namaSupplTxt.Size = new System.Drawing.Size(331, 23);
            this.namaSupplTxt.TabIndex = 3;
            // 
            // autoLabel1
            // 
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.autoLabel1.Location = new System.Drawing.Point(10, 48);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(103, 15);
            this.autoLabel1.TabIndex = 19;
            this.autoLabel1.Text = "Kode Supplier [F7]";
            // 
            // kdSupplierTxt
            // 
            this.kdSupplierTxt.BeforeTouchSize = new System.Drawing.Size(520, 23);
            this.kdSupplierTxt.Location = new System.Drawing.Point(119, 46);
            this.kdSupplierTxt.Name = "kdSupplierTxt";
            this.kdSupplierTxt.Size = new System.Drawing.Size(177, 23);
            this.kdSupplierTxt.TabIndex = 2;
            this.kdSupplierTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kdSupplierTxt_KeyDown);
            // 
            // tampilLaporanBtn
            // 
            this.tampilLaporanBtn.AccessibleName = "Button";
            this.tampilLaporanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tampilLaporanBtn.Location = new System.Drawing.Point(12, 90);
            this.tampilLaporanBtn.Name = "tampilLaporanBtn";
            this.tampilLaporanBtn.Size = new System.Drawing.Size(272, 38);
            this.tampilLaporanBtn.TabIndex = 1;
            this.tampilLaporanBtn.Text = "Laporan Pembelian";
            this.tampilLaporanBtn.Click += new System.EventHandler(this.tampilLaporanBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.reportViewer1);
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.panel2.Location = new System.Drawing.Point(302, 90);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(722, 399);
            this.panel2.TabIndex = 20;
            // 
            // sfButton2
            // 
            this.sfButton2.AccessibleName = "Button";
            this.sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton2.Location = new System.Drawing.Point(12, 134);
            this.sfButton2.Name = "sfButton2";
            this.sfButton2.Size = new System.Drawing.Size(272, 38);
            this.sfButton2.TabIndex = 2;
            this.sfButton2.Text = "Laporan Pembelian Belum Lunas";
            this.sfButton2.Click += new System.EventHandler(this.sfButton2_Click);
            // 
            // sfButton3
            // 
            this.sfButton3.AccessibleName = "Button";
            this.sfButton3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton3.Location = new System.Drawing.Point(12, 178);
            this.sfButton3.Name = "sfButton3";
            this.sfButton3.Size = new System.Drawing.Size(272, 38);
            this.sfButton3.TabIndex = 3;
            this.sfButton3.Text = "Rekap Pembelian";
            this.sfButton3.Click += new System.EventHandler(this.sfButton3_Click);
            // 
            // sfButton4
            // 
            this.sfButton4.AccessibleName = "Button";
            this.sfButton4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton4.Location = new System.Drawing.Point(12, 311);
            this.sfButton4.Name = "sfButton4";
            this.sfButton4.Size = new System.Drawing.Size(272, 38);
            this.sfButton4.TabIndex = 4;
            this.sfButton4.Text = "History Harga Pembelian";
            this.sfButton4.Click += new System.EventHandler(this.sfButton4_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(722, 399);
            this.reportViewer1.TabIndex = 0;
            // 
            // namaBrgTxt
            // 
            this.namaBrgTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaBrgTxt.BeforeTouchSize = new System.Drawing.Size(177, 20);
            this.namaBrgTxt.Location = new System.Drawing.Point(12, 285);
            this.namaBrgTxt.Metrocolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.namaBrgTxt.Name = "namaBrgTxt";
            this.namaBrgTxt.ReadOnly = true;
            this.namaBrgTxt.Size = new System.Drawing.Size(272, 20);
            this.namaBrgTxt.TabIndex = 22;
            // 
            // autoLabel12
            // 
            this.autoLabel12.AutoSize = false;
            this.autoLabel12.DX = -97;
            this.autoLabel12.LabeledControl = this.kodeBrgTxt;
            this.autoLabel12.Location = new System.Drawing.Point(10, 259);
            this.autoLabel12.Name = "autoLabel12";
            this.autoLabel12.Size = new System.Drawing.Size(93, 19);
            this.autoLabel12.TabIndex = 23;
            this.autoLabel12.Text = "Kode Barang";
            this.autoLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kodeBrgTxt
            // 
            this.kodeBrgTxt.BeforeTouchSize = new System.Drawing.Size(177, 20);
            this.kodeBrgTxt.Location = new System.Drawing.Point(107, 259);
            this.kodeBrgTxt.Name = "kodeBrgTxt";
            this.kodeBrgTxt.Size = new System.Drawing.Size(177, 20);
            this.kodeBrgTxt.TabIndex = 21;
            this.kodeBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodeBrgTxt_KeyDown);
            // 
            // PembelianLaporanForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1026, 494);
            this.Controls.Add(this.namaBrgTxt);
            this.Controls.Add(this.autoLabel12);
            this.Controls.Add(this.kodeBrgTxt);
            this.Controls.Add(this.sfButton4);
            this.Controls.Add(this.sfButton3);
            this.Controls.Add(this.sfButton2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tampilLaporanBtn);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "PembelianLaporanForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Laporan Transaksi Pembelian";
            this.Load += new System.EventHandler(this.PembelianLaporanForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PembelianLaporanForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namaSupplTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kdSupplierTxt)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
