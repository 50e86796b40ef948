// Stand-in for the DevExpress WinForms controls (not available here): only the members this program uses, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Stub;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
    /// <summary>
    /// The mask is only stored in this stub and never restricts typing; in DevExpress the editor
    /// enforces it on input. Only DateEdit and TimeEdit read EditMask, as a display pattern.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, DropDown, Combo, Ellipsis, SpinUp, SpinDown, SpinLeft, SpinRight, Search, Clear, Separator }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public int Index { get; internal set; }
        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();
    }
    public class EditorButtonCollection : ItemList<EditorButton>
    {
        public new int Add(EditorButton b) { base.Add(b); return Count - 1; }
    }
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ComboBoxItemCollection : ItemList<object>
    {
        public new int Add(object item) { base.Add(item); return Count - 1; }
        /// <summary>
        /// Both calls do nothing in this stub, so each Add raises Changed and the owning combo
        /// rebuilds its list at once; in DevExpress change notifications are held from BeginUpdate
        /// until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description ?? ""; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description;
    }
    public class RadioGroupItemCollection : ItemList<RadioGroupItem> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }

    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit;
        bool readOnly;
        protected void Notify() => OwnerEdit?.OnPropertiesChanged();
        public void BeginInit() { }
        public void EndInit() { Notify(); }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Notify(); } }
        public bool AutoHeight { get; set; } = true;
        public string Name { get; set; } = "";
        public string NullText { get; set; } = "";
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public ExportMode ExportMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char pwd; bool sysPwd; CharacterCasing casing;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; Notify(); } }
        public char PasswordChar { get => pwd; set { pwd = value; Notify(); } }
        public bool UseSystemPasswordChar { get => sysPwd; set { sysPwd = value; Notify(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; Notify(); } }
        /// <summary>
        /// The prompt is never drawn in this stub; in DevExpress it shows in the empty editor.
        /// </summary>
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => Notify(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; Notify(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
    }
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
    }
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => Notify(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }
    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit { }
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        /// <summary>
        /// Neither bound is applied in this stub, so any date can be picked; in DevExpress they
        /// limit the dates the editor accepts.
        /// </summary>
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
    }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// ScrollBars and WordWrap are stored but never applied to the box in this stub, unlike
        /// DevExpress, which applies them to the memo.
        /// </summary>
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
    }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; Notify(); } }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
    }
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
    }
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => Notify(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
    }
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit { public string Caption { get; set; } public Image Image { get; set; } public HorzAlignment ImageAlignment { get; set; } }
    public class RepositoryItemBaseProgressBar : RepositoryItem { public bool ShowTitle { get; set; } }
    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
    }
    public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar { }
    public class RepositoryItemCollection : ItemList<RepositoryItem> { }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class BaseControl : Control
    {
        public BaseControl() { Appearance.Changed = a => a.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get; set; } = "";
        public string ToolTipTitle { get; set; } = "";
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public BorderStyles BorderStyle { get; set; }
    }

    // An editor hosts a Windows Forms control; the edit's value lives here, the inner control shows it.
    public class BaseEdit : BaseControl
    {
        object editValue;
        protected bool pushing;
        protected readonly RepositoryItem props;
        protected Control Inner;
        public BaseEdit()
        {
            props = CreateRepositoryItem();
            props.OwnerEdit = this;
            var c = CreateInner();
            if (c != null) Host(c);
            Size = new Size(100, 20);
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInner() => null;
        protected void Host(Control c)
        {
            Inner = c; c.Dock = DockStyle.Fill; Controls.Add(c);
            c.KeyDown += (s, e) => { OnKeyDown(e); if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled) Parent?.SelectNextControl(this, true, true, true, true); };
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }
        public RepositoryItem Properties => props;
        public event EventHandler EditValueChanged;
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public virtual object EditValue { get => editValue; set => SetEditValue(value, true); }
        protected void SetEditValue(object v, bool show)
        {
            if (Equals(editValue, v)) { if (show) Push(); return; }
            editValue = v; IsModified = true;
            if (show) Push();
            OnEditValueChanged();
        }
        void Push() { pushing = true; try { ShowValue(); } finally { pushing = false; } }
        protected virtual void ShowValue() { }
        protected virtual void OnEditValueChanged()
        {
            props.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            base.OnTextChanged(EventArgs.Empty);
        }
        internal protected virtual void OnPropertiesChanged() { }
        public override string Text { get => Inner?.Text ?? ""; set => EditValue = value; }
        public void Reset() => EditValue = null;
        public virtual void SelectAll() { }
        /// <summary>
        /// Always true in this stub, with no Validating raised; in DevExpress it validates the
        /// value and returns false when validation fails.
        /// </summary>
        public bool DoValidate() => true;
    }

    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected virtual TextBox NewBox() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override Control CreateInner()
        {
            var t = NewBox();
            t.TextChanged += (s, e) => { if (!pushing) SetEditValue(t.Text, false); };
            return t;
        }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)props;
        TextBox Box => Inner as TextBox;
        protected override void ShowValue() { if (Inner != null) Inner.Text = DisplayText(EditValue); }
        protected virtual string DisplayText(object v) => v is string s ? s : Properties.DisplayFormat.GetDisplayText(v);
        internal protected override void OnPropertiesChanged()
        {
            if (Box == null) return;
            var p = Properties;
            Box.ReadOnly = p.ReadOnly; Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.PasswordChar = p.PasswordChar; Box.UseSystemPasswordChar = p.UseSystemPasswordChar; Box.CharacterCasing = p.CharacterCasing;
        }
        public override void SelectAll() => Box?.SelectAll();
        // DevExpress selects a combo's whole text when an item is picked (Mono's ComboBox does not).
        public string SelectedText => Inner is ComboBox c ? (c.SelectedIndex >= 0 ? c.Text : c.SelectedText) : Box?.SelectedText ?? "";
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        // Mono shrinks a docked multi-line box back to one line when its handle is made.
        class MemoBox : TextBox
        {
            protected override void SetBoundsCore(int x, int y, int w, int h, BoundsSpecified s) => base.SetBoundsCore(x, y, w, Parent != null && Dock == DockStyle.Fill ? Parent.ClientSize.Height : h, s);
        }
        protected override TextBox NewBox() => new MemoBox { Multiline = true, AutoSize = false, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)props;
    }

    public class ButtonEdit : TextEdit
    {
        readonly List<Button> shown = new List<Button>();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)props;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public void PerformClick(EditorButton b)
        {
            var e = new ButtonPressedEventArgs(b);
            Properties.RaiseButtonClick(this, e);
            ButtonPressed?.Invoke(this, e); ButtonClick?.Invoke(this, e);
        }
        // Combo and drop-down buttons are drawn by the inner control of combo and date editors.
        protected virtual bool Draws(EditorButton b) => true;
        internal protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Inner is TextBox t) t.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            foreach (var b in shown) { Controls.Remove(b); b.Dispose(); }
            shown.Clear();
            var bs = Properties.Buttons;
            for (int i = 0; i < bs.Count; i++)
            {
                var eb = bs[i]; eb.Index = i;
                if (!eb.Visible || !Draws(eb)) continue;
                var b = new EditButton { Caption = Caption(eb), Image = eb.Image, Width = eb.Width > 0 ? eb.Width : 22, Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right, Enabled = eb.Enabled, TabStop = false, Padding = Padding.Empty, Margin = Padding.Empty };
                b.Click += (s, e) => { if (!Properties.ReadOnly) PerformClick(eb); };
                shown.Add(b); Controls.Add(b); b.BringToFront();
            }
            Inner?.BringToFront();
        }
        static string Caption(EditorButton b)
        {
            if (b.Image != null) return "";
            if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
            switch (b.Kind)
            {
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "v";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "^";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                default: return "...";
            }
        }
    }

    // Mono leaves a button's text out when the button is editor-high; this one draws it itself.
    internal class EditButton : Button
    {
        public string Caption { get; set; } = "";
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Caption, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override bool Draws(EditorButton b) => b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown;
    }

    // The items are the very objects added; SelectedItem gives back that instance, or, as in DevExpress,
    // the edit value when it is no item (text typed into the box; none for an empty box).
    public class ComboBoxEdit : PopupBaseEdit
    {
        ComboBox cb; int selIndex = -1;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        protected override Control CreateInner()
        {
            cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            cb.SelectedIndexChanged += (s, e) => FromInner(true);
            cb.TextChanged += (s, e) => FromInner(false);
            // the drop-down arrow is the action button (index 0): a click on it raises ButtonClick, as in DevExpress
            cb.DropDown += (s, e) => { if (Properties.Buttons.Count > 0) BeginInvoke((Action)(() => PerformClick(Properties.Buttons[0]))); };
            cb.KeyPress += (s, e) => { if (Locked) e.Handled = true; };
            cb.KeyDown += (s, e) => { if (Locked && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) { e.Handled = true; e.SuppressKeyPress = true; } };
            return cb;
        }
        bool Locked => Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)props;
        public event EventHandler SelectedIndexChanged;
        void FromInner(bool picked)
        {
            if (pushing || cb == null) return;
            int i = cb.SelectedIndex;
            bool item = i >= 0 && i < Properties.Items.Count && (picked || cb.Text == Convert.ToString(Properties.Items[i]));
            if (picked && !item) return;
            object v = item ? Properties.Items[i] : cb.Text;
            SetEditValue(v, false);
            UpdateIndex();
        }
        void UpdateIndex()
        {
            int i = EditValue == null ? -1 : Properties.Items.IndexOf(EditValue);
            if (i == selIndex) return;
            selIndex = i;
            // An item chosen from the list has its whole text selected (SelectedText), as in DevExpress;
            // kept when the focus leaves, which drops the selection of Mono's combo.
            secili = i >= 0 ? Convert.ToString(Properties.Items[i]) : "";
            cb?.SelectAll();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
        string secili = "";
        public new string SelectedText => cb != null && cb.ContainsFocus ? cb.SelectedText : secili;
        protected override void OnEditValueChanged() { UpdateIndex(); base.OnEditValueChanged(); }
        protected override void ShowValue()
        {
            if (cb == null) return;
            int i = EditValue == null ? -1 : Properties.Items.IndexOf(EditValue);
            if (i >= 0 && i < cb.Items.Count) cb.SelectedIndex = i;
            else { cb.SelectedIndex = -1; cb.Text = DisplayText(EditValue); }
        }
        internal protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (cb == null) return;
            pushing = true;
            try
            {
                cb.BeginUpdate(); cb.Items.Clear();
                foreach (var o in Properties.Items) cb.Items.Add(o ?? "");
                cb.EndUpdate();
                cb.Enabled = !Properties.ReadOnly;
                cb.MaxLength = Properties.MaxLength;
                ShowValue();
            }
            finally { pushing = false; }
            UpdateIndex();
        }
        public int SelectedIndex
        {
            get => selIndex;
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        public object SelectedItem { get => selIndex >= 0 ? Properties.Items[selIndex] : "".Equals(EditValue) ? null : EditValue; set => EditValue = value; }
    }

    // Date and time editors show a DateTimePicker; an empty value shows as blank.
    public class DateEdit : PopupBaseEdit
    {
        protected DateTimePicker dtp;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        protected override Control CreateInner()
        {
            dtp = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " };
            dtp.ValueChanged += (s, e) => { if (!pushing) { SetEditValue(dtp.Value, false); ShowFormat(); } };
            return dtp;
        }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)props;
        protected virtual string DefaultFormat => "d";
        protected virtual string Pattern()
        {
            var p = (RepositoryItemTextEdit)props;
            string f = p.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f) && (p.Mask.MaskType == MaskType.DateTime || p.Mask.MaskType == MaskType.DateTimeAdvancingCaret)) f = p.Mask.EditMask;
            if (string.IsNullOrEmpty(f)) f = DefaultFormat;
            if (f.StartsWith("{0:") && f.EndsWith("}")) f = f.Substring(3, f.Length - 4); // a composite format such as "{0:yyyy-MM-dd}"
            var d = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (f)
            {
                case "d": return d.ShortDatePattern;
                case "D": return d.LongDatePattern;
                case "t": return d.ShortTimePattern;
                case "T": return d.LongTimePattern;
                case "g": return d.ShortDatePattern + " " + d.ShortTimePattern;
                case "G": return d.ShortDatePattern + " " + d.LongTimePattern;
                case "f": return d.LongDatePattern + " " + d.ShortTimePattern;
                case "F": return d.FullDateTimePattern;
                default: return f.Length == 1 ? d.ShortDatePattern : f;
            }
        }
        void ShowFormat() { dtp.CustomFormat = EditValue is DateTime ? Pattern() : " "; }
        protected override void ShowValue()
        {
            if (dtp == null) return;
            if (EditValue is DateTime d) dtp.Value = d < dtp.MinDate ? dtp.MinDate : d > dtp.MaxDate ? dtp.MaxDate : d;
            ShowFormat();
        }
        protected override string DisplayText(object v) => v is DateTime d ? d.ToString(Pattern()) : "";
        internal protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (dtp != null) { dtp.Enabled = !props.ReadOnly; ShowFormat(); } }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value is string s) value = DateTime.TryParse(s, out var d) ? d : (object)null;
                if (value is DBNull) value = null;
                base.EditValue = value;
            }
        }
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        public override string Text { get => DisplayText(EditValue); set => EditValue = value; }
    }

    public class BaseSpinEdit : ButtonEdit { }

    public class TimeEdit : DateEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        protected override Control CreateInner() { var c = base.CreateInner(); dtp.ShowUpDown = true; return c; }
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)props;
        protected override string DefaultFormat => "T";
        protected override string Pattern()
        {
            var p = Properties;
            string f = !string.IsNullOrEmpty(p.DisplayFormat.FormatString) ? p.DisplayFormat.FormatString : p.Mask.EditMask;
            if (string.IsNullOrEmpty(f) || f.Length == 1) return f == "t" ? CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern : "HH:mm:ss";
            return f;
        }
        public DateTime Time { get => DateTime; set => EditValue = value; }
    }

    public class CheckEdit : BaseEdit
    {
        CheckBox box;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        protected override Control CreateInner()
        {
            box = new CheckBox();
            box.CheckStateChanged += (s, e) => { if (!pushing) SetEditValue(ValueOf(box.CheckState), false); };
            return box;
        }
        public CheckEdit() { EditValue = false; }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)props;
        object ValueOf(CheckState s) => s == CheckState.Checked ? Properties.ValueChecked : s == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
        public event EventHandler CheckedChanged;
        public CheckState CheckState
        {
            get => Equals(EditValue, Properties.ValueChecked) ? CheckState.Checked : Equals(EditValue, Properties.ValueUnchecked) || EditValue == null || EditValue is DBNull ? CheckState.Unchecked : CheckState.Indeterminate;
            set => EditValue = ValueOf(value);
        }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        protected override void ShowValue() { if (box != null) box.CheckState = CheckState; }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
        internal protected override void OnPropertiesChanged() { if (box != null) { box.Text = Properties.Caption; box.AutoCheck = !Properties.ReadOnly; box.ThreeState = Properties.AllowGrayed; } }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
    }

    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        protected override Control CreateInner() => new FlowLayoutPanel { AutoScroll = true };
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)props;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ShowValue() { int s = SelectedIndex; for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == s; }
        internal protected override void OnPropertiesChanged()
        {
            foreach (var b in buttons) { Inner.Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (var it in Properties.Items)
            {
                var item = it;
                var b = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled && !Properties.ReadOnly };
                b.CheckedChanged += (s, e) => { if (!pushing && b.Checked) SetEditValue(item.Value, false); };
                buttons.Add(b); Inner.Controls.Add(b);
            }
            pushing = true; try { ShowValue(); } finally { pushing = false; }
        }
        public override string Text { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex].Description ?? "" : ""; set { } }
    }

    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)props;
        public Image Image { get => EditValue as Image; set => EditValue = value; }
        protected override void ShowValue() { ((PictureBox)Inner).Image = EditValue as Image; }
        internal protected override void OnPropertiesChanged()
        {
            var m = Properties.SizeMode;
            ((PictureBox)Inner).SizeMode = m == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : m == PictureSizeMode.Zoom || m == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage;
        }
        public override string Text { get => ""; set { } }
    }

    public class LabelControl : BaseControl
    {
        LabelAutoSizeMode mode;
        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent; TabStop = false;
        }
        public LabelAutoSizeMode AutoSizeMode { get => mode; set { mode = value; Fit(); } }
        public ContentAlignment ImageAlign { get; set; }
        public Image Image { get; set; }
        void Fit()
        {
            if (mode == LabelAutoSizeMode.None || mode == LabelAutoSizeMode.Vertical) return;
            var s = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, Font);
            Size = new Size(s.Width + Padding.Horizontal, s.Height + Padding.Vertical);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Fit(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Fit(); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var h = Appearance.TextOptions.HAlignment;
            var f = TextFormatFlags.VerticalCenter | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            if (Appearance.TextOptions.WordWrap == WordWrap.Wrap) f |= TextFormatFlags.WordBreak;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, f);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Changed = a => a.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageLocation ImageLocation { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        static readonly System.Windows.Forms.ToolTip ipucu = new System.Windows.Forms.ToolTip { ShowAlways = true };
        string toolTip = "";
        // Shown on hover, as DevExpress does (an image-only button tells what it does this way).
        public string ToolTip { get => toolTip; set { toolTip = value ?? ""; ipucu.SetToolTip(this, toolTip); } }
        public string ToolTipTitle { get; set; } = "";
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PanelControl() { Appearance.Changed = a => a.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get => bs; set { bs = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        BorderStyles bs;
    }

    // A panel with a caption strip on top.
    public class GroupControl : PanelControl
    {
        bool show = true;
        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw, true); Padding = new Padding(2, 22, 2, 2); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => show; set { show = value; Padding = new Padding(2, value ? 22 : 2, 2, 2); Invalidate(); } }
        public GroupElementLocation CaptionImageLocation { get; set; }
        public Image CaptionImage { get; set; }
        public Padding CaptionImagePadding { get; set; }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!show) return;
            var r = new Rectangle(0, 0, Width, 20);
            using (var b = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlDark : AppearanceCaption.BackColor)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, new Rectangle(4, 0, Width - 8, 20), AppearanceCaption.ForeColor.IsEmpty ? SystemColors.ControlLightLight : AppearanceCaption.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class NavigatorBase : BaseControl
    {
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public BorderStyles ButtonStyle { get; set; }
    }
    public class ControlNavigator : NavigatorBase { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider ep = new ErrorProvider();
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer c) { c?.Add(this); }
        public ContainerControl ContainerControl { get => ep.ContainerControl; set => ep.ContainerControl = value; }
        public void SetError(Control c, string text) => SetError(c, text, ErrorType.Default);
        /// <summary>
        /// The type is ignored in this stub, so every error shows the same Windows Forms icon;
        /// DevExpress picks an icon by ErrorType.
        /// </summary>
        public void SetError(Control c, string text, ErrorType type)
        {
            if (string.IsNullOrEmpty(text)) errors.Remove(c); else errors[c] = text;
            ep.SetError(c, text ?? "");
        }
        public string GetError(Control c) => errors.TryGetValue(c, out var s) ? s : "";
        public bool HasErrors => errors.Count > 0;
        public void ClearErrors() { foreach (var c in errors.Keys.ToList()) ep.SetError(c, ""); errors.Clear(); }
        public Control[] GetControlsWithError() => errors.Keys.ToArray();
    }
}
