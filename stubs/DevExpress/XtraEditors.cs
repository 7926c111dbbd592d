// Stand-in for DevExpress XtraEditors: the editors and containers the program's screens use, each over the matching WinForms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Vertical }
    public enum LineLocation { Center }
    public enum LabelLineOrientation { Horizontal }
    public enum ImageLocation { MiddleLeft, TopCenter }
    public enum ImageAlignToText { LeftCenter }

    public class XtraForm : Form { }

    static class Editors
    {
        // Sets an editor's value and tells EditValueChanged when it changed. DBNull is how Mono's data
        // binding hands over a null from the source: it is kept as null and not told back, since
        // the binding would write DBNull into the source (which a string member can't take).
        internal static void Change(Control editor, ref object field, object value, EventHandler changed)
        {
            bool fromSource = value is DBNull;
            if (fromSource) value = null;
            if (Equals(field, value)) return;
            field = value;
            if (!fromSource) changed?.Invoke(editor, EventArgs.Empty);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public DefaultBoolean AllowHtmlDraw { get; set; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Hover colors are stored but never applied, whereas DevExpress uses them while the
        /// pointer is over the button.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public LookAndFeelOptions LookAndFeel { get; } = new LookAndFeelOptions();
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        // HTML captions (<b>...</b>) show as plain text.
        public override string Text
        {
            get => base.Text;
            set => base.Text = AllowHtmlDraw == DefaultBoolean.True && value != null ? Regex.Replace(value, "<[^>]*>", "") : value;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (ToolTip != null) (ToolTipController ?? ToolTipController.Default).SetToolTip(this, ToolTip);
        }
    }

    public class SimpleButtonImageOptions
    {
        readonly Button owner;
        ImageLocation location;

        internal SimpleButtonImageOptions(Button owner) { this.owner = owner; }

        public Image Image { get => owner.Image; set { owner.Image = value; Place(); } }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get => location; set { location = value; Place(); } }

        void Place()
        {
            bool top = location == ImageLocation.TopCenter;
            owner.ImageAlign = top ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft;
            owner.TextImageRelation = top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }
        public bool AllowHtmlString { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default; } }
        public bool LineVisible { get; set; }
        public Color LineColor { get; set; } = Color.Gray;
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }

        public override string Text
        {
            get => base.Text;
            // With AllowHtmlString set, the tags are removed and the rest is shown as plain text,
            // whereas DevExpress formats the text by them.
            set => base.Text = AllowHtmlString && value != null ? Regex.Replace(value, "<[^>]*>", "") : value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (LineVisible)
                using (var pen = new Pen(LineColor))
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
        }
    }

    static class Invocacao
    {
        // As .NET's Control.Invoke: a control with no window yet is called on the thread of its nearest parent that has
        // one. Mono runs the call on the calling thread, whose window handles made meanwhile then wait on it for good.
        internal static object Invocar(Control controle, Delegate metodo)
        {
            while (!controle.IsHandleCreated && controle.Parent != null)
                controle = controle.Parent;
            return controle.Invoke(metodo);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        Image contentImage;

        public new object Invoke(Delegate method) => Invocacao.Invocar(this, method);

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ResizeRedraw = true;
        }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public Image ContentImage { get => contentImage; set { contentImage = value; Invalidate(); } }
        public ContentAlignment ContentImageAlignment { get; set; } = ContentAlignment.MiddleCenter;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (contentImage == null) return;
            int a = (int)ContentImageAlignment;
            int col = (a & 0x111) != 0 ? 0 : (a & 0x222) != 0 ? 1 : 2;
            int row = a < 0x10 ? 0 : a < 0x100 ? 1 : 2;
            e.Graphics.DrawImage(contentImage, (ClientSize.Width - contentImage.Width) * col / 2,
                (ClientSize.Height - contentImage.Height) * row / 2, contentImage.Width, contentImage.Height);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class TextEdit : TextBox
    {
        object editValue;
        protected bool syncing;

        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.Owner = this;
        }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties { get; }
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public event EventHandler EditValueChanged;

        // Set when the user changes the text, cleared once the editor is validated (as focus leaves it).
        public bool IsModified { get; set; }

        public virtual object EditValue
        {
            get => editValue;
            set => Store(value, value?.ToString() ?? "");
        }

        // Shows text and keeps value; EditValueChanged only when the value changes (see Editors.Change).
        protected void Store(object value, string text)
        {
            syncing = true;
            Text = text;
            syncing = false;
            Editors.Change(this, ref editValue, value, EditValueChanged);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing) { IsModified = true; Store(Text, Text); }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            IsModified = false;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (ToolTip != null) ToolTipController.Default.SetToolTip(this, ToolTip);
        }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            // Always exactly one "..." button on the right, whatever Properties.Buttons holds,
            // unlike DevExpress, which draws the buttons in that collection.
            var button = new Button { Dock = DockStyle.Right, Width = 22, Cursor = Cursors.Default };
            button.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "...", Font, button.ClientRectangle, ForeColor);
            button.Click += (s, e) => OnButtonPressed();
            Controls.Add(button);
        }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>
        /// Only the editor's ButtonClick is raised here, not Properties.ButtonClick, though
        /// DevExpress reaches handlers on both.
        /// </summary>
        protected virtual void OnButtonPressed()
            => ButtonClick?.Invoke(this, new ButtonPressedEventArgs());
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            Properties.Owner = this;
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public object StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => Value;
            set => Value = value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        // Mono's NumericUpDown keeps typed text uncommitted when focus leaves; the value is taken from it here.
        protected override void OnLostFocus(EventArgs e)
        {
            ValidateEditText();
            base.OnLostFocus(e);
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        object editValue;
        bool syncing;

        public ComboBoxEdit()
        {
            Properties.Owner = this;
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public object StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                syncing = true;
                SelectedIndex = value == null ? -1 : Items.IndexOf(value);
                if (SelectedIndex < 0 && DropDownStyle != ComboBoxStyle.DropDownList) Text = value?.ToString() ?? "";
                syncing = false;
                Editors.Change(this, ref editValue, value, EditValueChanged);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing && SelectedIndex >= 0) EditValue = SelectedItem;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing && SelectedIndex < 0 && DropDownStyle != ComboBoxStyle.DropDownList) EditValue = Text;
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Owner = this;
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => Checked;
            set => Checked = value is bool b && b;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>Picks one row of Properties.DataSource; EditValue is the row's ValueMember value, or the row itself.</summary>
    public class LookUpEdit : ComboBox
    {
        object editValue;
        bool syncing;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Owner = this;
            Properties.Refill = Fill;
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public object StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                Show(value);
                Editors.Change(this, ref editValue, value, EditValueChanged);
            }
        }

        void Show(object value)
        {
            syncing = true;
            int index = -1;
            for (int i = 0; i < Items.Count && value != null; i++)
                if (Equals(Properties.ValueOf(Items[i]), value)) { index = i; break; }
            SelectedIndex = index;
            syncing = false;
        }

        void Fill()
        {
            syncing = true;
            DisplayMember = Properties.DisplayMember;
            Items.Clear();
            foreach (var row in Properties.List) Items.Add(row);
            syncing = false;
            Show(editValue);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing && SelectedIndex >= 0) EditValue = Properties.ValueOf(SelectedItem);
        }
    }

    /// <summary>
    /// Ticks rows of Properties.DataSource in a drop-down list; EditValue is the ticked rows' ValueMember
    /// values joined with ", " (a string of such values given to EditValue ticks those rows).
    /// </summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
        readonly ToolStripDropDown popup = new ToolStripDropDown();

        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
            popup.Items.Add(new ToolStripControlHost(list) { AutoSize = false });
            list.ItemCheck += (s, e) =>
            {
                if (!syncing) Store(Join(Properties.ValueOf, e.Index, e.NewValue), Join(list.GetItemText, e.Index, e.NewValue));
            };
            Properties.Refill = Fill;
        }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemCheckedComboBoxEdit();

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                var names = (value as string)?.Split(',').Select(n => n.Trim()).ToList();
                Check(i => names != null ? names.Contains(Properties.ValueOf(list.Items[i])?.ToString()) : value != null && Equals(value, Properties.ValueOf(list.Items[i])));
                Store(value, Join(list.GetItemText));
            }
        }

        public void SetEditValue(object value) => EditValue = value;

        public void CheckAll()
        {
            Check(i => true);
            Store(Join(Properties.ValueOf), Join(list.GetItemText));
        }

        internal string CheckedValues() => Join(Properties.ValueOf);

        void Check(Func<int, bool> ticked)
        {
            syncing = true;
            for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, ticked(i));
            syncing = false;
        }

        // The ticked rows, seen through f; index/state give a tick that is about to change.
        string Join(Func<object, object> f, int index = -1, CheckState state = CheckState.Unchecked)
            => string.Join(", ", Enumerable.Range(0, list.Items.Count)
                .Where(i => i == index ? state == CheckState.Checked : list.GetItemChecked(i))
                .Select(i => f(list.Items[i])));

        void Fill()
        {
            syncing = true;
            list.DisplayMember = Properties.DisplayMember;
            list.Items.Clear();
            foreach (var row in Properties.List) list.Items.Add(row);
            syncing = false;
            EditValue = EditValue;
        }

        protected override void OnButtonPressed()
        {
            var host = popup.Items[0];
            host.Font = Font;
            host.Size = new Size(Width, Math.Min(200, Math.Max(1, list.Items.Count) * list.ItemHeight + 4));
            popup.Show(this, 0, Height);
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        // DevExpress's list reads its data source whenever it draws, so lines added to a plain list behind a
        // BindingSource show up; here a timer looks for them.
        readonly Timer leitura = new Timer { Interval = 500 };

        public ListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawVariable;
            leitura.Tick += (s, e) => { if (DataSource is BindingSource fonte && fonte.Count != Items.Count) fonte.ResetBindings(false); };
            leitura.Start();
        }

        // Lines the timer has not shown yet count as the last one shown.
        public override int SelectedIndex
        {
            get => base.SelectedIndex;
            set => base.SelectedIndex = Math.Min(value, Items.Count - 1);
        }

        public object GetItemValue(int index)
            => index >= 0 && index < Items.Count ? FilterItemOnProperty(Items[index], ValueMember) : null;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                using (var brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, brush, e.Bounds);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ProgressBarControl : ProgressBar
    {
        public new object Invoke(Delegate method) => Invocacao.Invocar(this, method);

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        /// <summary>
        /// Not acted on, whereas DevExpress mirrors the progress on the taskbar button.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }

        public int Position
        {
            get => Value;
            set => Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public object EditValue
        {
            get => Position;
            set => Position = Convert.ToInt32(value);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Flat, NoBorder, UltraFlat }
    public enum ButtonPredefines { Combo, Left, Glyph, Close }
    public enum TextEditStyles { DisableTextEditor }

    public class EditorButton
    {
        /// <summary>
        /// Both constructors drop their arguments, so no caption, image, tooltip or shortcut
        /// reaches the editor, unlike DevExpress.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor) { }
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// All arguments are ignored: LookUpEdit lists rows by DisplayMember alone, not in the
        /// columns DevExpress shows.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) { }
    }

    /// <summary>
    /// There is no Button property, unlike DevExpress, so handlers can't tell which button was
    /// pressed.
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs
    {
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; those that matter are handed on to the editor (Owner) at once.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control Owner;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class MaskProperties
    {
        /// <summary>
        /// The mask is only stored; typed text is not checked against it as DevExpress checks it.
        /// </summary>
        public string EditMask { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        bool useSystemPasswordChar;
        int maxLength;

        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// NullText is never shown, unlike DevExpress, which displays it while the value is null.
        /// </summary>
        public string NullText { get; set; }

        public char PasswordChar
        {
            get => passwordChar;
            set { passwordChar = value; if (Owner is TextBox t) t.PasswordChar = value; }
        }

        public bool UseSystemPasswordChar
        {
            get => useSystemPasswordChar;
            set { useSystemPasswordChar = value; if (Owner is TextBox t) t.UseSystemPasswordChar = value; }
        }

        public int MaxLength
        {
            get => maxLength;
            // The value is kept but never passed to the TextBox, so input length is not limited as
            // it is in DevExpress.
            set { maxLength = value; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public BorderStyles ButtonsStyle { get; set; }

        public TextEditStyles TextEditStyle
        {
            get => textEditStyle;
            set
            {
                textEditStyle = value;
                bool locked = value == TextEditStyles.DisableTextEditor;
                // Only a ComboBox owner is locked; a ButtonEdit's text box stays editable, unlike
                // DevExpress, where DisableTextEditor stops typing.
                if (Owner is ComboBox c) c.DropDownStyle = locked ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBox.ObjectCollection Items => ((ComboBox)Owner).Items;
    }

    /// <summary>The rows an editor picks from: DataSource (a list or list source, followed as it changes).</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "";
        internal Action Refill;

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (value is IBindingList list) list.ListChanged += OnListChanged;
                Refill?.Invoke();
            }
        }

        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Refill?.Invoke(); } }
        public string ValueMember { get; set; } = "";

        void OnListChanged(object sender, ListChangedEventArgs e) => Refill?.Invoke();

        internal IEnumerable List => dataSource as IList ?? (dataSource as IListSource)?.GetList() ?? new object[0];

        internal object ValueOf(object row)
            => row == null || string.IsNullOrEmpty(ValueMember) ? row : TypeDescriptor.GetProperties(row)[ValueMember]?.GetValue(row);
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        public bool AllowMultiSelect { get; set; }
        public bool IncrementalSearch { get; set; }

        /// <summary>The checked rows' values joined with ", ".</summary>
        public object GetCheckedItems() => ((CheckedComboBoxEdit)Owner).CheckedValues();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get => Owner.Text; set => Owner.Text = value; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        /// <summary>
        /// Ignored: no percentage is drawn on the bar, unlike DevExpress.
        /// </summary>
        public bool ShowTitle { get; set; }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A bold caption with a description under it.</summary>
    public class ProgressPanel : Control
    {
        string caption = "", description = "";

        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
        public string Caption { get => caption; set { caption = value ?? ""; Invalidate(); } }
        public string Description { get => description; set { description = value ?? ""; Invalidate(); } }

        /// <summary>
        /// Only the caption and description are drawn; the animated wait indicator that DevExpress
        /// shows beside them is absent.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var bold = new Font(Font, FontStyle.Bold))
            using (var brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(caption, bold, brush, 8, 6);
                e.Graphics.DrawString(description, Font, brush, 8, 10 + bold.Height);
            }
        }
    }
}
