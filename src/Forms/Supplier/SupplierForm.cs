using System;
using System.Drawing;
using System.Windows.Forms;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms.Supplier
{
    /// <summary>
    /// Supplier list. With model "cari", Enter or a double-click on a row leaves kode_supplier and
    /// nama_supplier for the caller and closes.
    /// </summary>
    public class SupplierForm : SfForm
    {
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariTxt;
        private DataGridView dgSupplier;

        public string model { get; set; }
        public string kode_supplier { get; set; }
        public string nama_supplier { get; set; }

        public SupplierForm()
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

        private void Tampil()
        {
            dgSupplier.Rows.Clear();
            foreach (tb_supplier s in new SupplierClass().GetSuppliers(cariTxt.Text))
            {
                dgSupplier.Rows.Add(s.kode_supplier, s.nama, s.alamat, s.telp);
            }
        }

        private void Pilih()
        {
            if (model != "cari" || dgSupplier.CurrentRow == null) return;
            int i = dgSupplier.CurrentRow.Index;
            kode_supplier = dgSupplier[0, i].Value.ToString();
            nama_supplier = Convert.ToString(dgSupplier[1, i].Value);
            this.Close();
        }

        private void SupplierForm_Load(object sender, EventArgs e)
        {
            Tampil();
        }

        private void cariTxt_TextChanged(object sender, EventArgs e)
        {
            Tampil();
        }

        private void cariTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return) dgSupplier.Focus();
        }

        /// <summary>
        /// Enter in the list picks the current row before the grid can move to the next one.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return && dgSupplier.Focused)
            {
                Pilih();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgSupplier_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Pilih();
        }

        private void InitializeComponent()
        {
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            cariTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            dgSupplier = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dgSupplier).BeginInit();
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
            // dgSupplier
            // 
            dgSupplier.AllowUserToAddRows = false;
            dgSupplier.AllowUserToDeleteRows = false;
            dgSupplier.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgSupplier.Columns.Add("ckode", "Kode");
            dgSupplier.Columns.Add("cnama", "Nama");
            dgSupplier.Columns.Add("calamat", "Alamat");
            dgSupplier.Columns.Add("ctelp", "Telp");
            dgSupplier.Columns[1].Width = 200;
            dgSupplier.Columns[2].Width = 200;
            dgSupplier.Location = new Point(10, 45);
            dgSupplier.Name = "dgSupplier";
            dgSupplier.ReadOnly = true;
            dgSupplier.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgSupplier.Size = new Size(660, 350);
            dgSupplier.TabIndex = 1;
            dgSupplier.CellDoubleClick += dgSupplier_CellDoubleClick;
            // 
            // SupplierForm
            // 
            ClientSize = new Size(680, 405);
            Controls.Add(autoLabel1);
            Controls.Add(cariTxt);
            Controls.Add(dgSupplier);
            Name = "SupplierForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Data Supplier";
            Load += SupplierForm_Load;
            ((System.ComponentModel.ISupportInitialize)dgSupplier).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
