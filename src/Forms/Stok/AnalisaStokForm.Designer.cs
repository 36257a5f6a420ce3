using SoftwareApotek.Forms.Barang;

namespace SoftwareApotek.Forms.Stok
{
    partial class AnalisaStokForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.keluarBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.cariBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.dgBarang = new System.Windows.Forms.DataGridView();
            this.ckode_inventory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namabarangDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cstok_toko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clokasi_toko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cstok_rumah = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clokasi_rumah = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_stokGudang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clokasi_gudang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.satuanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.satuan2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.charga_beli_akhir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.analisaStok2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetGrid = new DataSetGrid();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.supplierCombo = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dg2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namabarangDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lokasitokoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lokasirumahDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stokgudangDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lokasigudangDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.satuanDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.satuan2DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.januariDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rekapTerjualBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.manualBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.cetakStokBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.kartuStokBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.excelBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progress = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.jmltxt = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.loadkode = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.cariBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analisaStok2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGrid)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rekapTerjualBindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadkode)).BeginInit();
            this.SuspendLayout();
            // 
            // keluarBtn
            // 
            this.keluarBtn.AccessibleName = "Button";
            this.keluarBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.keluarBtn.BackColor = System.Drawing.Color.Gray;
            this.keluarBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.keluarBtn.ForeColor = System.Drawing.Color.White;
            this.keluarBtn.Location = new System.Drawing.Point(3, 439);
            this.keluarBtn.Name = "keluarBtn";
            this.keluarBtn.Size = new System.Drawing.Size(167, 28);
            this.keluarBtn.Style.BackColor = System.Drawing.Color.Gray;
            this.keluarBtn.Style.ForeColor = System.Drawing.Color.White;
            this.keluarBtn.TabIndex = 13;
            this.keluarBtn.Text = "Tutup Form";
            this.keluarBtn.UseVisualStyleBackColor = false;
            this.keluarBtn.Click += new System.EventHandler(this.keluarBtn_Click);
            // 
            // autoLabel1
            // 
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel1.Location = new System.Drawing.Point(24, 28);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(79, 15);
            this.autoLabel1.TabIndex = 12;
            this.autoLabel1.Text = "Nama Barang";
            // 
            // cariBrgTxt
            // 
            this.cariBrgTxt.BeforeTouchSize = new System.Drawing.Size(287, 20);
            this.cariBrgTxt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cariBrgTxt.Location = new System.Drawing.Point(106, 25);
            this.cariBrgTxt.Name = "cariBrgTxt";
            this.cariBrgTxt.Size = new System.Drawing.Size(214, 23);
            this.cariBrgTxt.TabIndex = 10;
            this.cariBrgTxt.TextChanged += new System.EventHandler(this.cariBrgTxt_TextChanged);
            this.cariBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cariBrgTxt_KeyDown);
            // 
            // dgBarang
            // 
            this.dgBarang.AllowUserToAddRows = false;
            this.dgBarang.AllowUserToDeleteRows = false;
            this.dgBarang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgBarang.AutoGenerateColumns = false;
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
            this.ckode_inventory,
            this.namabarangDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.cstok_toko,
            this.clokasi_toko,
            this.cstok_rumah,
            this.clokasi_rumah,
            this.c_stokGudang,
            this.clokasi_gudang,
            this.satuanDataGridViewTextBoxColumn,
            this.orderDataGridViewTextBoxColumn,
            this.satuan2DataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.charga_beli_akhir,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11});
            this.dgBarang.DataSource = this.analisaStok2BindingSource;
            this.dgBarang.Location = new System.Drawing.Point(11, 10);
            this.dgBarang.Name = "dgBarang";
            this.dgBarang.RowHeadersWidth = 10;
            this.dgBarang.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgBarang.Size = new System.Drawing.Size(1090, 458);
            this.dgBarang.TabIndex = 11;
            this.dgBarang.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBarang_CellContentClick);
            this.dgBarang.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBarang_CellDoubleClick);
            this.dgBarang.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBarang_CellValueChanged);
            this.dgBarang.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgBarang_CellValueNeeded);
            this.dgBarang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgBarang_KeyDown);
            // 
            // ckode_inventory
            // 
            this.ckode_inventory.DataPropertyName = "kode_inventory";
            this.ckode_inventory.HeaderText = "Kode Inventory";
            this.ckode_inventory.Name = "ckode_inventory";
            // 
            // namabarangDataGridViewTextBoxColumn
            // 
            this.namabarangDataGridViewTextBoxColumn.DataPropertyName = "nama_barang";
            this.namabarangDataGridViewTextBoxColumn.HeaderText = "Nama Barang";
            this.namabarangDataGridViewTextBoxColumn.Name = "namabarangDataGridViewTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "merk";
            this.dataGridViewTextBoxColumn2.HeaderText = "Merk";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "aplikasi_barang";
            this.dataGridViewTextBoxColumn3.HeaderText = "Aplikasi Barang";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "kd_supplier";
            this.dataGridViewTextBoxColumn4.HeaderText = "Kode Supplier";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // cstok_toko
            // 
            this.cstok_toko.DataPropertyName = "stok_toko";
            this.cstok_toko.HeaderText = "Stok Toko";
            this.cstok_toko.Name = "cstok_toko";
            // 
            // clokasi_toko
            // 
            this.clokasi_toko.DataPropertyName = "lokasi_toko";
            this.clokasi_toko.HeaderText = "Lokasi Toko";
            this.clokasi_toko.Name = "clokasi_toko";
            // 
            // cstok_rumah
            // 
            this.cstok_rumah.DataPropertyName = "stok_rumah";
            this.cstok_rumah.HeaderText = "Stok Rumah";
            this.cstok_rumah.Name = "cstok_rumah";
            // 
            // clokasi_rumah
            // 
            this.clokasi_rumah.DataPropertyName = "lokasi_rumah";
            this.clokasi_rumah.HeaderText = "Lokasi Rumah";
            this.clokasi_rumah.Name = "clokasi_rumah";
            // 
            // c_stokGudang
            // 
            this.c_stokGudang.DataPropertyName = "stok_gudang";
            this.c_stokGudang.HeaderText = "Stok Gudang";
            this.c_stokGudang.Name = "c_stokGudang";
            // 
            // clokasi_gudang
            // 
            this.clokasi_gudang.DataPropertyName = "lokasi_gudang";
            this.clokasi_gudang.HeaderText = "Lokasi Gudang";
            this.clokasi_gudang.Name = "clokasi_gudang";
            // 
            // satuanDataGridViewTextBoxColumn
            // 
            this.satuanDataGridViewTextBoxColumn.DataPropertyName = "satuan";
            this.satuanDataGridViewTextBoxColumn.HeaderText = "Satuan";
            this.satuanDataGridViewTextBoxColumn.Name = "satuanDataGridViewTextBoxColumn";
            // 
            // orderDataGridViewTextBoxColumn
            // 
            this.orderDataGridViewTextBoxColumn.DataPropertyName = "order";
            this.orderDataGridViewTextBoxColumn.HeaderText = "Jml Order";
            this.orderDataGridViewTextBoxColumn.Name = "orderDataGridViewTextBoxColumn";
            // 
            // satuan2DataGridViewTextBoxColumn
            // 
            this.satuan2DataGridViewTextBoxColumn.DataPropertyName = "satuan2";
            this.satuan2DataGridViewTextBoxColumn.HeaderText = "Satuan2";
            this.satuan2DataGridViewTextBoxColumn.Name = "satuan2DataGridViewTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "tgl_order";
            this.dataGridViewTextBoxColumn7.HeaderText = "Tgl Order";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "tgl_masuk";
            this.dataGridViewTextBoxColumn8.HeaderText = "Tgl Masuk";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // charga_beli_akhir
            // 
            this.charga_beli_akhir.DataPropertyName = "harga_beli_akhir";
            this.charga_beli_akhir.HeaderText = "Harga Beli Akhir";
            this.charga_beli_akhir.Name = "charga_beli_akhir";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "harga_jual";
            this.dataGridViewTextBoxColumn10.HeaderText = "Harga Jual";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "tgl_terjual";
            this.dataGridViewTextBoxColumn11.HeaderText = "Tgl TerJual";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // analisaStok2BindingSource
            // 
            this.analisaStok2BindingSource.DataMember = "AnalisaStok2";
            this.analisaStok2BindingSource.DataSource = this.dataSetGrid;
            // 
            // dataSetGrid
            // 
            this.dataSetGrid.DataSetName = "DataSetGrid";
            this.dataSetGrid.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // autoLabel2
            // 
            this.autoLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel2.Location = new System.Drawing.Point(328, 28);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(50, 15);
            this.autoLabel2.TabIndex = 20;
            this.autoLabel2.Text = "Supplier";
            // 
            // supplierCombo
            // 
            this.supplierCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.supplierCombo.FormattingEnabled = true;
            this.supplierCombo.Location = new System.Drawing.Point(385, 25);
            this.supplierCombo.Name = "supplierCombo";
            this.supplierCombo.Size = new System.Drawing.Size(85, 21);
            this.supplierCombo.TabIndex = 21;
            this.supplierCombo.SelectedIndexChanged += new System.EventHandler(this.kategoriCombo_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dg2);
            this.panel1.Controls.Add(this.dgBarang);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1111, 478);
            this.panel1.TabIndex = 22;
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = false;
            this.dg2.AutoGenerateColumns = false;
            this.dg2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.namabarangDataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.lokasitokoDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn14,
            this.lokasirumahDataGridViewTextBoxColumn,
            this.stokgudangDataGridViewTextBoxColumn,
            this.lokasigudangDataGridViewTextBoxColumn,
            this.satuanDataGridViewTextBoxColumn1,
            this.orderDataGridViewTextBoxColumn1,
            this.satuan2DataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.januariDataGridViewTextBoxColumn});
            this.dg2.DataSource = this.rekapTerjualBindingSource;
            this.dg2.Location = new System.Drawing.Point(11, 10);
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = true;
            this.dg2.Size = new System.Drawing.Size(1090, 458);
            this.dg2.TabIndex = 12;
            this.dg2.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "kode_inventory";
            this.dataGridViewTextBoxColumn5.HeaderText = "kode_inventory";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // namabarangDataGridViewTextBoxColumn1
            // 
            this.namabarangDataGridViewTextBoxColumn1.DataPropertyName = "nama_barang";
            this.namabarangDataGridViewTextBoxColumn1.HeaderText = "nama_barang";
            this.namabarangDataGridViewTextBoxColumn1.Name = "namabarangDataGridViewTextBoxColumn1";
            this.namabarangDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "merk";
            this.dataGridViewTextBoxColumn6.HeaderText = "merk";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "aplikasi_barang";
            this.dataGridViewTextBoxColumn9.HeaderText = "aplikasi_barang";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "kd_supplier";
            this.dataGridViewTextBoxColumn12.HeaderText = "kd_supplier";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "stok_toko";
            this.dataGridViewTextBoxColumn13.HeaderText = "stok_toko";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // lokasitokoDataGridViewTextBoxColumn
            // 
            this.lokasitokoDataGridViewTextBoxColumn.DataPropertyName = "lokasi_toko";
            this.lokasitokoDataGridViewTextBoxColumn.HeaderText = "lokasi_toko";
            this.lokasitokoDataGridViewTextBoxColumn.Name = "lokasitokoDataGridViewTextBoxColumn";
            this.lokasitokoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "stok_rumah";
            this.dataGridViewTextBoxColumn14.HeaderText = "stok_rumah";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // lokasirumahDataGridViewTextBoxColumn
            // 
            this.lokasirumahDataGridViewTextBoxColumn.DataPropertyName = "lokasi_rumah";
            this.lokasirumahDataGridViewTextBoxColumn.HeaderText = "lokasi_rumah";
            this.lokasirumahDataGridViewTextBoxColumn.Name = "lokasirumahDataGridViewTextBoxColumn";
            this.lokasirumahDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stokgudangDataGridViewTextBoxColumn
            // 
            this.stokgudangDataGridViewTextBoxColumn.DataPropertyName = "stok_gudang";
            this.stokgudangDataGridViewTextBoxColumn.HeaderText = "stok_gudang";
            this.stokgudangDataGridViewTextBoxColumn.Name = "stokgudangDataGridViewTextBoxColumn";
            this.stokgudangDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lokasigudangDataGridViewTextBoxColumn
            // 
            this.lokasigudangDataGridViewTextBoxColumn.DataPropertyName = "lokasi_gudang";
            this.lokasigudangDataGridViewTextBoxColumn.HeaderText = "lokasi_gudang";
            this.lokasigudangDataGridViewTextBoxColumn.Name = "lokasigudangDataGridViewTextBoxColumn";
            this.lokasigudangDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // satuanDataGridViewTextBoxColumn1
            // 
            this.satuanDataGridViewTextBoxColumn1.DataPropertyName = "satuan";
            this.satuanDataGridViewTextBoxColumn1.HeaderText = "satuan";
            this.satuanDataGridViewTextBoxColumn1.Name = "satuanDataGridViewTextBoxColumn1";
            this.satuanDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // orderDataGridViewTextBoxColumn1
            // 
            this.orderDataGridViewTextBoxColumn1.DataPropertyName = "order";
            this.orderDataGridViewTextBoxColumn1.HeaderText = "order";
            this.orderDataGridViewTextBoxColumn1.Name = "orderDataGridViewTextBoxColumn1";
            this.orderDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // satuan2DataGridViewTextBoxColumn1
            // 
            this.satuan2DataGridViewTextBoxColumn1.DataPropertyName = "satuan2";
            this.satuan2DataGridViewTextBoxColumn1.HeaderText = "satuan2";
            this.satuan2DataGridViewTextBoxColumn1.Name = "satuan2DataGridViewTextBoxColumn1";
            this.satuan2DataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "tgl_order";
            this.dataGridViewTextBoxColumn15.HeaderText = "tgl_order";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "tgl_masuk";
            this.dataGridViewTextBoxColumn16.HeaderText = "tgl_masuk";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "harga_beli_akhir";
            this.dataGridViewTextBoxColumn17.HeaderText = "harga_beli_akhir";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "harga_jual";
            this.dataGridViewTextBoxColumn18.HeaderText = "harga_jual";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "tgl_terjual";
            this.dataGridViewTextBoxColumn19.HeaderText = "tgl_terjual";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // januariDataGridViewTextBoxColumn
            // 
            this.januariDataGridViewTextBoxColumn.DataPropertyName = "januari";
            this.januariDataGridViewTextBoxColumn.HeaderText = "januari";
            this.januariDataGridViewTextBoxColumn.Name = "januariDataGridViewTextBoxColumn";
            this.januariDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // rekapTerjualBindingSource
            // 
            this.rekapTerjualBindingSource.DataMember = "RekapTerjual";
            this.rekapTerjualBindingSource.DataSource = this.dataSetGrid;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.sfButton1);
            this.panel2.Controls.Add(this.manualBtn);
            this.panel2.Controls.Add(this.cetakStokBtn);
            this.panel2.Controls.Add(this.keluarBtn);
            this.panel2.Location = new System.Drawing.Point(1122, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(175, 478);
            this.panel2.TabIndex = 25;
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.Location = new System.Drawing.Point(7, 100);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(153, 28);
            this.sfButton1.TabIndex = 25;
            this.sfButton1.Text = "Rekap Terjual";
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click_2);
            // 
            // manualBtn
            // 
            this.manualBtn.AccessibleName = "Button";
            this.manualBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.manualBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.manualBtn.Location = new System.Drawing.Point(7, 54);
            this.manualBtn.Name = "manualBtn";
            this.manualBtn.Size = new System.Drawing.Size(153, 28);
            this.manualBtn.TabIndex = 24;
            this.manualBtn.Text = "Rubah Manual";
            this.manualBtn.Click += new System.EventHandler(this.sfButton1_Click_1);
            // 
            // cetakStokBtn
            // 
            this.cetakStokBtn.AccessibleName = "Button";
            this.cetakStokBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cetakStokBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.cetakStokBtn.Location = new System.Drawing.Point(7, 9);
            this.cetakStokBtn.Name = "cetakStokBtn";
            this.cetakStokBtn.Size = new System.Drawing.Size(153, 28);
            this.cetakStokBtn.TabIndex = 23;
            this.cetakStokBtn.Text = "Preview Cetak";
            this.cetakStokBtn.Click += new System.EventHandler(this.cetakStokBtn_Click);
            // 
            // kartuStokBtn
            // 
            this.kartuStokBtn.AccessibleName = "Button";
            this.kartuStokBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.kartuStokBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.kartuStokBtn.Location = new System.Drawing.Point(1189, 8);
            this.kartuStokBtn.Name = "kartuStokBtn";
            this.kartuStokBtn.Size = new System.Drawing.Size(108, 45);
            this.kartuStokBtn.TabIndex = 29;
            this.kartuStokBtn.Text = "Kartu Stok";
            this.kartuStokBtn.Click += new System.EventHandler(this.kartuStokBtn_Click);
            // 
            // excelBtn
            // 
            this.excelBtn.AccessibleName = "Button";
            this.excelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.excelBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.excelBtn.Location = new System.Drawing.Point(998, 8);
            this.excelBtn.Name = "excelBtn";
            this.excelBtn.Size = new System.Drawing.Size(108, 45);
            this.excelBtn.TabIndex = 30;
            this.excelBtn.Text = "Impor Excel";
            this.excelBtn.Click += new System.EventHandler(this.excelBtn_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // progress
            // 
            this.progress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progress.Location = new System.Drawing.Point(966, 7);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(17, 15);
            this.progress.TabIndex = 32;
            this.progress.Text = "%";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(630, 25);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(362, 23);
            this.progressBar1.TabIndex = 31;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // jmltxt
            // 
            this.jmltxt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.jmltxt.Location = new System.Drawing.Point(630, 8);
            this.jmltxt.Name = "jmltxt";
            this.jmltxt.Size = new System.Drawing.Size(17, 15);
            this.jmltxt.TabIndex = 33;
            this.jmltxt.Text = "%";
            // 
            // loadkode
            // 
            this.loadkode.BeforeTouchSize = new System.Drawing.Size(287, 20);
            this.loadkode.Enabled = false;
            this.loadkode.Location = new System.Drawing.Point(663, 3);
            this.loadkode.Name = "loadkode";
            this.loadkode.Size = new System.Drawing.Size(287, 20);
            this.loadkode.TabIndex = 34;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xlsx";
            // 
            // AnalisaStokForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1302, 542);
            this.Controls.Add(this.loadkode);
            this.Controls.Add(this.jmltxt);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.excelBtn);
            this.Controls.Add(this.kartuStokBtn);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.supplierCombo);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.cariBrgTxt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalisaStokForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "AnalisaStokForm";
            this.Load += new System.EventHandler(this.AnalisaStokForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cariBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analisaStok2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rekapTerjualBindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadkode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Syncfusion.WinForms.Controls.SfButton keluarBtn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariBrgTxt;
        private System.Windows.Forms.DataGridView dgBarang;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private System.Windows.Forms.ComboBox supplierCombo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.WinForms.Controls.SfButton cetakStokBtn;
        private Syncfusion.WinForms.Controls.SfButton kartuStokBtn;
        private Syncfusion.WinForms.Controls.SfButton excelBtn;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel progress;
        private System.Windows.Forms.DataGridViewTextBoxColumn hargabelirata2DataGridViewTextBoxColumn;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kodeinventoryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn merkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aplikasibarangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kdsupplierDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hargabeliakhirDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hargajualDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stoktokoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stokrumahDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tglorderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tglmasukDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tglterjualDataGridViewTextBoxColumn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel jmltxt;
        private System.Windows.Forms.BindingSource analisaStok2BindingSource;
        private DataSetGrid dataSetGrid;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt loadkode;
        private Syncfusion.WinForms.Controls.SfButton manualBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckode_inventory;
        private System.Windows.Forms.DataGridViewTextBoxColumn namabarangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn cstok_toko;
        private System.Windows.Forms.DataGridViewTextBoxColumn clokasi_toko;
        private System.Windows.Forms.DataGridViewTextBoxColumn cstok_rumah;
        private System.Windows.Forms.DataGridViewTextBoxColumn clokasi_rumah;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_stokGudang;
        private System.Windows.Forms.DataGridViewTextBoxColumn clokasi_gudang;
        private System.Windows.Forms.DataGridViewTextBoxColumn satuanDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn satuan2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn charga_beli_akhir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private Syncfusion.WinForms.Controls.SfButton sfButton1;
        private System.Windows.Forms.DataGridView dg2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn namabarangDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn lokasitokoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn lokasirumahDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stokgudangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lokasigudangDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn satuanDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn satuan2DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn januariDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn februariDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maretDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aprilDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn juniDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn juliDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agustusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sepetemberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oktoberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nopemberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn desemberDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource rekapTerjualBindingSource;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
