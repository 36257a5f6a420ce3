/*
 * Lists items in a read-only grid and lets the user pick one, leaving its code in kodeBarang for
 * the caller. Load fetches the full list through GetData with an empty name, and Enter in the
 * search box reloads the list filtered by the typed text, then moves focus to the grid. Entering a
 * cell records that row's code. Enter in the focused grid, or a double-click on the first column,
 * then sets OK and disposes the form. Closing the form any other way clears kodeBarang in
 * FormClosing.
 */
using Dapper;
using SoftwareApotek.Class;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Barang
{
    public partial class tampilBarangJ : Syncfusion.WinForms.Controls.SfForm
    {
        

        public tampilBarangJ()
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
        /// <summary>
        /// Code of the last entered row, read from its code column (kode_inventory). It keeps its
        /// value after the grid closes the form.
        /// </summary>
        public string kodeBarang { get; set; }
        private void dgBarang_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        private void dgBarang_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgBarang.CurrentCell != null)
                kodeBarang = dgBarang[kodeinventoryDataGridViewTextBoxColumn.Index, e.RowIndex].Value?.ToString() ?? "";
        }
        private async void tampilBarang_Load(object sender, EventArgs e)
        {
            await GetData("");
        }
        private async Task GetData(string nama)
        {
            var barang = new BarangClass();

            // GetAnalisaStok is waited on with .Result inside Task.Run, so the blocking wait
            // happens on a pool thread and the UI thread stays free. The await then resumes on the
            // UI thread to set the grid.
            DataTable data = await Task.Run(() => barang.GetAnalisaStok(nama).Result);
            // This replaces the designer's binding source. With AutoGenerateColumns off, only the
            // designer columns show, each filled from the table column named by its
            // DataPropertyName, such as kode_inventory.
            dgBarang.DataSource = data;
        }
        private async void cari_TextChanged(object sender, EventArgs e)
        {
        }

        private void dgBarang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the code column. Its code is already in kodeBarang, because CellEnter
            // ran when the click entered the cell.
            if (e.ColumnIndex == 0)
            {
                DialogResult = DialogResult.OK;
                Dispose();
            }
        }

        private void dgBarang_KeyDown(object sender, KeyEventArgs e)
        {

            // ProcessCmdKey takes Enter first whenever the grid has focus and a current row, so
            // this branch sees Enter only when there is no current row.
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
                // Returning true marks the key handled, so the grid never receives it and does not
                // move its current row down.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void keluarBtn_Click(object sender, EventArgs e)
        {
            kodeBarang = "";
            this.Close();

        }

        /// <summary>
        /// Closing the window, by keluarBtn or the title bar, is a cancel. A pick sets OK before
        /// the form goes, so its code stays.
        /// </summary>
        private void tampilBarangJ_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) kodeBarang = "";
        }

        private void dgBarang_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private async void cari_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty box reloads the full list, as at Load. Focus moves to the grid only when
            // rows came back, so the user can keep typing after an empty result.
            if (e.KeyCode == Keys.Return)
            {
                await GetData(cariBrgTxt.Text);

                if (dgBarang.Rows.Count > 0)
                    dgBarang.Focus();
            }
        }

        private async void sto0Btn_Click(object sender, EventArgs e)
        {
            var barang = new BarangClass();
            // Loads the grid from GetDataTableAsync in the same off-thread way as GetData,
            // replacing the current list.
            DataTable data = await Task.Run(() => barang.GetDataTableAsync(0, 0).Result);


            dgBarang.DataSource = data;
        }

        private async void timer1_Tick(object sender, EventArgs e)
        {
        }
    }
}
