// Stand-in for the DevExpress WinForms controls (not available here): only the members this program uses, built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Stub;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string field, string displayFormat) { SummaryType = type; FieldName = field; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        internal GridColumn Column;
        internal ColumnView View => Column?.View;
        // Computed from the rows of the view it belongs to.
        public object SummaryValue => Calc(View, string.IsNullOrEmpty(FieldName) ? Column?.FieldName : FieldName);
        public string GetDisplayText(object v, bool _ = false)
        {
            if (v == null) return "";
            var f = DisplayFormat ?? "";
            if (f.Contains("{")) try { return string.Format(f, v); } catch (FormatException) { }
            return Stub.Data.Text(v, f);
        }
        public string SummaryText => SummaryType == SummaryItemType.None ? "" : GetDisplayText(SummaryValue);
        internal object Calc(ColumnView view, string field)
        {
            int n = view?.RowCount ?? 0;
            if (SummaryType == SummaryItemType.Count) return n;
            var vals = new List<decimal>();
            for (int i = 0; i < n; i++) { var d = Stub.Data.Dec(view.GetRowCellValue(i, field)); if (d.HasValue) vals.Add(d.Value); }
            switch (SummaryType)
            {
                case SummaryItemType.Sum: return vals.Sum();
                case SummaryItemType.Average: return vals.Count == 0 ? (object)null : vals.Average();
                case SummaryItemType.Min: return vals.Count == 0 ? (object)null : vals.Min();
                case SummaryItemType.Max: return vals.Count == 0 ? (object)null : vals.Max();
                default: return null;
            }
        }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string field, string displayFormat) : base(type, field, displayFormat) { }
        public void SetSummary(SummaryItemType type, string displayFormat) { SummaryType = type; DisplayFormat = displayFormat; View?.UpdateChrome(); }
    }
    // Group summaries are kept as data; the stand-in grid does not group rows.
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string field, GridColumn showInGroupColumnFooter, string displayFormat) : base(type, field, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }
    public class GridGroupSummaryItemCollection : ItemList<GridSummaryItem> { }

    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; }
    }
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);


    // A control that shows its main view's rows in a DataGridView.
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1, AutoFilterRowHandle = int.MinValue + 2;
        internal readonly DataGridView Grid;
        readonly Label footer, caption;
        object dataSource; string dataMember = ""; BaseView mainView; bool init;
        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 24, AllowUserToResizeRows = false, BorderStyle = System.Windows.Forms.BorderStyle.None
            };
            footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight, BackColor = SystemColors.Control };
            caption = new Label { Dock = DockStyle.Top, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.Control };
            Controls.Add(Grid); Controls.Add(footer); Controls.Add(caption);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.CurrentCellChanged += (s, e) => View?.FromGrid();
            Grid.DataBindingComplete += (s, e) => View?.ToGrid();
            Grid.Click += (s, e) => { OnClick(e); View?.RaiseClick(e); };
            Grid.DoubleClick += (s, e) => { OnDoubleClick(e); View?.RaiseDoubleClick(e); };
            Grid.KeyDown += (s, e) => { OnKeyDown(e); View?.RaiseKeyDown(e); };
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.CellValueChanged += (s, e) => View?.FromGridEdit(e.RowIndex, e.ColumnIndex);
            Grid.CellValidating += (s, e) => View?.GridValidating(e);
            Grid.CellContentClick += (s, e) => View?.GridButton(e.RowIndex, e.ColumnIndex);
        }
        ColumnView View => mainView as ColumnView;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ItemList<BaseView> ViewCollection { get; } = new ItemList<BaseView>();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public event ViewOperationEventHandler ViewRegistered;
        public event ViewOperationEventHandler ViewRemoved;
        public event EventHandler Load;
        protected override void OnCreateControl() { base.OnCreateControl(); Load?.Invoke(this, EventArgs.Empty); }
        internal void RaiseViewRegistered(BaseView v) => ViewRegistered?.Invoke(this, new ViewOperationEventArgs(v));
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null) { if (!ViewCollection.Contains(value)) ViewCollection.Add(value); value.GridControl = this; }
                Rebind();
            }
        }
        public BaseView DefaultView => mainView;
        /// <summary>
        /// The setter ignores its value and the getter always gives the main view, unlike
        /// DevExpress, where focus can move to a detail view.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }
        // Like DevExpress, a grid without a view gets a GridView when it is given data.
        public object DataSource { get => dataSource; set { dataSource = value; if (mainView == null && !init) MainView = new GridView(); Rebind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Rebind(); } }
        internal IList List { get; private set; }
        internal void Rebind()
        {
            List = Stub.Data.GetList(dataSource, dataMember);
            if (!init) View?.Attach(List);
        }
        public void BeginInit() { init = true; }
        public void EndInit() { init = false; View?.Attach(List); }
        public void RefreshDataSource() { Rebind(); }
        /// <summary>
        /// ForceInitialize, BeginUpdate and EndUpdate do nothing in this stub, while in DevExpress
        /// BeginUpdate suspends repainting until the matching EndUpdate.
        /// </summary>
        public void ForceInitialize() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        internal void ShowChrome(string captionText, string footerText)
        {
            caption.Text = captionText ?? ""; caption.Visible = captionText != null;
            footer.Text = footerText ?? ""; footer.Visible = footerText != null;
        }
        public void ExportToXlsx(string path) => View?.ExportToXlsx(path);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public class OptionsColumn
    {
        bool allowEdit = true, ro;
        internal Action Changed;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => ro; set { ro = value; Changed?.Invoke(); } }
        public bool AllowSort { get; set; } = true;
    }
    public class OptionsColumnFilter { public bool AllowFilter { get; set; } = true; public bool AllowAutoFilter { get; set; } = true; }

    public class GridColumn : Component
    {
        string fname = "", cap = ""; bool visible; int vi = -1, width = 75;
        public GridColumn()
        {
            SummaryItem.Column = this;
            OptionsColumn.Changed = Changed;
            Summary.Changed += (s, e) => { foreach (var i in Summary) i.Column = this; Changed(); };
        }
        void Changed() => View?.ColumnsChanged();
        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public string FieldName { get => fname; set { fname = value ?? ""; Changed(); } }
        public string Caption { get => cap; set { cap = value ?? ""; Changed(); } }
        public string GetCaption() => string.IsNullOrEmpty(cap) ? fname : cap;
        // Visible and VisibleIndex go together: a hidden column has VisibleIndex -1.
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                vi = value ? (View?.Columns.Count(c => c.visible && c != this) ?? 0) : -1;
                Changed();
            }
        }
        public int VisibleIndex { get => vi; set { vi = value < 0 ? -1 : value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public ItemList<GridColumnSummaryItem> Summary { get; } = new ItemList<GridColumnSummaryItem>();
        public ColumnSortMode SortMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public Type ColumnType => Stub.Data.Find(View?.List, fname)?.PropertyType ?? typeof(object);
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        /// <summary>
        /// Leaves Width unchanged in this stub, unlike DevExpress, which resizes the column to fit
        /// its content.
        /// </summary>
        public void BestFit() { }
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : ItemList<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView v) { view = v; }
        protected override void OnChanged() { foreach (var c in this) c.View = view; base.OnChanged(); view.ColumnsChanged(); }
        // Look-up by field name ignores case (the data may spell a column differently).
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string f) => this.FirstOrDefault(c => string.Equals(c.FieldName, f, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string n) => this.FirstOrDefault(c => c.Name == n);
        public GridColumn AddField(string f) { var c = new GridColumn { FieldName = f }; Add(c); return c; }
        public GridColumn AddVisible(string f, string caption = null) { var c = new GridColumn { FieldName = f, Caption = caption ?? "" }; Add(c); c.Visible = true; return c; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; if (value != null && value.MainView == null) value.MainView = this; OnGridChanged(); } }
        internal virtual void OnGridChanged() { }
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public string PaintStyleName { get; set; } = "";
        public int SourceRowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public BaseView ParentView { get; internal set; }
        public bool IsDetailView => ParentView != null;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void LayoutChanged() { }
        public void BeginUpdate() { }
        public void EndUpdate() { LayoutChanged(); }
        public virtual void RefreshData() { }
        public object DataSource => grid?.DataSource;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
    }

    // Row handles are positions in the bound list (the DataGridView shows the same list, in the same order).
    public class ColumnView : BaseView
    {
        IList list; IBindingList bound; bool autoColumns, building, inInit;
        int focused = GridControl.InvalidRowHandle;
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        internal IList List => list;
        DataGridView Dgv => GridControl?.Grid;
        public GridColumn FocusedColumn { get; set; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event EventHandler ColumnFilterChanged;
        public override void BeginInit() { inInit = true; }
        public override void EndInit() { inInit = false; ColumnsChanged(); }
        internal override void OnGridChanged() { if (GridControl?.MainView == this) Attach(GridControl.List); }
        public bool IsEditing => Dgv?.IsCurrentCellInEditMode ?? false;

        internal void Attach(IList l)
        {
            if (bound != null) bound.ListChanged -= ListChanged;
            list = l; bound = l as IBindingList;
            if (bound != null) bound.ListChanged += ListChanged;
            if (list != null && (Columns.Count == 0 || autoColumns)) { PopulateColumns(); autoColumns = true; }
            if (Dgv != null) { Dgv.DataSource = null; BuildColumns(); Dgv.DataSource = list; }
            int prev = focused;
            focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            ToGrid(); UpdateChrome();
            if (prev != focused || focused >= 0) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }
        void ListChanged(object s, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) { if (autoColumns) PopulateColumns(); }
            if (focused >= RowCount || (focused < 0 && RowCount > 0)) SetFocus(RowCount > 0 ? Math.Max(0, Math.Min(focused, RowCount - 1)) : GridControl.InvalidRowHandle, false);
            UpdateChrome();
        }
        public void PopulateColumns()
        {
            building = true;
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in Stub.Data.Props(list))
                if (Stub.Data.IsSimple(pd.PropertyType)) Columns.Add(new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name, VisibleIndex = i++ });
            building = false;
            ColumnsChanged();
        }
        internal void ColumnsChanged()
        {
            if (building || inInit || Dgv == null) return;
            BuildColumns(); UpdateChrome();
        }
        void BuildColumns()
        {
            var dgv = Dgv; if (dgv == null || GridControl.MainView != this) return;
            building = true;
            try
            {
                dgv.Columns.Clear();
                var props = Stub.Data.Props(list);
                var gv = this as GridView;
                dgv.MultiSelect = gv?.OptionsSelection.MultiSelect ?? false;
                dgv.ReadOnly = gv != null && (!gv.OptionsBehavior.Editable || gv.OptionsBehavior.ReadOnly);
                bool fill = gv?.OptionsView.ColumnAutoWidth != false;
                dgv.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                dgv.ScrollBars = fill ? ScrollBars.Vertical : ScrollBars.Both;
                foreach (var c in Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).ToList())
                {
                    var pd = props.Find(c.FieldName, true);
                    DataGridViewColumn dc;
                    if (c.ColumnEdit is RepositoryItemButtonEdit be && !(be is RepositoryItemPopupBase))
                        dc = new DataGridViewButtonColumn { Text = be.Buttons.Count > 0 && !string.IsNullOrEmpty(be.Buttons[0].Caption) ? be.Buttons[0].Caption : pd == null ? c.GetCaption() : "...", UseColumnTextForButtonValue = pd == null };
                    else if (pd != null && (Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType) == typeof(bool)) dc = new DataGridViewCheckBoxColumn();
                    else dc = new DataGridViewTextBoxColumn();
                    dc.DataPropertyName = pd?.Name ?? ""; dc.HeaderText = c.GetCaption(); dc.Tag = c; dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.Width = Math.Max(c.Width, 20); dc.FillWeight = Math.Max(c.Width, 1); dc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, c.Width));
                    dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || pd == null || pd.IsReadOnly;
                    if (c.DisplayFormat.FormatType != FormatType.None && !c.DisplayFormat.FormatString.Contains("{")) dc.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                    dc.SortMode = c.OptionsColumn.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    dgv.Columns.Add(dc);
                }
            }
            finally { building = false; }
            ToGrid();
        }
        internal void UpdateChrome()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            var gv = this as GridView;
            string cap = gv != null && gv.OptionsView.ShowViewCaption && !string.IsNullOrEmpty(ViewCaption) ? ViewCaption : null;
            string foot = null;
            if (gv != null && gv.OptionsView.ShowFooter)
                foot = string.Join("    ", Columns.Where(c => c.Visible && c.SummaryItem.SummaryType != SummaryItemType.None).OrderBy(c => c.VisibleIndex).Select(c => c.GetCaption() + ": " + c.SummaryItem.SummaryText));
            GridControl.ShowChrome(cap, foot);
        }
        // Focus kept here and mirrored to the DataGridView's current row.
        internal void FromGrid()
        {
            if (building || Dgv == null || syncing) return;
            int r = Dgv.CurrentCellAddress.Y;
            if (r >= 0 && r != focused) SetFocus(r, false);
        }
        bool syncing;
        internal void ToGrid()
        {
            var dgv = Dgv; if (dgv == null || GridControl.MainView != this) return;
            syncing = true;
            try
            {
                if (focused >= 0 && focused < dgv.Rows.Count && dgv.Columns.Count > 0)
                {
                    var cell = dgv.Rows[focused].Cells.Cast<DataGridViewCell>().FirstOrDefault(x => x.Visible);
                    if (cell != null && dgv.CurrentCell != cell) dgv.CurrentCell = cell;
                    if (cell != null && !dgv.MultiSelect) { dgv.ClearSelection(); dgv.Rows[focused].Selected = true; }
                }
                else if (focused < 0 && dgv.CurrentCell != null) dgv.CurrentCell = null;
            }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { }
            finally { syncing = false; }
        }
        void SetFocus(int h, bool toGrid = true)
        {
            if (h < 0 || h >= RowCount) h = h >= RowCount && RowCount > 0 ? RowCount - 1 : GridControl.InvalidRowHandle;
            if (h == focused) return;
            int prev = focused; focused = h;
            if (toGrid) ToGrid();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }
        internal void FromGridEdit(int row, int col)
        {
            if (building || row < 0 || col < 0) return;
            var c = Dgv.Columns[col].Tag as GridColumn;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, c, GetRowCellValue(row, c)));
            UpdateChrome();
        }
        internal void GridValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (building || e.RowIndex < 0 || !Dgv.IsCurrentCellInEditMode) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, Dgv.Columns[e.ColumnIndex].Tag as GridColumn, e.FormattedValue));
        }
        internal void GridButton(int row, int col)
        {
            if (row < 0 || col < 0 || !(Dgv.Columns[col] is DataGridViewButtonColumn) || !(Dgv.Columns[col].Tag is GridColumn c) || !(c.ColumnEdit is RepositoryItemButtonEdit be)) return;
            SetFocus(row);
            FocusedColumn = c;
            var eb = be.Buttons.Count > 0 ? be.Buttons[0] : new EditorButton();
            be.RaiseButtonClick(be, new ButtonPressedEventArgs(eb));
        }

        public int FocusedRowHandle { get => focused; set => SetFocus(value); }
        public int RowCount => list?.Count ?? 0;
        public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int h) => h >= 0 && h < RowCount;
        public bool IsDataRow(int h) => IsValidRowHandle(h);
        /// <summary>
        /// In this stub a row handle, visible index and data source index are the same number. In
        /// DevExpress these go through the view's sorting, filtering and grouping, so they can
        /// differ.
        /// </summary>
        public int GetVisibleRowHandle(int h) => h;
        public int GetVisibleIndex(int h) => h;
        public int GetDataSourceRowIndex(int h) => h;
        public int GetRowHandle(int i) => i;
        public object GetRow(int h) => IsValidRowHandle(h) ? list[h] : null;
        public object GetFocusedRow() => GetRow(focused);
        public DataRow GetDataRow(int h) => (GetRow(h) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        public object GetRowCellValue(int h, string field) => Stub.Data.Value(list, h, field);
        public object GetRowCellValue(int h, GridColumn c) => c == null ? null : GetRowCellValue(h, c.FieldName);
        public object GetFocusedRowCellValue(string field) => GetRowCellValue(focused, field);
        public object GetFocusedRowCellValue(GridColumn c) => GetRowCellValue(focused, c);
        public string GetRowCellDisplayText(int h, string field) => GetRowCellDisplayText(h, Columns[field] ?? new GridColumn { FieldName = field });
        public string GetRowCellDisplayText(int h, GridColumn c) => c == null ? "" : c.DisplayFormat.GetDisplayText(GetRowCellValue(h, c.FieldName));
        public string GetFocusedRowCellDisplayText(string field) => GetRowCellDisplayText(focused, field);
        public string GetFocusedRowCellDisplayText(GridColumn c) => GetRowCellDisplayText(focused, c);
        public void SetRowCellValue(int h, string field, object value)
        {
            if (!IsValidRowHandle(h)) return;
            Stub.Data.SetValue(list, h, field, value);
            if (Dgv != null && h < Dgv.Rows.Count) Dgv.InvalidateRow(h);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(h, Columns[field], value));
            UpdateChrome();
        }
        public void SetRowCellValue(int h, GridColumn c, object value) { if (c != null) SetRowCellValue(h, c.FieldName, value); }
        public void SetFocusedRowCellValue(string field, object value) => SetRowCellValue(focused, field, value);
        public void SetFocusedRowCellValue(GridColumn c, object value) => SetRowCellValue(focused, c, value);
        /// <summary>
        /// Always returns true in this stub, as does UpdateCurrentRow below. DevExpress returns
        /// false when the editor value or the row fails validation.
        /// </summary>
        public bool PostEditor() { Dgv?.EndEdit(); return true; }
        public void CloseEditor() { Dgv?.EndEdit(); }
        public void ShowEditor() { Dgv?.BeginEdit(true); }
        public bool UpdateCurrentRow() { Dgv?.EndEdit(); (GetFocusedRow() as IEditableObject)?.EndEdit(); return true; }
        public override void RefreshData() { Dgv?.Refresh(); UpdateChrome(); }
        public void RefreshRow(int h) { if (Dgv != null && h >= 0 && h < Dgv.Rows.Count) Dgv.InvalidateRow(h); }
        public override void LayoutChanged() { ColumnsChanged(); }
        public void BestFitColumns() { Dgv?.AutoResizeColumns(); }
        public void BeginDataUpdate() { }
        public void EndDataUpdate() { RefreshData(); }

        // Master-detail: a row is a master when its object has a list-typed property (no detail display here).
        PropertyDescriptor DetailProp(int h) => GetRow(h) is object o && !(o is DataRowView) ? TypeDescriptor.GetProperties(o).Cast<PropertyDescriptor>().FirstOrDefault(p => typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray) : null;
        public bool IsMasterRow(int h) => DetailProp(h) != null;
        public bool IsMasterRowEmpty(int h) => !(DetailProp(h)?.GetValue(GetRow(h)) is IList l) || l.Count == 0;
        public BaseView GetDetailView(int h, int relationIndex)
        {
            var l = DetailProp(h)?.GetValue(GetRow(h)) as IList;
            if (l == null) return null;
            var v = new GridView { ParentView = this, SourceRowHandle = h };
            v.Attach(l);
            return v;
        }

        internal string[] Headers(out List<GridColumn> cols)
        {
            cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0) cols = Stub.Data.Props(list).Cast<PropertyDescriptor>().Where(p => Stub.Data.IsSimple(p.PropertyType)).Select(p => new GridColumn { FieldName = p.Name }).ToList();
            return cols.Select(c => c.GetCaption()).ToArray();
        }
        public void ExportToXlsx(string path) => XlsxWriter.Write(this, path);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }

    public class GridOptionsBehavior
    {
        bool editable = true, ro;
        internal Action Changed;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => ro; set { ro = value; Changed?.Invoke(); } }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }
    public class GridOptionsView
    {
        bool footer, caption, autoWidth = true;
        internal Action Changed;
        public bool ShowFooter { get => footer; set { footer = value; Changed?.Invoke(); } }
        public bool ShowViewCaption { get => caption; set { caption = value; Changed?.Invoke(); } }
        public bool ColumnAutoWidth { get => autoWidth; set { autoWidth = value; Changed?.Invoke(); } }
        /// <summary>
        /// Only ShowFooter, ShowViewCaption and ColumnAutoWidth change what this stub shows. The
        /// rest, such as the group panel and auto filter row, are stored but never drawn, unlike in
        /// DevExpress.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public GridAnimationType AnimationType { get; set; }
    }
    public class GridOptionsSelection
    {
        bool multi; internal Action Changed;
        public bool MultiSelect { get => multi; set { multi = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class GridOptionsDetail
    {
        public bool EnableDetailToolTip { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool SmartDetailHeight { get; set; }
    }
    public class GridOptionsFilter
    {
        public bool AllowFilter { get; set; } = true;
        public int MRUFilterListCount { get; set; }
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
    }
    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
        public int FindDelay { get; set; } = 1000;
        public bool HighlightFindResults { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }
    public class GridOptionsNavigation { public bool AutoFocusNewRow { get; set; } public bool AutoMoveRowFocus { get; set; } = true; }
    public class GridOptionsPrint
    {
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintGroupFooter { get; set; } = true;
        public bool UsePrintStyles { get; set; }
    }
    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridView() { OptionsBehavior.Changed = OptionsView.Changed = OptionsSelection.Changed = ColumnsChanged; }
        public GridView(GridControl grid) : this() { GridControl = grid; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        /// <summary>
        /// Always 0, and the expand and collapse methods below do nothing, because this stub never
        /// groups rows. In DevExpress it counts the grouped columns.
        /// </summary>
        public int GroupCount => 0;
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
    }
}
