using System;
using System.Drawing;
using System.Windows.Forms;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Customer list. With cari set, Enter or a double-click on a row leaves kode, nama and diskon
    /// for the caller and closes; diskon is the percent the list shows (10 for ten percent).
    /// </summary>
    public class KonsumenForm : SfForm
    {
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariTxt;
        private DataGridView dgKonsumen;

        public bool cari { get; set; }
        public string kode { get; set; }
        public string nama { get; set; }
        public double diskon { get; set; }

        public KonsumenForm()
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
            dgKonsumen.Rows.Clear();
            foreach (tb_konsumen k in new KonsumenClass().GetKonsumens(cariTxt.Text))
            {
                dgKonsumen.Rows.Add(k.kode, k.nama, k.alamat, k.diskon * 100);
            }
        }

        private void Pilih()
        {
            if (!cari || dgKonsumen.CurrentRow == null) return;
            int i = dgKonsumen.CurrentRow.Index;
            kode = dgKonsumen[0, i].Value.ToString();
            nama = Convert.ToString(dgKonsumen[1, i].Value);
            diskon = Convert.ToDouble(dgKonsumen[3, i].Value);
            this.Close();
        }

        private void KonsumenForm_Load(object sender, EventArgs e)
        {
            Tampil();
        }

        private void cariTxt_TextChanged(object sender, EventArgs e)
        {
            Tampil();
        }

        private void cariTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return) dgKonsumen.Focus();
        }

        /// <summary>
        /// Enter in the list picks the current row before the grid can move to the next one.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return && dgKonsumen.Focused)
            {
                Pilih();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgKonsumen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Pilih();
        }

        private void InitializeComponent()
        {
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            cariTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            dgKonsumen = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dgKonsumen).BeginInit();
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
            // dgKonsumen
            // 
            dgKonsumen.AllowUserToAddRows = false;
            dgKonsumen.AllowUserToDeleteRows = false;
            dgKonsumen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgKonsumen.Columns.Add("ckode", "Kode");
            dgKonsumen.Columns.Add("cnama", "Nama");
            dgKonsumen.Columns.Add("calamat", "Alamat");
            dgKonsumen.Columns.Add("cdiskon", "Diskon %");
            dgKonsumen.Columns[1].Width = 200;
            dgKonsumen.Columns[2].Width = 200;
            dgKonsumen.Location = new Point(10, 45);
            dgKonsumen.Name = "dgKonsumen";
            dgKonsumen.ReadOnly = true;
            dgKonsumen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgKonsumen.Size = new Size(660, 350);
            dgKonsumen.TabIndex = 1;
            dgKonsumen.CellDoubleClick += dgKonsumen_CellDoubleClick;
            // 
            // KonsumenForm
            // 
            ClientSize = new Size(680, 405);
            Controls.Add(autoLabel1);
            Controls.Add(cariTxt);
            Controls.Add(dgKonsumen);
            Name = "KonsumenForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Data Konsumen";
            Load += KonsumenForm_Load;
            ((System.ComponentModel.ISupportInitialize)dgKonsumen).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
