// Stand-in for DevExpress XtraLayout: a container placing each item's control where the item lies, with the item's caption at its left.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }
    public enum TextAlignModeItem { CustomSize }

    public class BaseLayoutItem : ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }

        internal void Scale(SizeF f)
        {
            Location = new Point((int)(Location.X * f.Width), (int)(Location.Y * f.Height));
            Size = new Size((int)(Size.Width * f.Width), (int)(Size.Height * f.Height));
            TextSize = new Size((int)(TextSize.Width * f.Width), (int)(TextSize.Height * f.Height));
        }

        // Bounds inside the layout control: the root group's indent and the item's padding.
        internal Rectangle Bounds => new Rectangle(Location.X + 12, Location.Y + 12, Size.Width - 4, Size.Height - 4);

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;

        internal int TextWidth => TextVisible ? TextSize.Width + TextToControlDistance : 0;
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class SimpleSeparator : BaseLayoutItem { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
    }

    public class OptionsFocus
    {
        /// <summary>
        /// EnableAutoTabOrder is never read in this stub, so the controls' own TabIndex values
        /// decide the tab order. In DevExpress, when this option is on, the tab order follows the
        /// item layout.
        /// </summary>
        public bool EnableAutoTabOrder { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControl()
        {
            ResizeRedraw = true;
        }

        public LayoutControlGroup Root { get; set; }
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();

        // The form's automatic scaling reaches the items too.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            foreach (var item in Root?.Items ?? new List<BaseLayoutItem>()) item.Scale(factor);
        }

        /// <summary>
        /// Only the root group's direct items are placed here, and MinSize, MaxSize and
        /// ControlAlignment are never read. Controls in nested groups are therefore not positioned,
        /// unlike DevExpress, which lays out the whole item tree within each item's size limits.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var itens = Root?.Items ?? new List<BaseLayoutItem>();
            // As in DevExpress, the root group fills the control: height beyond the items' goes to the bottom
            // items without custom size constraints.
            int fundo = itens.Count == 0 ? 0 : itens.Max(i => i.Location.Y + i.Size.Height), sobra = Math.Max(0, ClientSize.Height - fundo - 20);
            foreach (var item in itens)
                if (item is LayoutControlItem c && c.Control != null)
                {
                    // Editors and buttons keep their height, at the item's top; the rest fill the item.
                    var r = c.Bounds;
                    if (c.SizeConstraintsType != SizeConstraintsType.Custom && c.Location.Y + c.Size.Height == fundo)
                        r.Height += sobra;
                    bool editor = c.Control is TextBoxBase || c.Control is ComboBox || c.Control is ButtonBase || c.Control is UpDownBase;
                    c.Control.SetBounds(r.X + c.TextWidth, r.Y, r.Width - c.TextWidth, editor ? c.Control.Height : r.Height);
                }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var item in Root?.Items ?? new List<BaseLayoutItem>())
            {
                var r = item.Bounds;
                if (item is LayoutControlItem c && c.TextVisible && !string.IsNullOrEmpty(c.Text))
                    TextRenderer.DrawText(e.Graphics, c.Text, Font, new Rectangle(r.X, r.Y, r.Width, c.Control?.Height ?? r.Height), ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
                else if (item is SimpleSeparator)
                    e.Graphics.DrawLine(SystemPens.ControlDark, item.Location.X + 10, item.Location.Y + 10, item.Location.X + 10 + item.Size.Width, item.Location.Y + 10);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
