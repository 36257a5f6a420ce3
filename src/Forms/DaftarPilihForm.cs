/*
 * The base for searchable pick lists. A subclass passes a title and column headers, returns rows
 * for a search text from Baris, and decides in Ambil whether a picked row ends the list. The grid
 * is rebuilt when the form loads and again on every change of the search text. Down or Enter in
 * the search box moves focus to the grid. Enter in the grid, or a double-click on a data row,
 * passes the current row to Ambil, and the form closes only when Ambil returns true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// A searchable list whose picked row (Enter or a double-click) is left for the caller: the
    /// customer and supplier lists.
    /// </summary>
    public abstract class DaftarPilihForm : SfForm
    {
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariTxt;
        private DataGridView dgDaftar;

        protected DaftarPilihForm(string judul, params string[] kolom)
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
            this.Text = judul;
            foreach (string k in kolom)
            {
                // Add returns the new column's index. The columns keep the order of kolom, and
                // each object[] from Baris must follow that same order.
                dgDaftar.Columns[dgDaftar.Columns.Add(k, k)].Width = 160;
            }
        }

        /// <summary>The rows that match the search text, one cell a column.</summary>
        protected abstract IEnumerable<object[]> Baris(string cari);

        /// <summary>Takes the picked row for the caller; false leaves the list open.</summary>
        protected abstract bool Ambil(DataGridViewRow baris);

        private void Tampil()
        {
            // Cleared first so each search replaces the rows instead of appending to them.
            dgDaftar.Rows.Clear();
            foreach (object[] b in Baris(cariTxt.Text))
            {
                dgDaftar.Rows.Add(b);
            }
        }

        private void Pilih()
        {
            // CurrentRow is null when the search matched nothing, so an empty list never reaches
            // Ambil.
            if (dgDaftar.CurrentRow != null && Ambil(dgDaftar.CurrentRow)) this.Close();
        }

        private void DaftarPilihForm_Load(object sender, EventArgs e)
        {
            Tampil();
        }

        private void cariTxt_TextChanged(object sender, EventArgs e)
        {
            Tampil();
        }

        private void cariTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return) dgDaftar.Focus();
        }

        /// <summary>
        /// Enter in the list picks the current row before the grid can move to the next one.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handled before the grid sees Enter, which would otherwise move the selection down a
            // row. Enter in the search box falls through to the base and to cariTxt_KeyDown.
            if (keyData == Keys.Return && dgDaftar.Focused)
            {
                Pilih();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgDaftar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) Pilih();
        }

        private void InitializeComponent()
        {
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            cariTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            dgDaftar = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dgDaftar).BeginInit();
            SuspendLayout();
            // 
            // autoLabel1
            // 
            autoLabel1.Location = new Point(10, 15);
            autoLabel1.Name = "autoLabel1";
            autoLabel1.Text = "Cari";
            // 
            // cariTxt
            // 
            cariTxt.Location = new Point(60, 12);
            cariTxt.Name = "cariTxt";
            cariTxt.Size = new Size(300, 23);
            cariTxt.TabIndex = 0;
            cariTxt.TextChanged += cariTxt_TextChanged;
            cariTxt.KeyDown += cariTxt_KeyDown;
            // 
            // dgDaftar
            // 
            dgDaftar.AllowUserToAddRows = false;
            dgDaftar.AllowUserToDeleteRows = false;
            dgDaftar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgDaftar.Location = new Point(10, 45);
            dgDaftar.Name = "dgDaftar";
            dgDaftar.ReadOnly = true;
            dgDaftar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgDaftar.Size = new Size(700, 350);
            dgDaftar.TabIndex = 1;
            dgDaftar.CellDoubleClick += dgDaftar_CellDoubleClick;
            // 
            // DaftarPilihForm
            // 
            ClientSize = new Size(720, 405);
            Controls.Add(autoLabel1);
            Controls.Add(cariTxt);
            Controls.Add(dgDaftar);
            Name = "DaftarPilihForm";
            StartPosition = FormStartPosition.CenterParent;
            Load += DaftarPilihForm_Load;
            ((System.ComponentModel.ISupportInitialize)dgDaftar).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
