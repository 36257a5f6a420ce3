// Stand-in for Syncfusion's SfForm (its WinForms controls are served only under a paid licence):
// a plain Form that keeps the title bar styling the screens set.
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Syncfusion.WinForms.Controls
{
    public class SfForm : Form
    {
        public FormStyle Style { get; } = new FormStyle();

        /// <summary>
        /// Windows ends a dialog that disposes itself; under Mono that leaves its owner disabled,
        /// so a form shown modally is closed instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && Visible)
            {
                Close();
                return;
            }
            base.Dispose(disposing);
        }
    }

    public class FormStyle
    {
        public TitleBarStyle TitleBar { get; } = new TitleBarStyle();
        public MdiChildStyle MdiChild { get; } = new MdiChildStyle();
        public Color BackColor { get; set; }
    }

    public class TitleBarStyle
    {
        public int Height { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color IconBackColor { get; set; }
        public Color CloseButtonForeColor { get; set; }
        public Color MaximizeButtonForeColor { get; set; }
        public Color MinimizeButtonForeColor { get; set; }
        public Color HelpButtonForeColor { get; set; }
        public Font Font { get; set; }
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public HorizontalAlignment TextHorizontalAlignment { get; set; }
        public VerticalAlignment TextVerticalAlignment { get; set; }
    }

    public class MdiChildStyle
    {
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public VerticalAlignment IconVerticalAlignment { get; set; }
    }

    /// <summary>Button whose Style colours and image are shown on the button itself.</summary>
    public class SfButton : Button
    {
        public SfButton() { Style = new ButtonStyle(this); }
        public ButtonStyle Style { get; }
        public Size ImageSize { get; set; }
    }

    public class ButtonStyle
    {
        private readonly Button owner;
        public ButtonStyle(Button owner) { this.owner = owner; }
        public Color BackColor { get => owner.BackColor; set => owner.BackColor = value; }
        public Color ForeColor { get => owner.ForeColor; set => owner.ForeColor = value; }
        public Image Image { get => owner.Image; set => owner.Image = value; }
    }
}
