// Stand-in for the Infragistics label, button and group box (Infragistics.Win.Misc) on Label, Button and GroupBox.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        private Appearance appearance = new Appearance();

        // Applies the text alignment and a transparent background; the rest is only held.
        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value ?? new Appearance();
                int column = appearance.TextHAlignAsString == "Right" ? 2 : appearance.TextHAlignAsString == "Center" ? 1 : 0;
                int row = appearance.TextVAlignAsString == "Middle" ? 1 : appearance.TextVAlignAsString == "Bottom" ? 2 : 0;
                TextAlign = (ContentAlignment)(1 << (row * 4 + column));
                if (appearance.BackColorAlpha == Alpha.Transparent) BackColor = Color.Transparent;
            }
        }
    }

    public class UltraButton : Button
    {
        private Appearance appearance = new Appearance();

        // An Image in the appearance is shown before the text.
        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value ?? new Appearance();
                Image image = appearance.Image as Image;
                if (image == null) return;
                Image = image;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }

        public UIElementButtonStyle ButtonStyle { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
