/*
 * Shows a small dialog for editing one quantity. The caller sets namaBarang and jumlah before
 * showing it. Load copies these into the title and the number box, each text change copies the
 * box's value back into jumlah, and the OK button just closes the form. Because jumlah follows
 * every edit, it holds the last typed value however the form is closed.
 */
using System;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Barang
{
    public partial class UbahQtyForm : Syncfusion.WinForms.Controls.SfForm
    {
        public UbahQtyForm()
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
            // The chained assignment gives the title bar and the form the same font object.
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        public double jumlah { get; set; }
        public string namaBarang { get; set; }

        private void UbahQtyForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before its controls. Enter anywhere moves
            // focus on as Tab would, from the number box to the OK button.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");

            }
        }

        private void UbahQtyForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter's character is marked handled here so the box never receives it as input; the
            // focus move itself happens in KeyDown.
            if (e.KeyChar == '\r')
                e.Handled = true;
        }

        private void UbahQtyForm_Load(object sender, EventArgs e)
        {
            this.Text = namaBarang;
            doubleTextBox1.DoubleValue = jumlah;
        }

        private void sfButton1_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void doubleTextBox1_TextChanged(object sender, EventArgs e)
        {
            jumlah = doubleTextBox1.DoubleValue;
        }
    }
}
