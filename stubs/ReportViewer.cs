// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms, not served by NuGet):
// it renders no .rdlc layout; when asked to draw it shows each parameter's value and each bound
// table on the form, so the user reads the report's figures.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }
    public enum DisplayMode { Normal, PrintLayout }
    public enum ZoomMode { Percent, FullPage, PageWidth }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
        public List<ReportParameter> Parameters { get; } = new List<ReportParameter>();
        public void SetParameters(ReportParameter parameter) => SetParameters(new[] { parameter });
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters)
            {
                Parameters.RemoveAll(x => x.Name == p.Name);
                Parameters.Add(p);
            }
        }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportViewer : UserControl
    {
        private readonly FlowLayoutPanel isi = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false
        };

        public ReportViewer() { Controls.Add(isi); }

        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        public ProcessingMode ProcessingMode { get; set; }
        public ZoomMode ZoomMode { get; set; }

        public void SetDisplayMode(DisplayMode mode) => RefreshReport();

        public void RefreshReport()
        {
            isi.SuspendLayout();
            isi.Controls.Clear();
            foreach (var p in LocalReport.Parameters)
                isi.Controls.Add(new Label { Text = p.Name + ": " + p.Value, AutoSize = true });
            foreach (var ds in LocalReport.DataSources)
            {
                isi.Controls.Add(new Label { Text = ds.Name, AutoSize = true });
                var grid = new DataGridView
                {
                    ReadOnly = true, AllowUserToAddRows = false, Width = isi.ClientSize.Width - 25, Height = 300,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
                };
                isi.Controls.Add(grid);
                grid.DataSource = ds.Value;
                grid.AutoResizeColumns();
            }
            isi.ResumeLayout();
        }
    }
}
