/*
 * Shows a stock-analysis recap as a local RDLC report. On load, the form copies judul into its
 * caption, merges the caller's data table into a fresh RekapTerjual table, binds it as DataSet2,
 * sets the report title parameter and then renders. Callers must set data and judul before showing
 * the form.
 */
using Microsoft.Reporting.WinForms;
using SoftwareApotek.Forms.Barang;
using Syncfusion.WinForms.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Stok
{
    public class AnalisaRekap : SfForm
    {
        private ReportViewer reportViewer1;
        private IContainer components = null;
        public AnalisaRekap()
        {
            this.InitializeComponent();
        }

        public string judul { get; set; }
        public DataTable data { get; set; }

         private void RptHargaBarang_Load(object sender, EventArgs e)
        {

        }
        void RekapAnalisaStok() 
        {
            DataSetGrid dataSetGrid = new DataSetGrid();
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;

            // The path is built from the executable's folder, so Report\RekapAnalisaStok.rdlc must
            // sit beside the program.
            this.reportViewer1.LocalReport.ReportPath = Application.StartupPath + "\\Report\\RekapAnalisaStok.rdlc";
          
            // Merge matches the incoming rows to the RekapTerjual table's columns by name.
            dataSetGrid.Tables["RekapTerjual"].Merge(data);
            ReportDataSource reportDataSource = new ReportDataSource("DataSet2", dataSetGrid.Tables["RekapTerjual"]);
            // Clearing first means only this one source is bound.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            // The report heading is fixed text, so judul affects only the window caption.
            ReportParameter P = new ReportParameter("judul", "Rekap AnalisaStok");
            this.reportViewer1.LocalReport.SetParameters(P);

            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.FullPage;
        }
        private void AnalisaRekap_Load(object sender, EventArgs e)
        {
            this.Text = judul;
            RekapAnalisaStok();
            // Refresh runs last, after the data and parameters are in place.
            this.reportViewer1.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            reportViewer1 = new ReportViewer();
            SuspendLayout();
            // 
            // reportViewer1
            // 
            reportViewer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            reportViewer1.Location = new Point(5, 23);
            reportViewer1.Name = "reportViewer1";
            reportViewer1.ServerReport.BearerToken = null;
            reportViewer1.Size = new Size(790, 395);
            reportViewer1.TabIndex = 1;
            // 
            // AnalisaRekap
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 440);
            Controls.Add(reportViewer1);
            Name = "AnalisaRekap";
            Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "AnalisaRekap";
            Load += AnalisaRekap_Load;
            ResumeLayout(false);

        }
    }
}
