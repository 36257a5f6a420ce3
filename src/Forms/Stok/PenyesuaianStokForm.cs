/*
 * Shows one item's details and its three stock counts, and writes any changed count back as an
 * adjustment. On Load, cariBarang looks the item up by kodeBarang and fills both the visible,
 * editable count boxes and three hidden copies of the same counts. SimpanBtn_Click compares each
 * visible box with its hidden copy. For each count that differs, it runs a clear, an insert and a
 * master update for that stock through StokClass, each stock in its own transaction, then reloads
 * so the copies match what was saved.
 */
using Serilog;
using Syncfusion.WinForms.Controls;
using System;
using System.Windows.Forms;
using SoftwareApotek.Class;
using MySqlConnector;
using System.Drawing;
using Syncfusion.Windows.Forms;

namespace SoftwareApotek.Forms.Stok
{
    public class PenyesuaianStokForm : SfForm
    {
        private Panel panel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeBarangTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kategoriTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaBarangTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt satuanTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Panel panel2;
        /// <summary>
        /// These are the editable counts the user enters; each one has a hidden twin below that
        /// holds the value as it was loaded.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox StokRumahDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox StokTokoDbl;
        private SfButton SimpanBtn;
        private SfButton BatalBtn;
        private DateTimePicker dateTimePicker1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel10;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox StokGudangDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;

        /// <summary>
        /// Hidden copies of the loaded counts sit beside the visible boxes with Visible set to
        /// false; a save writes only a stock whose visible box differs from its copy.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox stok_gudang;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox Stok_toko;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox stok_rumah;

        /// <summary>
        /// This must be set before the form is shown, because the Load handler looks the item up by
        /// this code.
        /// </summary>
        public string kodeBarang { get; set; }
        public double stokBaru { get; set; }

        public PenyesuaianStokForm()
        {
            // Styling runs after InitializeComponent, so the values set here win over the
            // designer's: BackColor ends up White although the designer set SeaShell.
            InitializeComponent();

            this.Style.TitleBar.Height = 26;

            // Title bar colors
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212); // #0FA1D4
            this.BackColor = System.Drawing.Color.White;

            // Text and title/button colors
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = System.Drawing.Color.DarkGray;

            this.Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;

            // The chained assignment gives the form and its title bar the same font.
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }


        private void opnameDbl_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the item once and copies each stock field into both its visible box and its hidden
        /// copy, so right after this call every pair is equal and a save would write nothing.
        /// </summary>
        private void cariBarang()
        {
            BarangClass barangClass = new BarangClass();
            BarangModel barang = barangClass.cariBarang(kodeBarang);

            kodeBarangTxt.Text = barang.kode_inventory;
            namaBarangTxt.Text = barang.nama_barang;
            // The Kategori box is filled from merk.
            kategoriTxt.Text = barang.merk;
            satuanTxt.Text = barang.satuan;
            StokRumahDbl.DoubleValue = barang.stok_rumah;
            stok_rumah.DoubleValue = barang.stok_rumah;

            Stok_toko.DoubleValue = barang.stok_toko;
            StokTokoDbl.DoubleValue = barang.stok_toko;

            StokGudangDbl.DoubleValue = barang.stok_gudang;
            stok_gudang.DoubleValue = barang.stok_gudang;
        }

        /// <summary>
        /// Loading happens here rather than in the constructor, so kodeBarang can be assigned
        /// between construction and showing.
        /// </summary>
        private void PenyesuaianStokForm_Load(object sender, EventArgs e)
        {
            cariBarang();
        }

        private void BatalBtn_Click(object sender, EventArgs e)
        {
            // Disposing closes the form without writing anything.
            this.Dispose();
        }

       

        private void penyesuaianDbl_TextChanged(object sender, EventArgs e)
        {
        }

     

