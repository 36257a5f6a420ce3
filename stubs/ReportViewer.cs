// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms, not served by NuGet):
// it renders no .rdlc layout. When asked to draw it reads the layout at ReportPath and makes the
// checks the real viewer makes (the file is missing, a data set of the layout has no data source
// of that name, a parameter is set that the layout does not declare); on any of these it shows
// that error instead of the figures. Otherwise it shows each parameter's value and each bound
// table on the form, so the user reads the report's figures.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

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
            string galat = PeriksaLayout();
            if (galat != null)
                isi.Controls.Add(new Label { Text = "An error occurred during local report processing. " + galat, AutoSize = true });
            else
                TampilData();
            isi.ResumeLayout();
        }

        /// <summary>The error the real viewer would show for this layout, or null when it fits.</summary>
        private string PeriksaLayout()
        {
            string path = LocalReport.ReportPath;
            if (string.IsNullOrEmpty(path)) return null;
            if (!File.Exists(path)) return "The report definition '" + path + "' could not be found.";
            XDocument layout;
            using (var file = File.OpenRead(path)) layout = XDocument.Load(file);
            var dideklarasi = layout.Descendants().ToLookup(e => e.Name.LocalName, e => (string)e.Attribute("Name"));
            foreach (string dataSet in dideklarasi["DataSet"])
                if (!LocalReport.DataSources.Any(ds => ds.Name == dataSet))
                    return "A data source instance has not been supplied for the data source '" + dataSet + "'.";
            foreach (var p in LocalReport.Parameters)
                if (!dideklarasi["ReportParameter"].Contains(p.Name))
                    return "An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.";
            return null;
        }

        private void TampilData()
        {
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
        }
    }
}
