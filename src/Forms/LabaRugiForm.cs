/*
 * Builds a profit-and-loss report for the current calendar year. Clicking the button fills a
 * tb_laba_rugi object for the year, whose four amount properties each run a database query through
 * LabaRugi when read. That object is stored with update when CekPeriode finds a row for the year,
 * or with insert otherwise. The stored row and the year's expenses, grouped by description, are
 * then merged into a DataSetRpt and bound to a local RDLC report. Every LabaRugi method opens its
 * own MySQL connection from VarGlobal.Constring and disposes it before returning.
 */
using Microsoft.Reporting.WinForms;
using Syncfusion.WinForms.Controls;
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;
using Dapper;
using SoftwareApotek.Class;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Hosts the button and the viewer; the report is built only when the button is clicked, not
    /// when the form loads.
    /// </summary>
    public class LabaRugiForm : SfForm
    {
        private ReportViewer reportViewer1;
        private SfButton sfButton1;
        private System.ComponentModel.IContainer components = null;
        public LabaRugiForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters: the row must be written before Getlaporan reads it back,
        /// because the report's DataSet1 comes from tb_laba_rugi and not from lr itself.
        /// </summary>
        private void sfButton1_Click(object sender, EventArgs e)
        {
            tb_laba_rugi lr = new tb_laba_rugi();
            // periode must be set before any amount is read, since every getter queries by periode
            // and Dapper reads those getters when lr is passed to insert or update.
            lr.periode = DateTime.Now.Year;
            LabaRugi lb = new LabaRugi();
            // Choosing update over insert when a row exists makes a repeated click recompute the
            // year's existing row instead of adding a second one.
            if (lb.CekPeriode(lr.periode))
            {
                lb.update(lr);
            }
            else
            {
                lb.insert(lr);
            }
            DataSetRpt ds = new DataSetRpt();
            // Merge copies the queried rows into the typed tables, so the column names returned by
            // each query must match the columns defined in DataSetRpt.
            ds.Tables["laba_rugi"].Merge(lb.Getlaporan(lr.periode));
            ds.Tables["Biaya"].Merge(lb.GetlaporanBiaya(lr.periode));
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\LabaRugi.rdlc";
            // The names DataSet1 and DataSet2 must match the dataset names declared inside
            // LabaRugi.rdlc, or the report cannot bind its data.
            ReportDataSource rds1 = new ReportDataSource("DataSet1", ds.Tables["laba_rugi"]);
            ReportDataSource rds2 = new ReportDataSource("DataSet2", ds.Tables["Biaya"]);

            // Clearing first stops repeated clicks from piling up duplicate data sources on the
            // same report.
            reportViewer1.LocalReport.DataSources.Clear();

            reportViewer1.LocalReport.DataSources.Add(rds1);
            reportViewer1.LocalReport.DataSources.Add(rds2);
            ReportParameter[] parPen = new ReportParameter[1];
            // The report's tanggal parameter receives today's date as a day-month-year string.
            parPen[0] = new ReportParameter("tanggal", DateTime.Now.Date.ToString("dd-MM-yyyy"));
            reportViewer1.LocalReport.SetParameters(parPen);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);

            reportViewer1.ZoomMode = ZoomMode.PageWidth;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.reportViewer1.Location = new System.Drawing.Point(16, 48);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(766, 379);
            this.reportViewer1.TabIndex = 2;
            // 
            // sfButton1
            // 
            this.sfButton1.BackColor = System.Drawing.Color.LightGreen;
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.Location = new System.Drawing.Point(615, 14);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(167, 28);
            this.sfButton1.Style.BackColor = System.Drawing.Color.LightGreen;
            this.sfButton1.TabIndex = 3;
            this.sfButton1.Text = "Hitung Laporan Laba-Rugi";
            this.sfButton1.UseVisualStyleBackColor = false;
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // LabaRugiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.sfButton1);
            this.Controls.Add(this.reportViewer1);
            this.Name = "LabaRugiForm";
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "LabaRugiForm";
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// Carries one year's figures to insert and update. The setters throw away any value given to
    /// them, so each amount is recomputed by a fresh query every time it is read.
    /// </summary>
    public class tb_laba_rugi
    {
        public int periode { get; set; }
        /// <summary>
        /// Reading this twice runs the sales query twice; nothing is cached.
        /// </summary>
        public decimal penjualan_bersih
        {
            get
            {
                LabaRugi lb = new LabaRugi();
                return lb.GetJualBersih(periode);
            }
            set { }
        }
        public decimal persediaan_awal
        {
            get
            {
                LabaRugi lb = new LabaRugi();
                return lb.GetPersediaanAwal(periode);
            }
            set { }
        }
        public decimal pembelian_bersih
        {
            get
            {
                LabaRugi lb = new LabaRugi();
                return lb.GetPembelianBersih(periode);
            }
            set { }
        }
        public decimal persediaan_akhir
        {
            get
            {
                LabaRugi lb = new LabaRugi();
                return lb.GetPersediaanAkhir(periode);
            }
            set { }
        }
    }

    public class LabaRugi
    {
        /// <summary>
        /// Sums jumlah per keterangan from the expense detail rows whose header tanggal lies
        /// between the first and last day of the year. Both bounds are sent as yyyy-MM-dd strings.
        /// </summary>
        public DataTable GetlaporanBiaya(int periode)
        {
            using (var conn = new MySqlConnection(VarGlobal.Constring))
            {
                var sql = new MySqlCommand()
                {
                    CommandText = "select keterangan,sum(jumlah) jumlah from tb_biaya_detail inner join tb_biaya on tb_biaya.id_biaya=tb_biaya_detail.id_biaya where tanggal between @awal and @akhir Group By keterangan",
                    Connection = conn
                };
                sql.Parameters.AddWithValue("awal", new DateTime(periode, 1, 1).ToString("yyyy-MM-dd"));
                sql.Parameters.AddWithValue("akhir", new DateTime(periode, 12, 31).ToString("yyyy-MM-dd"));
                MySqlDataAdapter da = new MySqlDataAdapter(sql);
                DataTable dt = new DataTable();
                // The adapter opens the closed connection for the fill and closes it again
                // afterwards.
                da.Fill(dt);
                return dt;
            }
        }
        public DataTable Getlaporan(int periode)
        {
            using (var conn = new MySqlConnection(VarGlobal.Constring))
            {
                var sql = new MySqlCommand()
                {
                    CommandText = "select * from tb_laba_rugi where periode=@periode",
                    Connection = conn
                };
                // Returns every tb_laba_rugi row for the year, which the report uses as DataSet1.
                sql.Parameters.AddWithValue("@periode", periode);
                MySqlDataAdapter da = new MySqlDataAdapter(sql);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }
        public bool CekPeriode(int periode)
        {
            using (IDbConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // Dapper opens the connection for this call; a count of one or more means the year
                // already has a stored row.
                int count = conn.ExecuteScalar<int>("select count(*) from tb_laba_rugi where periode=@periode", new { periode = periode });
                if (count > 0)
                {
                    return true;
                }
                else
                { return false; }
            }
        }
        public void insert(tb_laba_rugi lr)
        {
            using (IDbConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                string query = @"insert into tb_laba_rugi(periode,penjualan_bersih,persediaan_awal,pembelian_bersih,persediaan_akhir)
                    values(@periode,@penjualan_bersih,@persediaan_awal,@pembelian_bersih,@persediaan_akhir)";
                conn.Execute(query, lr);
            }
        }
        /// <summary>
        /// Only the four amounts are overwritten; periode serves purely as the row key.
        /// </summary>
        public void update(tb_laba_rugi lr)
        {
            using (IDbConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                string query = "Update tb_laba_rugi set penjualan_bersih=@penjualan_bersih,persediaan_awal=@persediaan_awal,pembelian_bersih=@pembelian_bersih,persediaan_akhir=@persediaan_akhir where periode=@periode";
                conn.Execute(query, lr);
            }
        }
        public decimal GetJualBersih(int periode)
        {
            var start = new DateTime(periode, 1, 1);
            var end = new DateTime(periode, 12, 31);
            using (IDbConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                string query = @"select sum(grand_total) from tb_jual 
                    where tgl_nota Between @awal and @akhir";
                // The bounds run from 00:00 on the first day to 23:59:59 on the last. When the year
                // has no sales, Dapper maps the NULL sum to 0.
                return conn.ExecuteScalar<decimal>(query, new { awal = start.ToString("yyyy-MM-dd 00:00"), akhir = end.ToString("yyyy-MM-dd 23:59:59") });
            }
        }
        /// <summary>
        /// Values opening stock as purchase price times incoming quantity, taken from the 'Stok
        /// Awal' entries of three stock-card tables and added together. All three queries share one
        /// connection.
        /// </summary>
        public decimal GetPersediaanAwal(int periode)
        {
            using (IDbConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                string query = @"select sum(harga_beli*masuk) 
                from tb_kartu_stok1 where transaksi='Stok Awal'";
                string query2 = @"select sum(harga_beli*masuk) 
                from tb_kartu_stok2 where transaksi='Stok Awal'";
                string query3 = @"select sum(harga_beli*masuk) 
                from tb_kartu_stok3 where transaksi='Stok Awal'";
                decimal hasil1 = conn.ExecuteScalar<decimal>(query);
                decimal hasil2 = conn.ExecuteScalar<decimal>(query2);
                decimal hasil3 = conn.ExecuteScalar<decimal>(query3);
                return hasil1 + hasil2 + hasil3;
            }
        }
        /// <summary>
        /// Adds up grand_total for purchase invoices dated from 00:00 on the first day of the year
        /// to 23:59 on its last day.
        /// </summary>
        public decimal GetPembelianBersih(int periode)
        {
            using (IDbConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                string query = @"select sum(grand_total) from tb_beli 
                    where tgl_faktur Between @awal and @akhir";
                var start = new DateTime(periode, 1, 1);
                var end = new DateTime(periode, 12, 31);
                return conn.ExecuteScalar<decimal>(query, new { awal = start.ToString("yyyy-MM-dd 00:00"), akhir = end.ToString("yyyy-MM-dd 23:59") });
            }
        }
        /// <summary>
        /// Values closing stock at harga_beli_akhir across the shop, warehouse and house quantities
        /// of active items only.
        /// </summary>
        public decimal GetPersediaanAkhir(int periode)
        {
            using (IDbConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                string query = @"select sum(harga_beli_akhir*stok_toko) 
                from barang where is_aktif='Y'";
                string query2 = @"select sum(harga_beli_akhir*stok_gudang) 
                from barang where is_aktif='Y'";
                string query3 = @"select sum(harga_beli_akhir*stok_rumah) 
                from barang where is_aktif='Y'";
                // The shop, house and warehouse sums are simply added together, so the order of
                // the three queries does not change the total.
                var hasil1 = conn.ExecuteScalar<decimal>(query);
                var hasil3 = conn.ExecuteScalar<decimal>(query3);
                var hasil2 = conn.ExecuteScalar<decimal>(query2);
                return hasil1 + hasil2 + hasil3;
            }
        }
    }

}
