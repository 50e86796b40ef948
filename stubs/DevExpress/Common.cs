// Stand-in for the DevExpress WinForms controls (not available here): only the members this program uses, built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object v)
        {
            if (v == null || v is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(v);
            try { return FormatString.Contains("{") ? string.Format(FormatString, v) : (v is IFormattable f ? f.ToString(FormatString, null) : v.ToString()); }
            catch (FormatException) { return v.ToString(); }
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
        public bool HighPriority { get; set; }
    }

    // Colors and font are kept; a control that owns the appearance applies them to itself.
    public class AppearanceObject
    {
        Color back, fore; Font font;
        internal Action<AppearanceObject> Changed;
        public Color BackColor { get => back; set { back = value; Changed?.Invoke(this); } }
        public Color ForeColor { get => fore; set { fore = value; Changed?.Invoke(this); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(this); } }
        /// <summary>
        /// BackColor2 and GradientMode are only stored here: ApplyTo sets only the font and the
        /// fore and back colours, so no gradient is drawn. DevExpress fills from BackColor to
        /// BackColor2.
        /// </summary>
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public Image DisabledImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        internal void ApplyTo(Control c)
        {
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty) try { c.BackColor = back; } catch (ArgumentException) { }
        }
    }
    public class SerializableAppearanceObject : AppearanceObject { }
    public class AppearanceObjectEx : AppearanceObject { }

}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>
        /// SkinName and UseDefaultLookAndFeel are only stored and change no painting in this stub.
        /// In DevExpress, a skin name repaints the control in that skin.
        /// </summary>
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control { }
    public class StandaloneBarDockControl : Control { }
}
namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control { }
    public class RibbonStatusBar : Control { }
}
namespace DevExpress.XtraGrid.Menu { public class GridViewMenu { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { public class GridHitInfo { } }

namespace DevExpress.Stub
{
    // A list that tells its owner about changes; AddRange as the designer calls it.
    public class ItemList<T> : Collection<T>
    {
        public event EventHandler Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); OnChanged(); }
        public void AddRange(params T[] items) => AddRange((IEnumerable<T>)items);
        protected virtual void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int i, T item) { base.InsertItem(i, item); OnChanged(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); OnChanged(); }
        protected override void SetItem(int i, T item) { base.SetItem(i, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        public T[] ToArray() { var a = new T[Count]; CopyTo(a, 0); return a; }
    }

    internal static class Data
    {
        public static IList GetList(object source, string member = "")
        {
            if (source == null) return null;
            try { return ListBindingHelper.GetList(source, member ?? "") as IList ?? new object[] { source }; }
            catch (ArgumentException) { return ListBindingHelper.GetList(source) as IList; }
        }
        public static PropertyDescriptorCollection Props(IList list)
        {
            if (list == null) return PropertyDescriptorCollection.Empty;
            if (list is ITypedList || list.Count == 0) return ListBindingHelper.GetListItemProperties(list);
            return TypeDescriptor.GetProperties(list[0]);
        }
        public static PropertyDescriptor Find(IList list, string field) => string.IsNullOrEmpty(field) ? null : Props(list).Find(field, true);
        public static object Value(IList list, int row, string field)
        {
            if (list == null || row < 0 || row >= list.Count) return null;
            return Find(list, field)?.GetValue(list[row]);
        }
        public static void SetValue(IList list, int row, string field, object value)
        {
            var pd = Find(list, field);
            if (pd == null || row < 0 || row >= list.Count) return;
            if (list[row] is System.Data.DataRowView rv) rv.Row[pd.Name] = value ?? DBNull.Value;
            else pd.SetValue(list[row], value);
        }
        public static bool IsSimple(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(TimeSpan) || t == typeof(DateTimeOffset) || t == typeof(byte[]) || t == typeof(object);
        }
        public static string Text(object v, string format = null)
        {
            if (v == null || v is DBNull) return "";
            if (!string.IsNullOrEmpty(format) && v is IFormattable f)
                try { return format.Contains("{") ? string.Format(format, v) : f.ToString(format, null); } catch (FormatException) { }
            return Convert.ToString(v);
        }
        public static decimal? Dec(object v)
        {
            if (v == null || v is DBNull) return null;
            try { return Convert.ToDecimal(v); } catch (Exception) { return null; }
        }
    }
}
