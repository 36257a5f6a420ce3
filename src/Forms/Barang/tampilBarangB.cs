using SoftwareApotek.Class;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Barang
{
    public partial class tampilBarangB : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Result read by the caller after the form closes. It is empty when the form is closed
        /// with keluarBtn or the title bar.
        /// </summary>
        public string kodeBarang { get; set; }

        public tampilBarangB()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212);
            this.BackColor = System.Drawing.Color.White;

            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = System.Drawing.Color.DarkGray;

            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void dgBarang_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void dgBarang_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgBarang.CurrentCell != null)
            {
                // The code column is bound to kode_inventory, so this tracks the code of whichever
                // row is current. Enter and double-click only close the form and rely on this value
                // already being set.
                kodeBarang = dgBarang[kodeinventoryDataGridViewTextBoxColumn.Index, e.RowIndex].Value?.ToString() ?? "";
            }
        }

        private async void tampilBarang_Load(object sender, EventArgs e)
        {
            await GetData("");
        }

        private async Task GetData(string nama)
        {
                BarangClass barang = new BarangClass();

                // The query waits on its Result on a pool thread, so the UI thread is not blocked
                // while it runs.
                DataTable data = await Task.Run(() => barang.GetAnalisaStok(nama).Result);

                // A result for text that has changed since is dropped; the newer search shows its own.
                if (nama != cariBrgTxt.Text) return;
                // AutoGenerateColumns is off, so the table must contain columns named as each
                // column's DataPropertyName.
                dgBarang.DataSource = data;
        }

        private async void cari_TextChanged(object sender, EventArgs e)
        {
            await GetData(cariBrgTxt.Text);
        }

        private void dgBarang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a double-click on the code column closes the form.
            if (e.ColumnIndex == 0)
            {
                DialogResult = DialogResult.OK;
                this.Dispose();
            }
        }

        private void dgBarang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // With no current row there is nothing to pick, so the form goes as a cancel.
                if (dgBarang.CurrentCell != null) DialogResult = DialogResult.OK;
                this.Dispose();
            }
        }

        /// <summary>
        /// Enter in the list takes the current row's code and closes before the grid can move to
        /// the next row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return && dgBarang.Focused && dgBarang.CurrentRow != null)
            {
                kodeBarang = dgBarang[kodeinventoryDataGridViewTextBoxColumn.Index, dgBarang.CurrentRow.Index].Value?.ToString() ?? "";
                DialogResult = DialogResult.OK;
                this.Dispose();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void keluarBtn_Click(object sender, EventArgs e)
        {
            // Cleared so the caller can tell a cancel from a pick.
            kodeBarang = "";
            this.Close();
        }

        /// <summary>
        /// Closing the window, by keluarBtn or the title bar, is a cancel. A pick sets OK before
        /// the form goes, so its code stays.
        /// </summary>
        private void tampilBarangB_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) kodeBarang = "";
        }

        private void dgBarang_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cari_KeyDown(object sender, KeyEventArgs e)
        {
            // Moving focus to the grid lets the next Enter pick the current row.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                dgBarang.Focus();
        }

        private async void sto0Btn_Click(object sender, EventArgs e)
        {
            BarangClass barang = new BarangClass();

            DataTable dataTable = await Task.Run(() => barang.GetDataTableAsync(0, 0).Result);

            dgBarang.DataSource = dataTable;
        }
    }
}
