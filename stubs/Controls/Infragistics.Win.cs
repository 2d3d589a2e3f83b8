// Stand-in for the Infragistics base library (Infragistics.Win): appearance settings, shared enums and value-list items.
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// Enums and plain property holders with no behaviour; some enums, UIElementBorderStyle among
    /// them, carry fewer values than Infragistics defines.
    /// </summary>
    public enum GradientStyle { Default, None, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element, Client, Form }
    public enum UIElementBorderStyle { Default, None, Solid }
    public enum DefaultableBoolean { Default, True, False }
    public enum TextTrimming { Default, None, EllipsisCharacter }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum Alpha { Default, Opaque, Transparent }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2007 }
    public enum UIElementButtonStyle { Default, Button, WindowsXPButton }

    // Only held; UltraLabel and UltraButton read a few of these (alignment, transparency, image).
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public FontData FontData { get; } = new FontData();
        public object Image { get; set; }
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string ItalicAsString { get; set; }
        public string Name { get; set; }
        public string StrikeoutAsString { get; set; }
        public string UnderlineAsString { get; set; }
        public float SizeInPoints { get; set; }
    }

    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
    }
}
