/*
 * Builds the main menu as a top-down column of buttons. Tambah pairs each title with a factory.
 * Every click builds a fresh form and shows it modelessly, owned by the menu, so several screens
 * can be open at once. The title shows the logged-in operator, so VarGlobal must be filled before
 * this form is constructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Main menu: one button per top-level screen.
    /// </summary>
    public class MenuForm : SfForm
    {
        private FlowLayoutPanel panel1;

        public MenuForm()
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
            // Reads VarGlobal.Operator, which LoginForm has set by this point.
            this.Text = "SoftwareApotek - " + VarGlobal.Operator;
        }

        private void Tambah(string judul, Func<Form> buka)
        {
            SfButton tombol = new SfButton { Text = judul, Size = new Size(220, 40), Name = judul };
            // A new instance on every click, shown modelessly with the menu as owner.
            tombol.Click += (s, e) => buka().Show(this);
            panel1.Controls.Add(tombol);
        }

        private void InitializeComponent()
        {
            panel1 = new FlowLayoutPanel();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Dock = DockStyle.Fill;
            panel1.FlowDirection = FlowDirection.TopDown;
            panel1.Name = "panel1";
            panel1.Padding = new Padding(15);
            Tambah("Penjualan", () => new PenjualanForm());
            Tambah("Penjualan MU", () => new PenjualanFormMU());
            Tambah("Mutasi Stok", () => new MutasiForm());
            Tambah("Analisa Stok", () => new Stok.AnalisaStokForm());
            Tambah("Laporan Pembelian", () => new Pembelian.PembelianLaporanForm());
            Tambah("Laba Rugi", () => new LabaRugiForm());
            // 
            // MenuForm
            // 
            ClientSize = new Size(260, 330);
            Controls.Add(panel1);
            Name = "MenuForm";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
