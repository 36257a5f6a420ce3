// Stand-ins for Syncfusion's Tools controls (served only under a paid licence): each is the
// matching Windows Forms control with the members the screens use. The numeric boxes keep a real
// value that follows what the user types and shows what the code sets.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum AutoLabelPosition { Left, Top, Side, Centre }

    public class AutoLabel : Label
    {
        public int DX { get; set; }
        public int DY { get; set; }
        public Control LabeledControl { get; set; }
        public AutoLabelPosition Position { get; set; }
    }

    public class GradientPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Border3DStyle Border3DStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public Color Metrocolor { get; set; }
        public bool AccessibilityEnabled { get; set; }
        public Color ReadOnlyBackColor { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A text box holding a number: typing updates the value, setting the value shows it
    /// formatted.
    /// </summary>
    public abstract class NumberTextBox : TextBoxExt
    {
        private decimal nilai;
        private bool menulis;

        protected decimal Nilai
        {
            get => nilai;
            set
            {
                nilai = value;
                menulis = true;
                Text = Tampil(value);
                menulis = false;
            }
        }

        protected abstract string Tampil(decimal value);

        protected virtual decimal Baca(decimal angka) => angka;

        protected override void OnTextChanged(EventArgs e)
        {
            if (!menulis)
            {
                string angka = "";
                foreach (char c in Text)
                    if (char.IsDigit(c) || c == '-' || ",.".IndexOf(c) >= 0) angka += c;
                if (angka == "" || angka == "-") nilai = 0;
                else if (decimal.TryParse(angka, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal hasil))
                    nilai = Baca(hasil);
            }
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Nilai = nilai;
            base.OnLeave(e);
        }
    }

    public class DoubleTextBox : NumberTextBox
    {
        public double DoubleValue { get => (double)Nilai; set => Nilai = (decimal)value; }
        protected override string Tampil(decimal value) => value.ToString("N2");
    }

    public class CurrencyTextBox : NumberTextBox
    {
        public int CurrencyDecimalDigits { get; set; } = 2;
        public decimal DecimalValue { get => Nilai; set => Nilai = value; }
        protected override string Tampil(decimal value) => "Rp" + value.ToString("N" + CurrencyDecimalDigits);
    }

    /// <summary>DoubleValue is the fraction: 0.1 shows as 10 %.</summary>
    public class PercentTextBox : NumberTextBox
    {
        public double DoubleValue { get => (double)Nilai; set => Nilai = (decimal)value; }
        protected override string Tampil(decimal value) => (value * 100).ToString("N2") + "%";
        protected override decimal Baca(decimal angka) => angka / 100;
    }
}
