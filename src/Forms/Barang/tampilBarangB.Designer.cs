namespace SoftwareApotek.Forms.Barang
{
    partial class tampilBarangB
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgBarang = new System.Windows.Forms.DataGridView();
            this.dataBarangv2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetGrid = new DataSetGrid();
            this.cariBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.keluarBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.cetakBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kodeinventoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namabarangDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.merkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aplikasibarangDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.satuanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kdsupplierDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stoktokoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stokgudangDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stokrumahDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tglorderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tglmasukDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hargajualDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hargabeliakhirDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tglterjualDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBarangv2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariBrgTxt)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgBarang
            // 
            this.dgBarang.AllowUserToAddRows = false;
            this.dgBarang.AllowUserToDeleteRows = false;
            this.dgBarang.AutoGenerateColumns = false;
            this.dgBarang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBarang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgBarang.ColumnHeadersHeight = 40;
            this.dgBarang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kodeinventoryDataGridViewTextBoxColumn,
            this.namabarangDataGridViewTextBoxColumn,
            this.merkDataGridViewTextBoxColumn,
            this.aplikasibarangDataGridViewTextBoxColumn,
            this.satuanDataGridViewTextBoxColumn,
            this.kdsupplierDataGridViewTextBoxColumn,
            this.stoktokoDataGridViewTextBoxColumn,
            this.stokgudangDataGridViewTextBoxColumn,
            this.stokrumahDataGridViewTextBoxColumn,
            this.tglorderDataGridViewTextBoxColumn,
            this.tglmasukDataGridViewTextBoxColumn,
            this.hargajualDataGridViewTextBoxColumn,
            this.hargabeliakhirDataGridViewTextBoxColumn,
            this.tglterjualDataGridViewTextBoxColumn});
            this.dgBarang.DataSource = this.dataBarangv2BindingSource;
            this.dgBarang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBarang.Location = new System.Drawing.Point(0, 0);
            this.dgBarang.Name = "dgBarang";
            this.dgBarang.ReadOnly = true;
            this.dgBarang.RowHeadersWidth = 10;
            this.dgBarang.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgBarang.Size = new System.Drawing.Size(1275, 368);
            this.dgBarang.TabIndex = 1;
            this.dgBarang.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBarang_CellContentClick);
            this.dgBarang.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBarang_CellDoubleClick);
            this.dgBarang.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBarang_CellEnter);
            this.dgBarang.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgBarang_CellFormatting);
            this.dgBarang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgBarang_KeyDown);
            // 
            // dataBarangv2BindingSource
            // 
            this.dataBarangv2BindingSource.DataMember = "DataBarangv2";
            this.dataBarangv2BindingSource.DataSource = this.dataSetGrid;
            // 
            // dataSetGrid
            // 
            this.dataSetGrid.DataSetName = "DataSetGrid";
            this.dataSetGrid.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cariBrgTxt
            // 
            this.cariBrgTxt.BeforeTouchSize = new System.Drawing.Size(560, 23);
            this.cariBrgTxt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cariBrgTxt.Location = new System.Drawing.Point(87, 7);
            this.cariBrgTxt.Name = "cariBrgTxt";
            this.cariBrgTxt.Size = new System.Drawing.Size(560, 23);
            this.cariBrgTxt.TabIndex = 0;
            this.cariBrgTxt.TextChanged += new System.EventHandler(this.cari_TextChanged);
            this.cariBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cari_KeyDown);
            // 
            // autoLabel1
            // 
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel1.Location = new System.Drawing.Point(5, 10);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(79, 15);
            this.autoLabel1.TabIndex = 2;
            this.autoLabel1.Text = "Nama Barang";
            // 
            // keluarBtn
            // 
            this.keluarBtn.AccessibleName = "Button";
            this.keluarBtn.BackColor = System.Drawing.Color.Gray;
            this.keluarBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.keluarBtn.ForeColor = System.Drawing.Color.White;
            this.keluarBtn.Location = new System.Drawing.Point(1101, 7);
            this.keluarBtn.Name = "keluarBtn";
            this.keluarBtn.Size = new System.Drawing.Size(96, 28);
            this.keluarBtn.Style.BackColor = System.Drawing.Color.Gray;
            this.keluarBtn.Style.ForeColor = System.Drawing.Color.White;
            this.keluarBtn.TabIndex = 3;
            this.keluarBtn.Text = "Tutup Form";
            this.keluarBtn.UseVisualStyleBackColor = false;
            this.keluarBtn.Click += new System.EventHandler(this.keluarBtn_Click);
            // 
            // cetakBtn
            // 
            this.cetakBtn.AccessibleName = "Button";
            this.cetakBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.cetakBtn.Location = new System.Drawing.Point(999, 7);
            this.cetakBtn.Name = "cetakBtn";
            this.cetakBtn.Size = new System.Drawing.Size(96, 28);
            this.cetakBtn.TabIndex = 9;
            this.cetakBtn.Text = "Cetak";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgBarang);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1275, 368);
            this.panel1.TabIndex = 10;
            // 
            // kodeinventoryDataGridViewTextBoxColumn
            // 
            this.kodeinventoryDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.kodeinventoryDataGridViewTextBoxColumn.DataPropertyName = "kode_inventory";
            this.kodeinventoryDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.kodeinventoryDataGridViewTextBoxColumn.HeaderText = "Kode Inventory";
            this.kodeinventoryDataGridViewTextBoxColumn.Name = "kodeinventoryDataGridViewTextBoxColumn";
            this.kodeinventoryDataGridViewTextBoxColumn.ReadOnly = true;
            this.kodeinventoryDataGridViewTextBoxColumn.Width = 110;
            // 
            // namabarangDataGridViewTextBoxColumn
            // 
            this.namabarangDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.namabarangDataGridViewTextBoxColumn.DataPropertyName = "nama_barang";
            this.namabarangDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.namabarangDataGridViewTextBoxColumn.HeaderText = "Nama Barang";
            this.namabarangDataGridViewTextBoxColumn.Name = "namabarangDataGridViewTextBoxColumn";
            this.namabarangDataGridViewTextBoxColumn.ReadOnly = true;
            this.namabarangDataGridViewTextBoxColumn.Width = 200;
            // 
            // merkDataGridViewTextBoxColumn
            // 
            this.merkDataGridViewTextBoxColumn.DataPropertyName = "merk";
            this.merkDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.merkDataGridViewTextBoxColumn.HeaderText = "Merk";
            this.merkDataGridViewTextBoxColumn.Name = "merkDataGridViewTextBoxColumn";
            this.merkDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aplikasibarangDataGridViewTextBoxColumn
            // 
            this.aplikasibarangDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.aplikasibarangDataGridViewTextBoxColumn.DataPropertyName = "aplikasi_barang";
            this.aplikasibarangDataGridViewTextBoxColumn.FillWeight = 938.071F;
            this.aplikasibarangDataGridViewTextBoxColumn.HeaderText = "Aplikasi Barang";
            this.aplikasibarangDataGridViewTextBoxColumn.Name = "aplikasibarangDataGridViewTextBoxColumn";
            this.aplikasibarangDataGridViewTextBoxColumn.ReadOnly = true;
            this.aplikasibarangDataGridViewTextBoxColumn.Visible = false;
            this.aplikasibarangDataGridViewTextBoxColumn.Width = 180;
            // 
            // satuanDataGridViewTextBoxColumn
            // 
            this.satuanDataGridViewTextBoxColumn.DataPropertyName = "satuan";
            this.satuanDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.satuanDataGridViewTextBoxColumn.HeaderText = "Satuan";
            this.satuanDataGridViewTextBoxColumn.Name = "satuanDataGridViewTextBoxColumn";
            this.satuanDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kdsupplierDataGridViewTextBoxColumn
            // 
            this.kdsupplierDataGridViewTextBoxColumn.DataPropertyName = "kd_supplier";
            this.kdsupplierDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.kdsupplierDataGridViewTextBoxColumn.HeaderText = "Suplier";
            this.kdsupplierDataGridViewTextBoxColumn.Name = "kdsupplierDataGridViewTextBoxColumn";
            this.kdsupplierDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stoktokoDataGridViewTextBoxColumn
            // 
            this.stoktokoDataGridViewTextBoxColumn.DataPropertyName = "stok_toko";
            this.stoktokoDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.stoktokoDataGridViewTextBoxColumn.HeaderText = "Stok Toko";
            this.stoktokoDataGridViewTextBoxColumn.Name = "stoktokoDataGridViewTextBoxColumn";
            this.stoktokoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stokgudangDataGridViewTextBoxColumn
            // 
            this.stokgudangDataGridViewTextBoxColumn.DataPropertyName = "stok_gudang";
            this.stokgudangDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.stokgudangDataGridViewTextBoxColumn.HeaderText = "Stok Gudang";
            this.stokgudangDataGridViewTextBoxColumn.Name = "stokgudangDataGridViewTextBoxColumn";
            this.stokgudangDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stokrumahDataGridViewTextBoxColumn
            // 
            this.stokrumahDataGridViewTextBoxColumn.DataPropertyName = "stok_rumah";
            this.stokrumahDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.stokrumahDataGridViewTextBoxColumn.HeaderText = "Stok Rumah";
            this.stokrumahDataGridViewTextBoxColumn.Name = "stokrumahDataGridViewTextBoxColumn";
            this.stokrumahDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tglorderDataGridViewTextBoxColumn
            // 
            this.tglorderDataGridViewTextBoxColumn.DataPropertyName = "tgl_order";
            this.tglorderDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.tglorderDataGridViewTextBoxColumn.HeaderText = "Tgl Order";
            this.tglorderDataGridViewTextBoxColumn.Name = "tglorderDataGridViewTextBoxColumn";
            this.tglorderDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tglmasukDataGridViewTextBoxColumn
            // 
            this.tglmasukDataGridViewTextBoxColumn.DataPropertyName = "tgl_masuk";
            this.tglmasukDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.tglmasukDataGridViewTextBoxColumn.HeaderText = "Tgl Masuk";
            this.tglmasukDataGridViewTextBoxColumn.Name = "tglmasukDataGridViewTextBoxColumn";
            this.tglmasukDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // hargajualDataGridViewTextBoxColumn
            // 
            this.hargajualDataGridViewTextBoxColumn.DataPropertyName = "harga_jual";
            this.hargajualDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.hargajualDataGridViewTextBoxColumn.HeaderText = "Harga Jual";
            this.hargajualDataGridViewTextBoxColumn.Name = "hargajualDataGridViewTextBoxColumn";
            this.hargajualDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // hargabeliakhirDataGridViewTextBoxColumn
            // 
            this.hargabeliakhirDataGridViewTextBoxColumn.DataPropertyName = "harga_beli_akhir";
            this.hargabeliakhirDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.hargabeliakhirDataGridViewTextBoxColumn.HeaderText = "Harga Beli Akhir";
            this.hargabeliakhirDataGridViewTextBoxColumn.Name = "hargabeliakhirDataGridViewTextBoxColumn";
            this.hargabeliakhirDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tglterjualDataGridViewTextBoxColumn
            // 
            this.tglterjualDataGridViewTextBoxColumn.DataPropertyName = "tgl_terjual";
            this.tglterjualDataGridViewTextBoxColumn.FillWeight = 35.533F;
            this.tglterjualDataGridViewTextBoxColumn.HeaderText = "Tgl Terjual";
            this.tglterjualDataGridViewTextBoxColumn.Name = "tglterjualDataGridViewTextBoxColumn";
            this.tglterjualDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tampilBarangB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1285, 450);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cetakBtn);
            this.Controls.Add(this.keluarBtn);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.cariBrgTxt);
            this.Name = "tampilBarangB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Cari Data Barang Transaksi Beli";
            this.Load += new System.EventHandler(this.tampilBarang_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tampilBarangB_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBarangv2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariBrgTxt)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgBarang;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariBrgTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.WinForms.Controls.SfButton keluarBtn;
        private Syncfusion.WinForms.Controls.SfButton cetakBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hargabelirata2DataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource dataBarangv2BindingSource;
        private DataSetGrid dataSetGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn kodeinventoryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn namabarangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn merkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aplikasibarangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn satuanDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kdsupplierDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stoktokoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stokgudangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stokrumahDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tglorderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tglmasukDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hargajualDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hargabeliakhirDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tglterjualDataGridViewTextBoxColumn;
    }
}
