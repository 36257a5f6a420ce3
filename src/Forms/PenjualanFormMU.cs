/*
 * A sales-entry form builds a note whose line items carry a base selling price, an MU price and a
 * purchase cost, all kept in the dgBeli grid. An item lookup fills the entry fields, addItems
 * copies them into a new grid row with derived subtotals, and HitungTotal re-sums the grid into
 * the total boxes after each add, delete or discount change. Saving reads those total boxes and
 * every grid row into a tb_jual with its detail list and passes it to BayarJualForm with the MU
 * grand total as the amount due. The form is reset through Baru only when that dialog reports
 * LUNAS, so an unfinished payment leaves the note intact for another try.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SoftwareApotek.Forms {
    public class PenjualanFormMU : Syncfusion.WinForms.Controls.SfForm {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox GrandTotalDec;
        private System.Windows.Forms.DataGridView dgBeli;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox jumlhDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel15;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaJualDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel12;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeBrgTxt;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaBrgTxt;
        private System.Windows.Forms.Panel panel3;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt noNotaTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kodeKonsumenText;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaKonsumenText;
        private System.Windows.Forms.Panel panel4;
        private Syncfusion.WinForms.Controls.SfButton addBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private Syncfusion.WinForms.Controls.SfButton tutupBtn;
        private Syncfusion.WinForms.Controls.SfButton hapusBtn;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox diskonRpDec;
        private Syncfusion.Windows.Forms.Tools.PercentTextBox diskonDbl;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalSubtotaldec;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt KeteranganText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.AutoLabel satuanLabel;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox PembulatanText;
        private System.Windows.Forms.ComboBox statusNotaCombo;
        private System.Windows.Forms.DataGridView dglokasi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLokasi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cjmlStok;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaBeliDec;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalPokok;
        private System.Windows.Forms.DataGridView dglokasi2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_kodebrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_namabrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_satuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_harga;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_subtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_hargamu;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_subtotalmu;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_harga_pokok;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_subtotal_pokok;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_laba;
        private System.Windows.Forms.DataGridViewTextBoxColumn clok;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel14;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaJualMUdec;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox GrandTotalDecMU;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalSubtotal_mu;
        /// <summary>
        /// Shared item-lookup helper used by dgBeli_DoubleClick_1; kodeBrgTxt_KeyDown declares a
        /// local of the same name that shadows it.
        /// </summary>
        SoftwareApotek.Class.BarangClass barangClass = new SoftwareApotek.Class.BarangClass();
        SoftwareApotek.Class.StokAkhir stk = new SoftwareApotek.Class.StokAkhir();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Title-bar styling runs after InitializeComponent so it overrides designer defaults; the
        /// font line assigns one Font object to both the form and its title bar.
        /// </summary>
        public PenjualanFormMU() {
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
            this.Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

       
        /// <summary>
        /// Disposing the form closes it and releases its controls directly, with no prompt about
        /// rows still in the grid.
        /// </summary>
        private void tutupBtn_Click(object sender, EventArgs e) {
            this.Dispose();
        }

        /// <summary>
        /// F7 opens the customer picker modally and reads its code, name and discount back once it
        /// closes; the picker's discount is divided by 100, so 10 becomes 0.10 in the percent box.
        /// Setting diskonDbl fires diskonDbl_TextChanged, which recomputes the totals.
        /// </summary>
        private void kodeKonsumenText_KeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.F7) {
                KonsumenForm kons = new KonsumenForm();
                kons.ShowInTaskbar = false;
                kons.cari = true;
                kons.ShowDialog();
                kodeKonsumenText.Text = kons.kode;
                namaKonsumenText.Text = kons.nama;
                diskonDbl.DoubleValue = kons.diskon / 100d;
                kons.Dispose();
            } else if (e.KeyCode == Keys.Enter) {
                // Enter looks up the typed code, copies the stored discount unchanged into the
                // percent box, and moves focus to the item code so entry continues with items.
                SoftwareApotek.Class.KonsumenClass konsumenClass = new SoftwareApotek.Class.KonsumenClass();
                SoftwareApotek.Class.tb_konsumen tb_konsumen = konsumenClass.GetKonsumen(kodeKonsumenText.Text);
                namaKonsumenText.Text = tb_konsumen.nama;
                diskonDbl.DoubleValue = tb_konsumen.diskon;
                kodeBrgTxt.Focus();
            }

        }

        /// <summary>
        /// Any change to the discount percent, including one made by customer lookup or by Baru,
        /// re-sums the grid so the discount and grand total stay in step.
        /// </summary>
        private void diskonDbl_TextChanged(object sender, EventArgs e) {
            HitungTotal();
        }

        /// <summary>
        /// Shows the location picker when the double-clicked cell lies in the clok column;
        /// dglokasi_CellDoubleClick then writes the chosen location back.
        /// </summary>
        private void dgBeli_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == this.clok.Index) {
                this.dglokasi.Visible = true;
                dglokasi.Focus();
            }
        }

        /// <summary>
        /// Two lookup paths fill the same entry fields. F7 browses items, runs cariBarang on a
        /// worker thread and resumes on the UI thread to update controls, then focuses the MU
        /// price. Enter looks up the typed code synchronously and focuses the quantity. Both start
        /// the MU price equal to harga_jual so the user only types it when it differs, and both
        /// refill dglokasi2 with toko, rumah and gudang stock.
        /// </summary>
        private async void kodeBrgTxt_KeyDown(object sender, KeyEventArgs e) {
            SoftwareApotek.Class.BarangClass barangClass = new SoftwareApotek.Class.BarangClass();


            if (e.KeyCode == Keys.F7) {
                SoftwareApotek.Forms.Barang.tampilBarangJ tampilBarangJ = new SoftwareApotek.Forms.Barang.tampilBarangJ();
                tampilBarangJ.ShowInTaskbar = false;
                tampilBarangJ.ShowDialog();
                tampilBarangJ.Dispose();

                // An empty kodeBarang means the browser closed without a pick, and the fields are
                // left untouched.
                if (!string.IsNullOrEmpty(tampilBarangJ.kodeBarang)) {
                    SoftwareApotek.Class.BarangModel barang = await Task.Run(() => barangClass.cariBarang(tampilBarangJ.kodeBarang));

                    this.kodeBrgTxt.Text = tampilBarangJ.kodeBarang;
                    this.namaBrgTxt.Text = barang.nama_barang + " " + barang.merk + " " + barang.aplikasi_barang;
                    hargaJualDec.DecimalValue = barang.harga_jual;

                    
                    this.hargaJualMUdec.DecimalValue = barang.harga_jual;
                    this.hargaBeliDec.DecimalValue = barang.harga_beli_akhir;
                    satuanLabel.Text = barang.satuan;
                    this.dglokasi2.Rows.Clear();
                    // Looks stock up by the code just written into kodeBrgTxt, whereas the Enter
                    // path uses the returned kode_inventory.
                    SoftwareApotek.Class.StokAkhir stok = barangClass.GetStokAkhir(kodeBrgTxt.Text);
                    this.dglokasi2.Rows.Add("Stok Toko", stok.stok_toko.ToString());
                    this.dglokasi2.Rows.Add("Stok Rumah",stok.stok_rumah.ToString() );
                    this.dglokasi2.Rows.Add("Stok Gudang", stok.stok_gudang.ToString());
                    hargaJualMUdec.Focus();
                }

            }

            if (e.KeyCode == Keys.Enter) {
                if (kodeBrgTxt.Text != "") {


                    SoftwareApotek.Class.BarangModel barang = barangClass.cariBarang(this.kodeBrgTxt.Text);
                    // An unknown code clears the box and returns before any field is overwritten,
                    // so values from the previous item stay in place.
                    if (barang == null) {
                        MessageBox.Show("Barang Tidak Ketemu " + kodeBrgTxt.Text, "Cek barang", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        kodeBrgTxt.Text = "";
                        kodeBrgTxt.Focus();
                        return;
                    }
                    this.namaBrgTxt.Text = barang.nama_barang + " " + barang.merk + " " + barang.aplikasi_barang;
                    this.hargaJualDec.DecimalValue = barang.harga_jual;
                    this.hargaJualMUdec.DecimalValue = barang.harga_jual;
                    this.hargaBeliDec.DecimalValue = barang.harga_beli_akhir;
                    satuanLabel.Text = barang.satuan;

                    this.dglokasi2.Rows.Clear();
                    SoftwareApotek.Class.StokAkhir stok = barangClass.GetStokAkhir(barang.kode_inventory);
                    this.dglokasi2.Rows.Add("Stok Toko", stok.stok_toko.ToString());
                    this.dglokasi2.Rows.Add("Stok Rumah", stok.stok_rumah.ToString());
                    this.dglokasi2.Rows.Add("Stok Gudang", stok.stok_gudang.ToString());
                    jumlhDbl.Focus();
                }
            }

        }

        /// <summary>
        /// Appends one grid row from the entry fields and derives three subtotals from one
        /// quantity. Example: base price 5000, MU price 6000, cost 4000, quantity 2 give subtotal
        /// 10000, MU subtotal 12000 and cost subtotal 8000. The quantity is a double and is cast to
        /// decimal for each product.
        /// </summary>
        private void addItems() {
            dgBeli.Rows.Add();
            int row = dgBeli.RowCount - 1;

            dgBeli[c_kodebrg.Index, row].Value = kodeBrgTxt.Text;
            dgBeli[c_namabrg.Index, row].Value = namaBrgTxt.Text;
            dgBeli[c_harga.Index, row].Value = hargaJualDec.DecimalValue;
            dgBeli[c_hargamu.Index, row].Value = hargaJualMUdec.DecimalValue;
            dgBeli[c_satuan.Index, row].Value = satuanLabel.Text;
            dgBeli[c_qty.Index, row].Value = jumlhDbl.DoubleValue;
            decimal subtotal = hargaJualDec.DecimalValue * (decimal)jumlhDbl.DoubleValue;
            dgBeli[c_subtotal.Index, row].Value = subtotal;
            dgBeli[c_harga_pokok.Index, row].Value = hargaBeliDec.DecimalValue;
            dgBeli[c_subtotal_pokok.Index, row].Value = hargaBeliDec.DecimalValue * (decimal)jumlhDbl.DoubleValue;
            // The MU subtotal uses the MU price field, which can differ from the base price of the
            // subtotal above.
            dgBeli[c_subtotalmu.Index, row].Value = hargaJualMUdec.DecimalValue * (decimal)jumlhDbl.DoubleValue;
            // Every new row starts at the Toko location; the location picker can change it later.
            dgBeli[clok.Index, row].Value = "Toko";
            // Scrolls so the row just added is visible.
            dgBeli.FirstDisplayedScrollingRowIndex = dgBeli.RowCount - 1;
        }

        /// <summary>
        /// A row is added only when an item has been looked up (code and name both set) and the
        /// quantity is not zero; negative quantities pass. Clearing runs before HitungTotal, and
        /// the totals come only from the grid, so the order does not change the sums.
        /// </summary>
        private void addBtn_Click(object sender, EventArgs e) {
            if (kodeBrgTxt.Text != "" && namaBrgTxt.Text != "") {
                if (jumlhDbl.DoubleValue != 0) {
                    addItems();
                    kosong();
                    HitungTotal();
                }
            }
        }

        /// <summary>
        /// Resets only code, name, base price and quantity; the MU price, purchase price and unit
        /// keep the previous item's values until the next lookup overwrites them.
        /// </summary>
        private void kosong() {
            kodeBrgTxt.Text = "";
            namaBrgTxt.Text = "";
            hargaJualDec.DecimalValue = 0;
            jumlhDbl.DoubleValue = 0;
            this.kodeBrgTxt.Focus();
        }

        /// <summary>
        /// Recomputes every total from scratch over all grid rows, so it is safe to call after any
        /// add or delete; an empty cell converts to 0. The discount applies to the base subtotal
        /// only: subtotal 10000 at 0.10 gives a discount of 1000 and Newtotal 9000. GrandTotalDec
        /// holds Pembulatan(Newtotal), and PembulatanText holds Newtotal minus that value. The MU
        /// grand total is the raw MU subtotal, with neither discount nor rounding.
        /// </summary>
        private void HitungTotal() {
            decimal subtotal = 0, subtotalpokok = 0, subtotalmu = 0;

            for (int i = 0; i < dgBeli.RowCount; i++) {
                subtotal += Convert.ToDecimal(dgBeli[c_subtotal.Index, i].Value);
                subtotalmu += Convert.ToDecimal(dgBeli[c_subtotalmu.Index, i].Value);
                subtotalpokok += Convert.ToDecimal(dgBeli[c_subtotal_pokok.Index, i].Value);

            }
            totalSubtotaldec.DecimalValue = subtotal;
            totalSubtotal_mu.DecimalValue = subtotalmu;
            diskonRpDec.DecimalValue = subtotal * (decimal)diskonDbl.DoubleValue;
            decimal Newtotal = totalSubtotaldec.DecimalValue - diskonRpDec.DecimalValue;
            decimal pembul = SoftwareApotek.Class.VarGlobal.Pembulatan(Newtotal);
            GrandTotalDec.DecimalValue = pembul;
            GrandTotalDecMU.DecimalValue = subtotalmu;
            PembulatanText.DecimalValue = Newtotal - pembul;
            totalPokok.DecimalValue = subtotalpokok;

        }

        private void dgBeli_DoubleClick(object sender, EventArgs e) {
           

        }

        /// <summary>
        /// The note number is left empty in both the header and each detail row. The date is the
        /// current time rather than the picker's value, and status_nota is parsed from the combo
        /// text that the Load handler sets to its first item.
        /// </summary>
        private void simpanBtn_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Simpan Data Penjualan", "Penjualan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                SoftwareApotek.Class.tb_jual tb_jual = new SoftwareApotek.Class.tb_jual() {
                    no_nota = "",
                    kode_konsumen = kodeKonsumenText.Text,
                    kode_operator = SoftwareApotek.Class.VarGlobal.NomorOperator,
                    tgl_nota = DateTime.Now,
                    total_subtotal = totalSubtotaldec.DecimalValue,
                    total_subtotal_mu = this.totalSubtotal_mu.DecimalValue,
                    total_diskon = diskonRpDec.DecimalValue,
                    grand_total = GrandTotalDec.DecimalValue,
                    grand_total_mu = this.GrandTotalDecMU.DecimalValue,
                    pembulatan = this.PembulatanText.DecimalValue,
                    status_nota = int.Parse(statusNotaCombo.Text),
                    total_pokok = this.totalPokok.DecimalValue


                };

                List<SoftwareApotek.Class.tb_jual_detail> listDetail = new List<SoftwareApotek.Class.tb_jual_detail>();

                // Each grid row becomes one detail. A null code becomes an empty string and other
                // null numeric cells become 0, while lokasi relies on addItems always filling
                // clok.
                for (int i = 0; i < dgBeli.RowCount; i++) {
                    listDetail.Add(new SoftwareApotek.Class.tb_jual_detail() {
                        no_nota = "",
                        kode_barang = dgBeli[c_kodebrg.Index, i].Value == null ? "" : dgBeli[c_kodebrg.Index, i].Value.ToString(),
                        harga = Convert.ToDecimal(dgBeli[c_harga.Index, i].Value),
                        harga_mu = Convert.ToDecimal(dgBeli[c_hargamu.Index, i].Value),
                        jumlah = Convert.ToDouble(dgBeli[c_qty.Index, i].Value),
                        satuan = Convert.ToString(dgBeli[c_satuan.Index, i].Value),
                        subtotal = Convert.ToDecimal(dgBeli[c_subtotal.Index, i].Value),
                        subtotal_mu = Convert.ToDecimal(dgBeli[c_subtotalmu.Index, i].Value),
                        harga_pokok = Convert.ToDecimal(dgBeli[c_harga_pokok.Index, i].Value),
                        subtotal_pokok = Convert.ToDecimal(dgBeli[c_subtotal_pokok.Index, i].Value),
                        lokasi = dgBeli[clok.Index, i].Value.ToString()


                    });

                }
                tb_jual.detail = listDetail;


                // markup is set to true and the amount due is the MU grand total, not the
                // discounted base total. LUNAS is read after Dispose and decides whether the form
                // is cleared.
                BayarJualForm BayarForm = new BayarJualForm();
                BayarForm.markup = true;
                BayarForm.no_nota = "";
                BayarForm.total = this.GrandTotalDecMU.DecimalValue;
                BayarForm.DATAJUAL = tb_jual;
                BayarForm.ShowDialog();
                BayarForm.Dispose();
                if (BayarForm.LUNAS) {
                    Baru();
                }
            }
        }

        /// <summary>
        /// Clears the grid and the totals and restores the default customer. diskonRpDec is not
        /// zeroed here; setting the discount from a nonzero value to 0 fires its TextChanged, which
        /// reruns HitungTotal over the now-empty grid.
        /// </summary>
        private void Baru() {
            dgBeli.Rows.Clear();
            totalSubtotaldec.DecimalValue = 0;
            GrandTotalDec.DecimalValue = 0;
            totalSubtotal_mu.DecimalValue = 0;
            GrandTotalDecMU.DecimalValue = 0;
            PembulatanText.DecimalValue = 0;
            totalPokok.DecimalValue = 0;
            diskonDbl.DoubleValue = 0;

            kodeKonsumenText.Text = "001";
            namaKonsumenText.Text = "UMUM";
            KeteranganText.Text = "";
            kodeKonsumenText.Focus();
        }

        private void kodeBrgTxt_TextChanged(object sender, EventArgs e) {

        }

        private void kodeKonsumenText_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Leaving the customer code empty restores the default code and name only; any discount
        /// already set stays.
        /// </summary>
        private void kodeKonsumenText_Leave(object sender, EventArgs e) {
            if (String.IsNullOrEmpty(this.kodeKonsumenText.Text)) {
                this.kodeKonsumenText.Text = "001";
                this.namaKonsumenText.Text = "UMUM";
            }

        }

        private void totalSubtotaldec_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Double-clicking the Konsumen label toggles the hidden status combo, whose text becomes
        /// status_nota on save.
        /// </summary>
        private void autoLabel3_DoubleClick(object sender, EventArgs e) {
            if (this.statusNotaCombo.Visible == true) {
                this.statusNotaCombo.Visible = false;
            }
            else {
                this.statusNotaCombo.Visible = true;
            }
        }

        /// <summary>
        /// Selecting index 0 ("1") gives the int.Parse in simpanBtn_Click a value. Users whose
        /// Divisi is not OWNER cannot see the purchase price or use hapusBtn.
        /// </summary>
        private void PenjualanFormMU_Load(object sender, EventArgs e) {
            this.statusNotaCombo.SelectedIndex = 0;
            if (SoftwareApotek.Class.VarGlobal.Divisi != "OWNER") {
                this.hapusBtn.Enabled = false;
                this.autoLabel8.Visible=false;
                this.hargaBeliDec.Visible = false;
            }

            
        }

        /// <summary>
        /// The row indices 0, 1 and 2 match the order in which dgBeli_DoubleClick_1 adds Toko,
        /// Rumah and Gudang. Any other index writes nothing, yet the picker still hides.
        /// </summary>
        private void dglokasi_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            switch (e.RowIndex) {
                case 0:
                    this.dgBeli[clok.Index, dgBeli.CurrentRow.Index].Value = "Toko";
                    break;
                case 1:
                    this.dgBeli[clok.Index, dgBeli.CurrentRow.Index].Value = "Rumah";
                    break;
                case 2:
                    this.dgBeli[clok.Index, dgBeli.CurrentRow.Index].Value = "Gudang";
                    break;

            }

            this.dglokasi.Visible = false;
        }

        /// <summary>
        /// Pressing Enter goes through PerformClick so the same guards in addBtn_Click apply as for
        /// a mouse click.
        /// </summary>
        private void jumlhDbl_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                addBtn.PerformClick();
            }
        }

        /// <summary>
        /// Fills dglokasi with per-location stock for the item in the current grid row and shows
        /// it, so a location can be chosen for that row.
        /// </summary>
        private void dgBeli_DoubleClick_1(object sender, EventArgs e) {
            if (dgBeli.CurrentCell != null) {
                int i = dgBeli.CurrentCell.RowIndex;
                string kodbrg = dgBeli[c_kodebrg.Index, i].Value.ToString();
                SoftwareApotek.Class.StokAkhir stok = barangClass.GetStokAkhir(kodbrg);
                this.dglokasi.Rows.Clear();
                this.dglokasi.Rows.Add("Stok Toko", stok.stok_toko.ToString());
                this.dglokasi.Rows.Add("Stok Rumah", stok.stok_rumah.ToString());
                this.dglokasi.Rows.Add("Stok Gudang", stok.stok_gudang.ToString());
                dglokasi.Visible = true;

            }

           
        }

        /// <summary>
        /// The grid disallows user row deletion, so this key handler is the path for removing an
        /// item; the totals are re-summed right after.
        /// </summary>
        private void dgBeli_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete && dgBeli.CurrentCell != null) {
                dgBeli.Rows.RemoveAt(dgBeli.CurrentCell.RowIndex);
                HitungTotal();       
            }
        }

        /// <summary>
        /// Completes the keyboard flow from item code to MU price to quantity, after which Enter in
        /// the quantity box adds the row.
        /// </summary>
        private void hargaJualMUdec_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                this.jumlhDbl.Focus();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The MU total boxes share positions with the base total boxes and are
        /// added to panel1 first, which puts them on top, so the MU figures are the ones shown.
        /// Empty cells in the code, name and unit columns display RESEP. The columns for cost, cost
        /// subtotal, laba and location are hidden. KeyPreview lets the form see keys before the
        /// focused control does.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PenjualanFormMU));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.totalPokok = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.dglokasi = new System.Windows.Forms.DataGridView();
            this.cLokasi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cjmlStok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PembulatanText = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.diskonRpDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.diskonDbl = new Syncfusion.Windows.Forms.Tools.PercentTextBox();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.totalSubtotaldec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.KeteranganText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tutupBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.hapusBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.dgBeli = new System.Windows.Forms.DataGridView();
            this.GrandTotalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dglokasi2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hargaBeliDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.statusNotaCombo = new System.Windows.Forms.ComboBox();
            this.satuanLabel = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.addBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.namaKonsumenText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodeKonsumenText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.panel3 = new System.Windows.Forms.Panel();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.noNotaTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.namaBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.jumlhDbl = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.autoLabel15 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hargaJualDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel12 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kodeBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.c_kodebrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_namabrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_satuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_subtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_hargamu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_subtotalmu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga_pokok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_subtotal_pokok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_laba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hargaJualMUdec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel14 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.GrandTotalDecMU = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.totalSubtotal_mu = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalPokok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dglokasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PembulatanText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).BeginInit();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diskonRpDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskonDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalSubtotaldec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeteranganText)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrandTotalDec)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dglokasi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaBeliDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaKonsumenText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeKonsumenText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noNotaTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jumlhDbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaJualDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaJualMUdec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrandTotalDecMU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalSubtotal_mu)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.totalSubtotal_mu);
            this.panel1.Controls.Add(this.GrandTotalDecMU);
            this.panel1.Controls.Add(this.totalPokok);
            this.panel1.Controls.Add(this.dglokasi);
            this.panel1.Controls.Add(this.PembulatanText);
            this.panel1.Controls.Add(this.gradientPanel1);
            this.panel1.Controls.Add(this.autoLabel6);
            this.panel1.Controls.Add(this.diskonRpDec);
            this.panel1.Controls.Add(this.diskonDbl);
            this.panel1.Controls.Add(this.autoLabel5);
            this.panel1.Controls.Add(this.KeteranganText);
            this.panel1.Controls.Add(this.totalSubtotaldec);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.dgBeli);
            this.panel1.Controls.Add(this.GrandTotalDec);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1220, 592);
            this.panel1.TabIndex = 0;
            // 
            // totalPokok
            // 
            this.totalPokok.AccessibilityEnabled = true;
            this.totalPokok.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.totalPokok.CurrencyDecimalDigits = 0;
            this.totalPokok.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalPokok.Enabled = false;
            this.totalPokok.Location = new System.Drawing.Point(721, 40);
            this.totalPokok.Name = "totalPokok";
            this.totalPokok.Size = new System.Drawing.Size(204, 23);
            this.totalPokok.TabIndex = 37;
            this.totalPokok.Text = "Rp0";
            this.totalPokok.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.totalPokok.Visible = false;
            // 
            // dglokasi
            // 
            this.dglokasi.AllowUserToAddRows = false;
            this.dglokasi.AllowUserToDeleteRows = false;
            this.dglokasi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dglokasi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dglokasi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cLokasi,
            this.cjmlStok});
            this.dglokasi.Location = new System.Drawing.Point(424, 275);
            this.dglokasi.Name = "dglokasi";
            this.dglokasi.ReadOnly = true;
            this.dglokasi.RowHeadersWidth = 15;
            this.dglokasi.Size = new System.Drawing.Size(262, 108);
            this.dglokasi.TabIndex = 34;
            this.dglokasi.Visible = false;
            this.dglokasi.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dglokasi_CellDoubleClick);
            // 
            // cLokasi
            // 
            this.cLokasi.HeaderText = "Lokasi";
            this.cLokasi.Name = "cLokasi";
            this.cLokasi.ReadOnly = true;
            // 
            // cjmlStok
            // 
            this.cjmlStok.HeaderText = "Stok";
            this.cjmlStok.Name = "cjmlStok";
            this.cjmlStok.ReadOnly = true;
            // 
            // PembulatanText
            // 
            this.PembulatanText.AccessibilityEnabled = true;
            this.PembulatanText.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.PembulatanText.CurrencyDecimalDigits = 0;
            this.PembulatanText.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PembulatanText.Enabled = false;
            this.PembulatanText.Location = new System.Drawing.Point(721, 69);
            this.PembulatanText.Name = "PembulatanText";
            this.PembulatanText.Size = new System.Drawing.Size(204, 23);
            this.PembulatanText.TabIndex = 36;
            this.PembulatanText.Text = "Rp0";
            this.PembulatanText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PembulatanText.Visible = false;
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Border3DStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.gradientPanel1.BorderColor = System.Drawing.Color.Green;
            this.gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientPanel1.Controls.Add(this.autoLabel7);
            this.gradientPanel1.Location = new System.Drawing.Point(14, 548);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(568, 39);
            this.gradientPanel1.TabIndex = 35;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel7.Location = new System.Drawing.Point(15, 8);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Side;
            this.autoLabel7.Size = new System.Drawing.Size(537, 19);
            this.autoLabel7.TabIndex = 36;
            this.autoLabel7.Text = "F7/Klik Kanan Browse  Data Barang; F8 Edit Nota ; F9 / Alt+S Simpan";
            this.autoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel6
            // 
            this.autoLabel6.AutoSize = false;
            this.autoLabel6.Location = new System.Drawing.Point(625, 550);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(91, 19);
            this.autoLabel6.TabIndex = 34;
            this.autoLabel6.Text = "Diskon %";
            this.autoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.autoLabel6.Visible = false;
            // 
            // diskonRpDec
            // 
            this.diskonRpDec.AccessibilityEnabled = true;
            this.diskonRpDec.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.diskonRpDec.CurrencyDecimalDigits = 0;
            this.diskonRpDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.diskonRpDec.Enabled = false;
            this.diskonRpDec.Location = new System.Drawing.Point(777, 548);
            this.diskonRpDec.Name = "diskonRpDec";
            this.diskonRpDec.ReadOnly = true;
            this.diskonRpDec.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.diskonRpDec.Size = new System.Drawing.Size(148, 23);
            this.diskonRpDec.TabIndex = 33;
            this.diskonRpDec.TabStop = false;
            this.diskonRpDec.Text = "Rp0";
            this.diskonRpDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.diskonRpDec.Visible = false;
            // 
            // diskonDbl
            // 
            this.diskonDbl.AccessibilityEnabled = true;
            this.diskonDbl.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.diskonDbl.Location = new System.Drawing.Point(721, 548);
            this.diskonDbl.Name = "diskonDbl";
            this.diskonDbl.ReadOnly = true;
            this.diskonDbl.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.diskonDbl.Size = new System.Drawing.Size(50, 23);
            this.diskonDbl.TabIndex = 32;
            this.diskonDbl.TabStop = false;
            this.diskonDbl.Text = "0,00%";
            this.diskonDbl.Visible = false;
            this.diskonDbl.TextChanged += new System.EventHandler(this.diskonDbl_TextChanged);
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -95;
            this.autoLabel5.DY = 2;
            this.autoLabel5.LabeledControl = this.totalSubtotaldec;
            this.autoLabel5.Location = new System.Drawing.Point(626, 521);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(91, 19);
            this.autoLabel5.TabIndex = 31;
            this.autoLabel5.Text = "Subtotal";
            this.autoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalSubtotaldec
            // 
            this.totalSubtotaldec.AccessibilityEnabled = true;
            this.totalSubtotaldec.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.totalSubtotaldec.CurrencyDecimalDigits = 0;
            this.totalSubtotaldec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalSubtotaldec.Enabled = false;
            this.totalSubtotaldec.Location = new System.Drawing.Point(721, 519);
            this.totalSubtotaldec.Name = "totalSubtotaldec";
            this.totalSubtotaldec.ReadOnly = true;
            this.totalSubtotaldec.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.totalSubtotaldec.Size = new System.Drawing.Size(204, 23);
            this.totalSubtotaldec.TabIndex = 30;
            this.totalSubtotaldec.TabStop = false;
            this.totalSubtotaldec.Text = "Rp0";
            this.totalSubtotaldec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.totalSubtotaldec.TextChanged += new System.EventHandler(this.totalSubtotaldec_TextChanged);
            // 
            // KeteranganText
            // 
            this.KeteranganText.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.KeteranganText.Location = new System.Drawing.Point(113, 519);
            this.KeteranganText.Name = "KeteranganText";
            this.KeteranganText.Size = new System.Drawing.Size(469, 23);
            this.KeteranganText.TabIndex = 25;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.Location = new System.Drawing.Point(14, 519);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Side;
            this.autoLabel4.Size = new System.Drawing.Size(100, 19);
            this.autoLabel4.TabIndex = 24;
            this.autoLabel4.Text = "Keterangan";
            this.autoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightGray;
            this.groupBox1.Controls.Add(this.tutupBtn);
            this.groupBox1.Controls.Add(this.hapusBtn);
            this.groupBox1.Controls.Add(this.simpanBtn);
            this.groupBox1.Location = new System.Drawing.Point(931, 453);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(279, 116);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // tutupBtn
            // 
            this.tutupBtn.AccessibleName = "Button";
            this.tutupBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tutupBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tutupBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.tutupBtn.Location = new System.Drawing.Point(8, 79);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new System.Drawing.Size(262, 31);
            this.tutupBtn.TabIndex = 24;
            this.tutupBtn.Text = "Tutup Form";
            this.tutupBtn.Click += new System.EventHandler(this.tutupBtn_Click);
            // 
            // hapusBtn
            // 
            this.hapusBtn.AccessibleName = "Button";
            this.hapusBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hapusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.hapusBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.hapusBtn.Location = new System.Drawing.Point(10, 42);
            this.hapusBtn.Name = "hapusBtn";
            this.hapusBtn.Size = new System.Drawing.Size(260, 31);
            this.hapusBtn.TabIndex = 23;
            this.hapusBtn.Text = "&Hapus";
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.simpanBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.simpanBtn.Location = new System.Drawing.Point(10, 5);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(260, 31);
            this.simpanBtn.TabIndex = 22;
            this.simpanBtn.Text = "&Simpan";
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // dgBeli
            // 
            this.dgBeli.AllowUserToAddRows = false;
            this.dgBeli.AllowUserToDeleteRows = false;
            this.dgBeli.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgBeli.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBeli.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgBeli.ColumnHeadersHeight = 38;
            this.dgBeli.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_kodebrg,
            this.c_namabrg,
            this.c_satuan,
            this.c_qty,
            this.c_harga,
            this.c_subtotal,
            this.c_hargamu,
            this.c_subtotalmu,
            this.c_harga_pokok,
            this.c_subtotal_pokok,
            this.c_laba,
            this.clok});
            this.dgBeli.Location = new System.Drawing.Point(14, 98);
            this.dgBeli.Name = "dgBeli";
            this.dgBeli.ReadOnly = true;
            this.dgBeli.RowHeadersWidth = 15;
            this.dgBeli.ShowCellToolTips = false;
            this.dgBeli.Size = new System.Drawing.Size(911, 406);
            this.dgBeli.TabIndex = 2;
            this.dgBeli.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBeli_CellDoubleClick);
            this.dgBeli.DoubleClick += new System.EventHandler(this.dgBeli_DoubleClick_1);
            this.dgBeli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgBeli_KeyDown);
            // 
            // GrandTotalDec
            // 
            this.GrandTotalDec.AccessibilityEnabled = true;
            this.GrandTotalDec.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.GrandTotalDec.CurrencyDecimalDigits = 0;
            this.GrandTotalDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GrandTotalDec.Enabled = false;
            this.GrandTotalDec.Font = new System.Drawing.Font("Segoe UI", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrandTotalDec.Location = new System.Drawing.Point(14, 12);
            this.GrandTotalDec.Name = "GrandTotalDec";
            this.GrandTotalDec.Size = new System.Drawing.Size(911, 70);
            this.GrandTotalDec.TabIndex = 1;
            this.GrandTotalDec.Text = "Rp0";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.autoLabel14);
            this.panel2.Controls.Add(this.hargaJualMUdec);
            this.panel2.Controls.Add(this.dglokasi2);
            this.panel2.Controls.Add(this.autoLabel8);
            this.panel2.Controls.Add(this.hargaBeliDec);
            this.panel2.Controls.Add(this.statusNotaCombo);
            this.panel2.Controls.Add(this.satuanLabel);
            this.panel2.Controls.Add(this.addBtn);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.namaKonsumenText);
            this.panel2.Controls.Add(this.autoLabel3);
            this.panel2.Controls.Add(this.kodeKonsumenText);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.autoLabel2);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Controls.Add(this.autoLabel1);
            this.panel2.Controls.Add(this.noNotaTxt);
            this.panel2.Controls.Add(this.namaBrgTxt);
            this.panel2.Controls.Add(this.jumlhDbl);
            this.panel2.Controls.Add(this.autoLabel15);
            this.panel2.Controls.Add(this.hargaJualDec);
            this.panel2.Controls.Add(this.autoLabel12);
            this.panel2.Controls.Add(this.kodeBrgTxt);
            this.panel2.Location = new System.Drawing.Point(931, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(279, 440);
            this.panel2.TabIndex = 0;
            // 
            // dglokasi2
            // 
            this.dglokasi2.AllowUserToAddRows = false;
            this.dglokasi2.AllowUserToDeleteRows = false;
            this.dglokasi2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dglokasi2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dglokasi2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dglokasi2.Location = new System.Drawing.Point(13, 282);
            this.dglokasi2.Name = "dglokasi2";
            this.dglokasi2.ReadOnly = true;
            this.dglokasi2.RowHeadersWidth = 15;
            this.dglokasi2.Size = new System.Drawing.Size(262, 89);
            this.dglokasi2.TabIndex = 38;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Lokasi";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Stok";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // autoLabel8
            // 
            this.autoLabel8.AutoSize = false;
            this.autoLabel8.DX = -95;
            this.autoLabel8.LabeledControl = this.hargaBeliDec;
            this.autoLabel8.Location = new System.Drawing.Point(22, 228);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Size = new System.Drawing.Size(91, 19);
            this.autoLabel8.TabIndex = 35;
            this.autoLabel8.Text = "Harga Beli Akhir";
            this.autoLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hargaBeliDec
            // 
            this.hargaBeliDec.AccessibilityEnabled = true;
            this.hargaBeliDec.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.hargaBeliDec.CurrencyDecimalDigits = 0;
            this.hargaBeliDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hargaBeliDec.Location = new System.Drawing.Point(117, 228);
            this.hargaBeliDec.Name = "hargaBeliDec";
            this.hargaBeliDec.Size = new System.Drawing.Size(152, 23);
            this.hargaBeliDec.TabIndex = 34;
            this.hargaBeliDec.Text = "Rp0";
            this.hargaBeliDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // statusNotaCombo
            // 
            this.statusNotaCombo.FormattingEnabled = true;
            this.statusNotaCombo.Items.AddRange(new object[] {
            "1",
            "2"});
            this.statusNotaCombo.Location = new System.Drawing.Point(244, 102);
            this.statusNotaCombo.Name = "statusNotaCombo";
            this.statusNotaCombo.Size = new System.Drawing.Size(30, 23);
            this.statusNotaCombo.TabIndex = 33;
            this.statusNotaCombo.Visible = false;
            // 
            // satuanLabel
            // 
            this.satuanLabel.AutoSize = false;
            this.satuanLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.satuanLabel.Location = new System.Drawing.Point(203, 281);
            this.satuanLabel.Name = "satuanLabel";
            this.satuanLabel.Size = new System.Drawing.Size(69, 19);
            this.satuanLabel.TabIndex = 29;
            this.satuanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addBtn
            // 
            this.addBtn.AccessibleName = "Button";
            this.addBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.addBtn.ImageSize = new System.Drawing.Size(24, 24);
            this.addBtn.Location = new System.Drawing.Point(14, 403);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(260, 31);
            this.addBtn.Style.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.addBtn.TabIndex = 5;
            this.addBtn.Text = "Masuk Nota";
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel4.Location = new System.Drawing.Point(7, 131);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(266, 9);
            this.panel4.TabIndex = 26;
            // 
            // namaKonsumenText
            // 
            this.namaKonsumenText.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.namaKonsumenText.Enabled = false;
            this.namaKonsumenText.Location = new System.Drawing.Point(13, 102);
            this.namaKonsumenText.Name = "namaKonsumenText";
            this.namaKonsumenText.Size = new System.Drawing.Size(229, 23);
            this.namaKonsumenText.TabIndex = 28;
            this.namaKonsumenText.Text = "UMUM";
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -104;
            this.autoLabel3.LabeledControl = this.kodeKonsumenText;
            this.autoLabel3.Location = new System.Drawing.Point(12, 73);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(100, 19);
            this.autoLabel3.TabIndex = 27;
            this.autoLabel3.Text = "Konsumen";
            this.autoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.autoLabel3.DoubleClick += new System.EventHandler(this.autoLabel3_DoubleClick);
            // 
            // kodeKonsumenText
            // 
            this.kodeKonsumenText.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.kodeKonsumenText.Location = new System.Drawing.Point(116, 73);
            this.kodeKonsumenText.Name = "kodeKonsumenText";
            this.kodeKonsumenText.Size = new System.Drawing.Size(158, 23);
            this.kodeKonsumenText.TabIndex = 0;
            this.kodeKonsumenText.Text = "001";
            this.kodeKonsumenText.TextChanged += new System.EventHandler(this.kodeKonsumenText_TextChanged);
            this.kodeKonsumenText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodeKonsumenText_KeyDown);
            this.kodeKonsumenText.Leave += new System.EventHandler(this.kodeKonsumenText_Leave);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel3.Location = new System.Drawing.Point(6, 58);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(266, 9);
            this.panel3.TabIndex = 25;
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.Location = new System.Drawing.Point(13, 31);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(100, 19);
            this.autoLabel2.TabIndex = 24;
            this.autoLabel2.Text = "Tanggal";
            this.autoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd-MM-yyyy";
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(117, 31);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(156, 23);
            this.dateTimePicker1.TabIndex = 23;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -104;
            this.autoLabel1.LabeledControl = this.noNotaTxt;
            this.autoLabel1.Location = new System.Drawing.Point(13, 2);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(100, 19);
            this.autoLabel1.TabIndex = 22;
            this.autoLabel1.Text = "No. Nota";
            this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // noNotaTxt
            // 
            this.noNotaTxt.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.noNotaTxt.Enabled = false;
            this.noNotaTxt.Location = new System.Drawing.Point(117, 2);
            this.noNotaTxt.Name = "noNotaTxt";
            this.noNotaTxt.Size = new System.Drawing.Size(105, 23);
            this.noNotaTxt.TabIndex = 21;
            this.noNotaTxt.Text = "BARU";
            // 
            // namaBrgTxt
            // 
            this.namaBrgTxt.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.namaBrgTxt.Enabled = false;
            this.namaBrgTxt.Location = new System.Drawing.Point(12, 177);
            this.namaBrgTxt.Multiline = true;
            this.namaBrgTxt.Name = "namaBrgTxt";
            this.namaBrgTxt.Size = new System.Drawing.Size(260, 45);
            this.namaBrgTxt.TabIndex = 2;
            // 
            // jumlhDbl
            // 
            this.jumlhDbl.AccessibilityEnabled = true;
            this.jumlhDbl.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.jumlhDbl.DoubleValue = 0D;
            this.jumlhDbl.Location = new System.Drawing.Point(115, 374);
            this.jumlhDbl.Name = "jumlhDbl";
            this.jumlhDbl.Size = new System.Drawing.Size(154, 23);
            this.jumlhDbl.TabIndex = 4;
            this.jumlhDbl.Text = "0,00";
            this.jumlhDbl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.jumlhDbl_KeyDown);
            // 
            // autoLabel15
            // 
            this.autoLabel15.AutoSize = false;
            this.autoLabel15.DX = -104;
            this.autoLabel15.DY = -1;
            this.autoLabel15.LabeledControl = this.jumlhDbl;
            this.autoLabel15.Location = new System.Drawing.Point(11, 373);
            this.autoLabel15.Name = "autoLabel15";
            this.autoLabel15.Size = new System.Drawing.Size(89, 19);
            this.autoLabel15.TabIndex = 19;
            this.autoLabel15.Text = "Jumlah";
            this.autoLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hargaJualDec
            // 
            this.hargaJualDec.AccessibilityEnabled = true;
            this.hargaJualDec.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.hargaJualDec.CurrencyDecimalDigits = 0;
            this.hargaJualDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hargaJualDec.Location = new System.Drawing.Point(113, 199);
            this.hargaJualDec.Name = "hargaJualDec";
            this.hargaJualDec.Size = new System.Drawing.Size(156, 23);
            this.hargaJualDec.TabIndex = 3;
            this.hargaJualDec.Text = "Rp0";
            this.hargaJualDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel12
            // 
            this.autoLabel12.AutoSize = false;
            this.autoLabel12.DX = -78;
            this.autoLabel12.LabeledControl = this.kodeBrgTxt;
            this.autoLabel12.Location = new System.Drawing.Point(7, 150);
            this.autoLabel12.Name = "autoLabel12";
            this.autoLabel12.Size = new System.Drawing.Size(74, 19);
            this.autoLabel12.TabIndex = 16;
            this.autoLabel12.Text = "Kode Barang";
            this.autoLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kodeBrgTxt
            // 
            this.kodeBrgTxt.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.kodeBrgTxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.kodeBrgTxt.Location = new System.Drawing.Point(85, 150);
            this.kodeBrgTxt.Name = "kodeBrgTxt";
            this.kodeBrgTxt.Size = new System.Drawing.Size(186, 23);
            this.kodeBrgTxt.TabIndex = 1;
            this.kodeBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodeBrgTxt_KeyDown);
            // 
            // c_kodebrg
            // 
            this.c_kodebrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.NullValue = "RESEP";
            this.c_kodebrg.DefaultCellStyle = dataGridViewCellStyle4;
            this.c_kodebrg.HeaderText = "Kode";
            this.c_kodebrg.Name = "c_kodebrg";
            this.c_kodebrg.ReadOnly = true;
            this.c_kodebrg.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            this.c_kodebrg.Width = 75;
            // 
            // c_namabrg
            // 
            this.c_namabrg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.NullValue = "RESEP";
            this.c_namabrg.DefaultCellStyle = dataGridViewCellStyle5;
            this.c_namabrg.HeaderText = "Nama Barang";
            this.c_namabrg.Name = "c_namabrg";
            this.c_namabrg.ReadOnly = true;
            this.c_namabrg.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            this.c_namabrg.Width = 400;
            // 
            // c_satuan
            // 
            dataGridViewCellStyle6.NullValue = "RESEP";
            this.c_satuan.DefaultCellStyle = dataGridViewCellStyle6;
            this.c_satuan.HeaderText = "Satuan";
            this.c_satuan.Name = "c_satuan";
            this.c_satuan.ReadOnly = true;
            this.c_satuan.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_qty
            // 
            this.c_qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.Format = "N2";
            this.c_qty.DefaultCellStyle = dataGridViewCellStyle7;
            this.c_qty.HeaderText = "Jumlah";
            this.c_qty.Name = "c_qty";
            this.c_qty.ReadOnly = true;
            this.c_qty.ToolTipText = "Klik 2x untuk Ubah Jumlah";
            this.c_qty.Width = 75;
            // 
            // c_harga
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.c_harga.DefaultCellStyle = dataGridViewCellStyle8;
            this.c_harga.HeaderText = "Harga (Rp)";
            this.c_harga.Name = "c_harga";
            this.c_harga.ReadOnly = true;
            this.c_harga.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_subtotal
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.c_subtotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.c_subtotal.HeaderText = "SubTotal";
            this.c_subtotal.Name = "c_subtotal";
            this.c_subtotal.ReadOnly = true;
            this.c_subtotal.ToolTipText = "Klik 2x Mouse Kiri = Edit";
            // 
            // c_hargamu
            // 
            this.c_hargamu.HeaderText = "HargaMU";
            this.c_hargamu.Name = "c_hargamu";
            this.c_hargamu.ReadOnly = true;
            // 
            // c_subtotalmu
            // 
            this.c_subtotalmu.HeaderText = "SubtotalMU";
            this.c_subtotalmu.Name = "c_subtotalmu";
            this.c_subtotalmu.ReadOnly = true;
            // 
            // c_harga_pokok
            // 
            this.c_harga_pokok.HeaderText = "hargapokok";
            this.c_harga_pokok.Name = "c_harga_pokok";
            this.c_harga_pokok.ReadOnly = true;
            this.c_harga_pokok.Visible = false;
            // 
            // c_subtotal_pokok
            // 
            this.c_subtotal_pokok.HeaderText = "subtotal_pokok";
            this.c_subtotal_pokok.Name = "c_subtotal_pokok";
            this.c_subtotal_pokok.ReadOnly = true;
            this.c_subtotal_pokok.Visible = false;
            // 
            // c_laba
            // 
            this.c_laba.HeaderText = "laba";
            this.c_laba.Name = "c_laba";
            this.c_laba.ReadOnly = true;
            this.c_laba.Visible = false;
            // 
            // clok
            // 
            this.clok.HeaderText = "LokasiStok";
            this.clok.Name = "clok";
            this.clok.ReadOnly = true;
            this.clok.Visible = false;
            // 
            // hargaJualMUdec
            // 
            this.hargaJualMUdec.AccessibilityEnabled = true;
            this.hargaJualMUdec.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.hargaJualMUdec.CurrencyDecimalDigits = 0;
            this.hargaJualMUdec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hargaJualMUdec.Location = new System.Drawing.Point(117, 253);
            this.hargaJualMUdec.Name = "hargaJualMUdec";
            this.hargaJualMUdec.Size = new System.Drawing.Size(152, 23);
            this.hargaJualMUdec.TabIndex = 39;
            this.hargaJualMUdec.Text = "Rp0";
            this.hargaJualMUdec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hargaJualMUdec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hargaJualMUdec_KeyDown);
            // 
            // autoLabel14
            // 
            this.autoLabel14.AutoSize = false;
            this.autoLabel14.DX = -95;
            this.autoLabel14.DY = 2;
            this.autoLabel14.LabeledControl = this.hargaJualMUdec;
            this.autoLabel14.Location = new System.Drawing.Point(22, 255);
            this.autoLabel14.Name = "autoLabel14";
            this.autoLabel14.Size = new System.Drawing.Size(91, 19);
            this.autoLabel14.TabIndex = 40;
            this.autoLabel14.Text = "Harga Jual MU";
            this.autoLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrandTotalDecMU
            // 
            this.GrandTotalDecMU.AccessibilityEnabled = true;
            this.GrandTotalDecMU.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.GrandTotalDecMU.CurrencyDecimalDigits = 0;
            this.GrandTotalDecMU.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GrandTotalDecMU.Enabled = false;
            this.GrandTotalDecMU.Font = new System.Drawing.Font("Segoe UI", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrandTotalDecMU.Location = new System.Drawing.Point(14, 13);
            this.GrandTotalDecMU.Name = "GrandTotalDecMU";
            this.GrandTotalDecMU.Size = new System.Drawing.Size(911, 70);
            this.GrandTotalDecMU.TabIndex = 38;
            this.GrandTotalDecMU.Text = "Rp0";
            // 
            // totalSubtotal_mu
            // 
            this.totalSubtotal_mu.AccessibilityEnabled = true;
            this.totalSubtotal_mu.BeforeTouchSize = new System.Drawing.Size(600, 77);
            this.totalSubtotal_mu.CurrencyDecimalDigits = 0;
            this.totalSubtotal_mu.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalSubtotal_mu.Enabled = false;
            this.totalSubtotal_mu.Location = new System.Drawing.Point(721, 519);
            this.totalSubtotal_mu.Name = "totalSubtotal_mu";
            this.totalSubtotal_mu.ReadOnly = true;
            this.totalSubtotal_mu.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.totalSubtotal_mu.Size = new System.Drawing.Size(204, 23);
            this.totalSubtotal_mu.TabIndex = 39;
            this.totalSubtotal_mu.TabStop = false;
            this.totalSubtotal_mu.Text = "Rp0";
            this.totalSubtotal_mu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PenjualanFormMU
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1230, 608);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PenjualanFormMU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Transaksi Penjualan MU";
            this.Load += new System.EventHandler(this.PenjualanFormMU_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalPokok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dglokasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PembulatanText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradientPanel1)).EndInit();
            this.gradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diskonRpDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskonDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalSubtotaldec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeteranganText)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrandTotalDec)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dglokasi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaBeliDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaKonsumenText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeKonsumenText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noNotaTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jumlhDbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaJualDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaJualMUdec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrandTotalDecMU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalSubtotal_mu)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
