// Stand-in for DevExpress utility types (appearance, tooltips, SVG images, skin colors) the program's screens set.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Center }
    public enum WordWrap { Wrap }
    public enum FormatType { None, Numeric }
    public enum ToolTipIconType { Information }
    public enum ToolTipAnchor { Default }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly Control owner;
        HorzAlignment hAlignment;

        internal TextOptions(Control owner) { this.owner = owner; }

        public WordWrap WordWrap { get; set; }

        public HorzAlignment HAlignment
        {
            get => hAlignment;
            set
            {
                hAlignment = value;
                // Only a Label owner is aligned here, whereas DevExpress aligns the text of any
                // control that uses these options.
                if (owner is Label l)
                    l.TextAlign = value == HorzAlignment.Center ? ContentAlignment.TopCenter : ContentAlignment.TopLeft;
            }
        }
    }

    /// <summary>Font and colors of a control: those set are handed on to the control (if any) at once.</summary>
    public class AppearanceObject
    {
        readonly Control owner;
        Font font;
        Color foreColor, backColor;

        public AppearanceObject() { TextOptions = new TextOptions(null); }

        internal AppearanceObject(Control owner) { this.owner = owner; TextOptions = new TextOptions(owner); }

        public Font Font { get => font; set { font = value; if (owner != null) owner.Font = value; } }
        public Color ForeColor { get => foreColor; set { foreColor = value; if (owner != null) owner.ForeColor = value; } }
        public Color BackColor { get => backColor; set { backColor = value; if (owner != null) owner.BackColor = value; } }
        public Color BorderColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Shows the tooltips of the controls given to it through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        internal static readonly ToolTipController Default = new ToolTipController(null);
        readonly ToolTip tip = new ToolTip();

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        /// <summary>
        /// The stream is ignored and no image is loaded, unlike DevExpress, whose SvgImage reads
        /// the SVG from it.
        /// </summary>
        public SvgImage(System.IO.Stream stream) { }
    }
}

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class FillColors
        {
            /// <summary>
            /// Always the system highlight color here, whereas DevExpress gives the active skin's
            /// primary color.
            /// </summary>
            public static Color Primary => SystemColors.Highlight;
        }
    }

    public class LookAndFeelOptions
    {
        public bool UseDefaultLookAndFeel { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { Ascending }
}

namespace DevExpress.Xpo
{
    public class XPPageSelector : Component
    {
        public XPPageSelector(IContainer container)
        {
            container?.Add(this);
        }
    }
}