        private void SimpanBtn_Click(object sender, EventArgs e)
        {
            StokClass stokClass = new StokClass();


            // One connection serves all three blocks; each block opens it and closes it again, so
            // a later block can reopen it.
            using var conn = new MySqlConnection(VarGlobal.Constring);
          

            // This is an exact double comparison against the loaded copy: with 10 loaded, typing
            // 12 takes this branch, while leaving 10 skips it.
            if (StokTokoDbl.DoubleValue != Stok_toko.DoubleValue)
            {
                tb_kartu_stok data = new tb_kartu_stok();
                // The note number is the chosen date as six digits in yyMMdd, a hyphen, then the
                // item code, so every stock saved for one item on one day shares it.
                data.no_nota = dateTimePicker1.Value.Date.ToString("yyMMdd") + "-" + kodeBarangTxt.Text;
                data.kode_barang = kodeBarangTxt.Text;
                // masuk records the full new count, not the difference: with 10 loaded and 12
                // typed it is 12, and keluar stays 0.
                data.masuk = StokTokoDbl.DoubleValue;
                data.keluar = 0;
                data.tanggal = dateTimePicker1.Value.Date;
                data.transaksi = "Penyesuaian";


                conn.Open();
                // The clear, the insert and the master update share this transaction and become
                // visible together at Commit.
                var tr = conn.BeginTransaction();
                stokClass.ClearStok(kodeBarangTxt.Text, conn, tr, "Toko");
                stokClass.InsertStok(data, conn, tr, "Toko");
                stokClass.UpdateStokMaster("Toko", kodeBarangTxt.Text, StokTokoDbl.DoubleValue, conn, tr);//inputan dari penyesuaian stok
                tr.Commit();
                conn.Close();

            }

            // Same steps as the Toko block, using "Rumah" and the Rumah boxes.
            if (StokRumahDbl.DoubleValue != stok_rumah.DoubleValue)
            {
                tb_kartu_stok data = new tb_kartu_stok();
                data.no_nota = dateTimePicker1.Value.Date.ToString("yyMMdd") + "-" + kodeBarangTxt.Text;
                data.kode_barang = kodeBarangTxt.Text;
                data.masuk = StokRumahDbl.DoubleValue;
                data.keluar = 0;
                data.tanggal = dateTimePicker1.Value.Date;
                data.transaksi = "Penyesuaian";


                conn.Open();
                var tr = conn.BeginTransaction();
                stokClass.ClearStok(kodeBarangTxt.Text, conn, tr, "Rumah");
                stokClass.InsertStok(data, conn, tr, "Rumah");
                stokClass.UpdateStokMaster("Rumah", kodeBarangTxt.Text, StokRumahDbl.DoubleValue, conn, tr);//inputan dari penyesuaian stok
                tr.Commit();
                conn.Close();

            }

            // Same steps as the Toko block, using "Gudang" and the Gudang boxes.
            if (StokGudangDbl.DoubleValue != stok_gudang.DoubleValue)
            {
                tb_kartu_stok data = new tb_kartu_stok();
                data.no_nota = dateTimePicker1.Value.Date.ToString("yyMMdd") + "-" + kodeBarangTxt.Text;
                data.kode_barang = kodeBarangTxt.Text;
                data.masuk = StokGudangDbl.DoubleValue;
                data.keluar = 0;
                data.tanggal = dateTimePicker1.Value.Date;
                data.transaksi = "Penyesuaian";


                conn.Open();
                var tr = conn.BeginTransaction();
                stokClass.ClearStok(kodeBarangTxt.Text, conn, tr, "Gudang");
                stokClass.InsertStok(data, conn, tr, "Gudang");
                stokClass.UpdateStokMaster("Gudang", kodeBarangTxt.Text, StokGudangDbl.DoubleValue, conn, tr);//inputan dari penyesuaian stok
                tr.Commit();
                conn.Close();

            }


            // The saved counts become the ones the next save compares against.
            cariBarang();
            MessageBox.Show("Data Penyesuaian Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);


         
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base call releases the form and
            // its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds two panels: the upper one holds the item details and is disabled, and the lower
        /// one holds the counts, the date and the buttons. The hidden copies sit at x 189, beside
        /// the visible boxes at x 115.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            satuanTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            kategoriTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            namaBarangTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            kodeBarangTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            panel2 = new Panel();
            autoLabel10 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            StokGudangDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            dateTimePicker1 = new DateTimePicker();
            SimpanBtn = new SfButton();
            BatalBtn = new SfButton();
            autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            StokTokoDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            StokRumahDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            stok_gudang = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            Stok_toko = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            stok_rumah = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)satuanTxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kategoriTxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)namaBarangTxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kodeBarangTxt).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)StokGudangDbl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StokTokoDbl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StokRumahDbl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stok_gudang).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Stok_toko).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stok_rumah).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(satuanTxt);
            panel1.Controls.Add(autoLabel4);
            panel1.Controls.Add(kategoriTxt);
            panel1.Controls.Add(autoLabel3);
            panel1.Controls.Add(namaBarangTxt);
            panel1.Controls.Add(autoLabel2);
            panel1.Controls.Add(kodeBarangTxt);
            panel1.Controls.Add(autoLabel1);
            panel1.Enabled = false;
            panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panel1.Location = new System.Drawing.Point(5, 17);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(537, 129);
            panel1.TabIndex = 0;
            // 
            // satuanTxt
            // 
            satuanTxt.BeforeTouchSize = new Size(68, 23);
            satuanTxt.Location = new System.Drawing.Point(98, 97);
            satuanTxt.Name = "satuanTxt";
            satuanTxt.Size = new Size(151, 23);
            satuanTxt.TabIndex = 7;
            // 
            // autoLabel4
            // 
            autoLabel4.AutoSize = false;
            autoLabel4.DX = -83;
            autoLabel4.DY = 4;
            autoLabel4.LabeledControl = satuanTxt;
            autoLabel4.Location = new System.Drawing.Point(15, 101);
            autoLabel4.Name = "autoLabel4";
            autoLabel4.Size = new System.Drawing.Size(79, 15);
            autoLabel4.TabIndex = 6;
            autoLabel4.Text = "Satuan";
            // 
            // kategoriTxt
            // 
            kategoriTxt.BeforeTouchSize = new Size(68, 23);
            kategoriTxt.Location = new System.Drawing.Point(98, 68);
            kategoriTxt.Name = "kategoriTxt";
            kategoriTxt.Size = new Size(151, 23);
            kategoriTxt.TabIndex = 5;
            // 
            // autoLabel3
            // 
            autoLabel3.AutoSize = false;
            autoLabel3.DX = -83;
            autoLabel3.DY = 4;
            autoLabel3.LabeledControl = kategoriTxt;
            autoLabel3.Location = new System.Drawing.Point(15, 72);
            autoLabel3.Name = "autoLabel3";
            autoLabel3.Size = new System.Drawing.Size(79, 15);
            autoLabel3.TabIndex = 4;
            autoLabel3.Text = "Kategori";
            // 
            // namaBarangTxt
            // 
            namaBarangTxt.BeforeTouchSize = new Size(68, 23);
            namaBarangTxt.Location = new System.Drawing.Point(98, 39);
            namaBarangTxt.Name = "namaBarangTxt";
            namaBarangTxt.Size = new Size(414, 23);
            namaBarangTxt.TabIndex = 3;
            // 
            // autoLabel2
            // 
            autoLabel2.DX = -83;
            autoLabel2.DY = 4;
            autoLabel2.LabeledControl = namaBarangTxt;
            autoLabel2.Location = new System.Drawing.Point(15, 43);
            autoLabel2.Name = "autoLabel2";
            autoLabel2.Size = new System.Drawing.Size(79, 15);
            autoLabel2.TabIndex = 2;
            autoLabel2.Text = "Nama Barang";
            // 
            // kodeBarangTxt
            // 
            kodeBarangTxt.BeforeTouchSize = new Size(68, 23);
            kodeBarangTxt.Location = new System.Drawing.Point(98, 10);
            kodeBarangTxt.Name = "kodeBarangTxt";
            kodeBarangTxt.Size = new Size(135, 23);
            kodeBarangTxt.TabIndex = 1;
            // 
            // autoLabel1
            // 
            autoLabel1.DX = -78;
            autoLabel1.DY = 4;
            autoLabel1.LabeledControl = kodeBarangTxt;
            autoLabel1.Location = new System.Drawing.Point(20, 14);
            autoLabel1.Name = "autoLabel1";
            autoLabel1.Size = new System.Drawing.Size(74, 15);
            autoLabel1.TabIndex = 0;
            autoLabel1.Text = "Kode Barang";
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(stok_gudang);
            panel2.Controls.Add(Stok_toko);
            panel2.Controls.Add(stok_rumah);
            panel2.Controls.Add(autoLabel10);
            panel2.Controls.Add(StokGudangDbl);
            panel2.Controls.Add(autoLabel5);
            panel2.Controls.Add(autoLabel8);
            panel2.Controls.Add(dateTimePicker1);
            panel2.Controls.Add(SimpanBtn);
            panel2.Controls.Add(BatalBtn);
            panel2.Controls.Add(autoLabel6);
            panel2.Controls.Add(StokTokoDbl);
            panel2.Controls.Add(StokRumahDbl);
            panel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panel2.Location = new System.Drawing.Point(5, 152);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(537, 180);
            panel2.TabIndex = 1;
            // 
            // autoLabel10
            // 
            autoLabel10.AutoSize = false;
            autoLabel10.DX = -95;
            autoLabel10.DY = 4;
            autoLabel10.LabeledControl = StokGudangDbl;
            autoLabel10.Location = new System.Drawing.Point(20, 83);
            autoLabel10.Name = "autoLabel10";
            autoLabel10.Size = new System.Drawing.Size(91, 15);
            autoLabel10.TabIndex = 18;
            autoLabel10.Text = "Stok Gudang";
            // 
            // StokGudangDbl
            // 
            StokGudangDbl.BeforeTouchSize = new Size(68, 23);
            StokGudangDbl.DoubleValue = 0D;
            StokGudangDbl.Location = new System.Drawing.Point(115, 79);
            StokGudangDbl.Name = "StokGudangDbl";
            StokGudangDbl.Size = new Size(68, 23);
            StokGudangDbl.TabIndex = 17;
            StokGudangDbl.Text = "0,00";
            // 
            // autoLabel5
            // 
            autoLabel5.AutoSize = false;
            autoLabel5.Location = new System.Drawing.Point(20, 54);
            autoLabel5.Name = "autoLabel5";
            autoLabel5.Size = new System.Drawing.Size(91, 15);
            autoLabel5.TabIndex = 16;
            autoLabel5.Text = "Stok Rumah";
            // 
            // autoLabel8
            // 
            autoLabel8.AutoSize = false;
            autoLabel8.Location = new System.Drawing.Point(330, 8);
            autoLabel8.Name = "autoLabel8";
            autoLabel8.Size = new System.Drawing.Size(127, 15);
            autoLabel8.TabIndex = 15;
            autoLabel8.Text = "Tanggal Penyesuaian";
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Location = new System.Drawing.Point(330, 33);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(182, 23);
            dateTimePicker1.TabIndex = 14;
            // 
            // SimpanBtn
            // 
            SimpanBtn.AccessibleName = "Button";
            SimpanBtn.BackColor = System.Drawing.Color.FromArgb(255, 192, 255, 192);
            SimpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            SimpanBtn.Location = new System.Drawing.Point(330, 66);
            SimpanBtn.Name = "SimpanBtn";
            SimpanBtn.Size = new System.Drawing.Size(88, 38);
            SimpanBtn.Style.BackColor = System.Drawing.Color.FromArgb(255, 192, 255, 192);
            SimpanBtn.TabIndex = 3;
            SimpanBtn.Text = "Sesuaikan";
            SimpanBtn.UseVisualStyleBackColor = false;
            SimpanBtn.Click += SimpanBtn_Click;
            // 
            // BatalBtn
            // 
            BatalBtn.AccessibleName = "Button";
            BatalBtn.BackColor = System.Drawing.Color.Gray;
            BatalBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            BatalBtn.ForeColor = System.Drawing.Color.White;
            BatalBtn.Location = new System.Drawing.Point(424, 66);
            BatalBtn.Name = "BatalBtn";
            BatalBtn.Size = new System.Drawing.Size(88, 38);
            BatalBtn.Style.BackColor = System.Drawing.Color.Gray;
            BatalBtn.Style.ForeColor = System.Drawing.Color.White;
            BatalBtn.TabIndex = 4;
            BatalBtn.Text = "Batal";
            BatalBtn.UseVisualStyleBackColor = false;
            BatalBtn.Click += BatalBtn_Click;
            // 
            // autoLabel6
            // 
            autoLabel6.AutoSize = false;
            autoLabel6.DX = -95;
            autoLabel6.DY = 4;
            autoLabel6.LabeledControl = StokTokoDbl;
            autoLabel6.Location = new System.Drawing.Point(20, 25);
            autoLabel6.Name = "autoLabel6";
            autoLabel6.Size = new System.Drawing.Size(91, 15);
            autoLabel6.TabIndex = 9;
            autoLabel6.Text = "Stok Toko";
            // 
            // StokTokoDbl
            // 
            StokTokoDbl.BeforeTouchSize = new Size(68, 23);
            StokTokoDbl.DoubleValue = 0D;
            StokTokoDbl.Location = new System.Drawing.Point(115, 21);
            StokTokoDbl.Name = "StokTokoDbl";
            StokTokoDbl.Size = new Size(68, 23);
            StokTokoDbl.TabIndex = 1;
            StokTokoDbl.Text = "0,00";
            StokTokoDbl.TextChanged += penyesuaianDbl_TextChanged;
            // 
            // StokRumahDbl
            // 
            StokRumahDbl.BeforeTouchSize = new Size(68, 23);
            StokRumahDbl.DoubleValue = 10D;
            StokRumahDbl.Location = new System.Drawing.Point(115, 50);
            StokRumahDbl.Name = "StokRumahDbl";
            StokRumahDbl.Size = new Size(68, 23);
            StokRumahDbl.TabIndex = 0;
            StokRumahDbl.Text = "00,00";
            // 
            // stok_gudang
            // 
            stok_gudang.BeforeTouchSize = new Size(68, 23);
            stok_gudang.DoubleValue = 0D;
            stok_gudang.Location = new System.Drawing.Point(189, 79);
            stok_gudang.Name = "stok_gudang";
            stok_gudang.Size = new Size(68, 23);
            stok_gudang.TabIndex = 21;
            stok_gudang.Text = "0,00";
            stok_gudang.Visible = false;
            // 
            // Stok_toko
            // 
            Stok_toko.BeforeTouchSize = new Size(68, 23);
            Stok_toko.DoubleValue = 0D;
            Stok_toko.Location = new System.Drawing.Point(189, 21);
            Stok_toko.Name = "Stok_toko";
            Stok_toko.Size = new Size(68, 23);
            Stok_toko.TabIndex = 20;
            Stok_toko.Text = "0,00";
            Stok_toko.Visible = false;
            // 
            // stok_rumah
            // 
            stok_rumah.BeforeTouchSize = new Size(68, 23);
            stok_rumah.DoubleValue = 10D;
            stok_rumah.Location = new System.Drawing.Point(189, 50);
            stok_rumah.Name = "stok_rumah";
            stok_rumah.Size = new Size(68, 23);
            stok_rumah.TabIndex = 19;
            stok_rumah.Text = "10,00";
            stok_rumah.Visible = false;
            // 
            // PenyesuaianStokForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.SeaShell;
            ClientSize = new System.Drawing.Size(549, 351);
            Controls.Add(panel2);
            Controls.Add(panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PenyesuaianStokForm";
            StartPosition = FormStartPosition.CenterParent;
            Style.BackColor = System.Drawing.Color.SeaShell;
            Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Penyesuaian Stok";
            Load += PenyesuaianStokForm_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)satuanTxt).EndInit();
            ((System.ComponentModel.ISupportInitialize)kategoriTxt).EndInit();
            ((System.ComponentModel.ISupportInitialize)namaBarangTxt).EndInit();
            ((System.ComponentModel.ISupportInitialize)kodeBarangTxt).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)StokGudangDbl).EndInit();
            ((System.ComponentModel.ISupportInitialize)StokTokoDbl).EndInit();
            ((System.ComponentModel.ISupportInitialize)StokRumahDbl).EndInit();
            ((System.ComponentModel.ISupportInitialize)stok_gudang).EndInit();
            ((System.ComponentModel.ISupportInitialize)Stok_toko).EndInit();
            ((System.ComponentModel.ISupportInitialize)stok_rumah).EndInit();
            ResumeLayout(false);
        }
    }
}
