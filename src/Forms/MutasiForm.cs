/*
 * Records one stock transfer of one item between the locations offered in two combo boxes. The
 * item code box looks the item up through BarangClass.cariBarang, either after picking from a
 * dialog (F7) or on Enter, and shows its name and the stock held at the chosen source. The save
 * button opens one MySQL connection and one transaction, uses them both to get the transfer number
 * from Mutasi.noMutasi and to write a tb_mutasi row through Mutasi.simpan, then commits or rolls
 * back. Form-level key handlers turn Enter into Tab everywhere except in the item code box.
 */
using MySqlConnector;
using System;
using System.Windows.Forms;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;

namespace SoftwareApotek.Forms
{
    public partial class MutasiForm : SfForm
    {
        public MutasiForm()
        {
            InitializeComponent();
            
        }


        private void MutasiForm_Load(object sender, EventArgs e)
        {
            // Indexes follow the designer's item order (Toko, Rumah, Gudang), so the source starts
            // as Rumah and the destination as Toko.
            this.asalCombo.SelectedIndex = 1;
            this.tujuanCombo.SelectedIndex = 0;
        }


        private void kodebrg_KeyDown(object sender, KeyEventArgs e)
        {
            BarangClass bc = new BarangClass();
            BarangModel bm;
            if (e.KeyCode == Keys.F7)
            {
                Barang.tampilBarangB tb = new Barang.tampilBarangB();
                tb.ShowDialog();
                this.kodebrg.Text = tb.kodeBarang;
                tb.Dispose();
                // Whatever code the dialog leaves is looked up; if no item matches, the handler
                // returns quietly and leaves the name and stock fields as they were.
                bm = bc.cariBarang(this.kodebrg.Text);
                if (bm == null)
                {
                    return;
                }
                this.namabrg.Text = bm.nama_barang;
                // The stock shown matches the source's text, and any text other than Gudang or
                // Toko falls through to stok_rumah.
                if (this.asalCombo.Text == "Gudang")
                {
                    this.stok.DoubleValue = bm.stok_gudang;
                }
                else if (this.asalCombo.Text == "Toko")
                {
                    this.stok.DoubleValue = bm.stok_toko;

                }
                else { this.stok.DoubleValue = bm.stok_rumah; }
                this.qtydbl.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                bm = bc.cariBarang(this.kodebrg.Text);
                if (bm != null)
                {
                    this.namabrg.Text = bm.nama_barang;
                    if (this.asalCombo.Text == "Gudang")
                    {
                        this.stok.DoubleValue = bm.stok_gudang;
                    }
                    else if (this.asalCombo.Text == "Toko")
                    {
                        this.stok.DoubleValue = bm.stok_toko;

                    }
                    else { this.stok.DoubleValue = bm.stok_rumah; }
                    this.qtydbl.Focus();
                }
                else
                {
                    // An unknown code on Enter gives a warning and keeps the focus in the code box
                    // so it can be typed again.
                    MessageBox.Show("Barang Tidak Di temukan", "konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.kodebrg.Focus();
                }
            }
        }

        /// <summary>
        /// Clears only the item fields after a successful save; both locations and the date stay
        /// for the next entry.
        /// </summary>
        private void kosong()
        {
            this.kodebrg.Text = "";
            this.namabrg.Text = "";
            this.qtydbl.DoubleValue = 0;
            this.dateTimePicker1.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (this.namabrg.Text != "")
            {
                addItems();
                this.kodebrg.Text = "";
                this.namabrg.Text = "";
                this.qtydbl.DoubleValue = 0;
                this.kodebrg.Focus();
            }
        }

        private void addItems()
        {
           

        }

        private void MutasiForm_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Enter in any control reaches this handler and is sent on as Tab,
            // except in kodebrg, whose own lookup moves the focus.
            if (e.KeyCode == Keys.Return && !this.kodebrg.Focused)
            {
                SendKeys.Send("{TAB}");
            }
           
        }

        private void MutasiForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking Enter as handled stops the focused control from also acting on the Enter
            // character after KeyDown has already sent Tab.
            if(e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            tb_mutasi tbm = new tb_mutasi();
            Mutasi m = new Mutasi();
            using (MySqlConnection cn = new MySqlConnection(VarGlobal.Constring))
            {
                cn.Open();
                // The number lookup and the save share this transaction, so they commit or roll
                // back together.
                MySqlTransaction tr = cn.BeginTransaction();
                // This call sits before the try block, so a failure here skips the catch below and
                // leaves the method.
                this.noMutasitxt.Text = m.noMutasi(this.dateTimePicker1.Value, cn, tr);
                tbm.no_mutasi = this.noMutasitxt.Text;
                tbm.tgl_mutasi =this.dateTimePicker1.Value;
                tbm.kode_operator = VarGlobal.NomorOperator;
                tbm.asal_stok = this.asalCombo.Text;
                tbm.tujuan_stok = tujuanCombo .Text;
                tbm.kode_brg = this.kodebrg.Text;
                tbm.jumlah_stok = this.qtydbl.DoubleValue;


                try
                {
                    m.simpan(tbm, cn, tr);
                    Serilog.Log.Information("Mutasi Tersimpan");
                    // Commit only after simpan returns; kosong runs only on success, so after a
                    // failure the entered values stay for another try.
                    tr.Commit();
                    cn.Close();
                    kosong();
                    MessageBox.Show("Mutasi Tersimpan", "konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex.Message);
                    // Undoes everything done through tr, including any work noMutasi did, before
                    // the error message is shown.
                    tr.Rollback();
                    MessageBox.Show("Mutasi Tidak Tersimpan " + ex.Message, "Tidak Tersimpan");
                    cn.Close();
                }
            }

        }
    }
}
