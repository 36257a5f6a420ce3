/*
 * Stock card report for one item. The caller sets kodeBarang and namaBarang before showing the
 * form. On load the period defaults to VarGlobal.Awal and VarGlobal.Akhir of today and the
 * location to Toko, and Tampil draws the report. Each Tampil rebuilds the table from StokClass: an
 * opening balance, then each card row with a running balance. The report is then rendered from
 * KartuStok.rdlc with the item, location and period as parameters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Report
{
    /// <summary>
    /// Stock card of one item at one location over a period: the opening balance before the period,
    /// then each card row with its running balance.
    /// </summary>
    public class RptKartuStokForm : SfForm
    {
        private ComboBox lokasiCombo;
        private DateTimePicker awalDt;
        private DateTimePicker akhirDt;
        private SfButton tampilBtn;
        private ReportViewer reportViewer1;

        public string kodeBarang { get; set; }
        public string namaBarang { get; set; }

        public RptKartuStokForm()
        {
            InitializeComponent();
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
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        /// <summary>
        /// The card of kodeBarang at lokasi from awal to akhir; its first row is the opening
        /// balance, the sum of all movements before awal.
        /// </summary>
        public DataTable KartuStok(string lokasi, DateTime awal, DateTime akhir)
        {
            StokClass sc = new StokClass();
            DataTable kartu = new DataTable("kartu_stok");
            kartu.Columns.Add("tanggal", typeof(DateTime));
            kartu.Columns.Add("no_nota");
            kartu.Columns.Add("transaksi");
            kartu.Columns.Add("masuk", typeof(double));
            kartu.Columns.Add("keluar", typeof(double));
            kartu.Columns.Add("saldo", typeof(double));
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                // The opening range runs from DateTime.MinValue to the day before awal, so it
                // covers everything before the period.
                double saldo = sc.GetSaldoAwal(DateTime.MinValue, awal.AddDays(-1), kodeBarang, con, lokasi);
                // This row's masuk and keluar are 0, so in-period totals summed from the masuk and
                // keluar columns include only movements within the period.
                kartu.Rows.Add(awal, "", "Saldo Awal", 0d, 0d, saldo);
                foreach (tb_kartu_stok k in sc.GetKartuStok(awal, akhir, kodeBarang, con, lokasi))
                {
                    // A running balance in the order GetKartuStok returns the rows. Example:
                    // opening 10, a row with masuk 5 gives 15, then a row with keluar 3 gives 12.
                    saldo = saldo + k.masuk - k.keluar;
                    kartu.Rows.Add(k.tanggal, k.no_nota, k.transaksi, k.masuk, k.keluar, saldo);
                }
            }
            return kartu;
        }

        private void Tampil()
        {
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\KartuStok.rdlc";
            // Cleared because Tampil runs again on every Tampil click; otherwise a second DataSet1
            // source would be added.
            reportViewer1.LocalReport.DataSources.Clear();
            // .Date drops the time of day, so the period is passed as whole dates.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", KartuStok(lokasiCombo.Text, awalDt.Value.Date, akhirDt.Value.Date)));
            // These names must match parameters declared in KartuStok.rdlc, or setting them fails.
            reportViewer1.LocalReport.SetParameters(new[]
            {
                new ReportParameter("barang", kodeBarang + " " + namaBarang),
                new ReportParameter("lokasi", lokasiCombo.Text),
                new ReportParameter("tanggal", awalDt.Value.ToString("dd-MM-yyyy") + " s/d " + akhirDt.Value.ToString("dd-MM-yyyy"))
            });
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        private void RptKartuStokForm_Load(object sender, EventArgs e)
        {
            this.Text = "Kartu Stok " + namaBarang;
            awalDt.Value = VarGlobal.Awal(DateTime.Now);
            akhirDt.Value = VarGlobal.Akhir(DateTime.Now);
            // Selects "Toko", so the first Tampil passes a non-empty location.
            lokasiCombo.SelectedIndex = 0;
            Tampil();
        }

        private void tampilBtn_Click(object sender, EventArgs e)
        {
            Tampil();
        }

        private void InitializeComponent()
        {
            lokasiCombo = new ComboBox();
            awalDt = new DateTimePicker();
            akhirDt = new DateTimePicker();
            tampilBtn = new SfButton();
            reportViewer1 = new ReportViewer();
            SuspendLayout();
            // 
            // lokasiCombo
            // 
            lokasiCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            lokasiCombo.Items.AddRange(new object[] { "Toko", "Rumah", "Gudang" });
            lokasiCombo.Location = new Point(10, 12);
            lokasiCombo.Name = "lokasiCombo";
            lokasiCombo.Size = new Size(120, 24);
            lokasiCombo.TabIndex = 0;
            // 
            // awalDt
            // 
            awalDt.Format = DateTimePickerFormat.Short;
            awalDt.Location = new Point(140, 12);
            awalDt.Name = "awalDt";
            awalDt.Size = new Size(130, 24);
            awalDt.TabIndex = 1;
            // 
            // akhirDt
            // 
            akhirDt.Format = DateTimePickerFormat.Short;
            akhirDt.Location = new Point(280, 12);
            akhirDt.Name = "akhirDt";
            akhirDt.Size = new Size(130, 24);
            akhirDt.TabIndex = 2;
            // 
            // tampilBtn
            // 
            tampilBtn.Location = new Point(420, 10);
            tampilBtn.Name = "tampilBtn";
            tampilBtn.Size = new Size(100, 28);
            tampilBtn.Style.BackColor = Color.FromArgb(192, 255, 192);
            tampilBtn.TabIndex = 3;
            tampilBtn.Text = "Tampil";
            tampilBtn.Click += tampilBtn_Click;
            // 
            // reportViewer1
            // 
            reportViewer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            reportViewer1.Location = new Point(10, 45);
            reportViewer1.Name = "reportViewer1";
            reportViewer1.Size = new Size(780, 400);
            reportViewer1.TabIndex = 4;
            // 
            // RptKartuStokForm
            // 
            ClientSize = new Size(800, 455);
            Controls.Add(lokasiCombo);
            Controls.Add(awalDt);
            Controls.Add(akhirDt);
            Controls.Add(tampilBtn);
            Controls.Add(reportViewer1);
            Name = "RptKartuStokForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kartu Stok";
            Load += RptKartuStokForm_Load;
            ResumeLayout(false);
        }
    }
}
