// Stand-in for the DevExpress WinForms controls (not available here): only the members this program uses, built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Stub;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        internal TreeList Tree; bool visible; int vi = -1;
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public bool Visible { get => visible; set { visible = value; if (value && vi < 0) vi = Tree?.Columns.Count(c => c.visible && c != this) ?? 0; if (!value) vi = -1; Tree?.RefreshTexts(); } }
        public int VisibleIndex { get => vi; set { vi = value < 0 ? -1 : value; visible = value >= 0; Tree?.RefreshTexts(); } }
        /// <summary>
        /// Width and MinWidth are only stored here, because a node's text has no column layout to
        /// size, unlike DevExpress, which lays out columns by them.
        /// </summary>
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int AbsoluteIndex => Tree?.Columns.IndexOf(this) ?? -1;
        public FormatInfo Format { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public object OptionsColumn { get; } = new XtraGrid.Columns.OptionsColumn();
        public Type ColumnType => Stub.Data.Find(Tree?.List, FieldName)?.PropertyType ?? typeof(object);
    }
    public class TreeListColumnCollection : ItemList<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList t) { tree = t; }
        protected override void OnChanged() { foreach (var c in this) c.Tree = tree; base.OnChanged(); tree.RefreshTexts(); }
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public TreeListColumn ColumnByFieldName(string f) => this.FirstOrDefault(c => string.Equals(c.FieldName, f, StringComparison.OrdinalIgnoreCase));
        public TreeListColumn ColumnByName(string n) => this.FirstOrDefault(c => c.Name == n);
        public TreeListColumn AddField(string f) { var c = new TreeListColumn { FieldName = f }; Add(c); return c; }
        public TreeListColumn AddVisible(string f, string caption = null) { var c = new TreeListColumn { FieldName = f, Caption = caption ?? "" }; Add(c); c.Visible = true; return c; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> Items = new List<TreeListNode>();
        readonly TreeList tree; readonly TreeListNode owner;
        internal TreeListNodes(TreeList t, TreeListNode o) { tree = t; owner = o; }
        public int Count => Items.Count;
        public TreeListNode this[int i] => Items[i];
        public TreeListNode FirstNode => Items.FirstOrDefault();
        public TreeListNode LastNode => Items.LastOrDefault();
        public TreeListNode ParentNode => owner;
        public int IndexOf(TreeListNode n) => Items.IndexOf(n);
        public TreeListNode Add(object nodeData) => tree.AppendNode(nodeData, owner);
        public void Remove(TreeListNode n) => tree.DeleteNode(n);
        public void Clear() { foreach (var n in Items.ToList()) tree.DeleteNode(n); }
        public IEnumerator<TreeListNode> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TreeListNode
    {
        internal object[] Values; internal object Record; internal TreeNode View;
        internal TreeListNode(TreeList t, TreeListNode parent) { TreeList = t; ParentNode = parent; Nodes = new TreeListNodes(t, this); }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public int Id { get; internal set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        /// <summary>
        /// Visible is only stored in this stub and the node stays shown, whereas DevExpress hides a
        /// node whose Visible is false.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public bool Expanded { get => View?.IsExpanded ?? false; set { if (value) View?.Expand(); else View?.Collapse(); } }
        public bool Focused => TreeList.FocusedNode == this;
        TreeListNodes Siblings => ParentNode?.Nodes ?? TreeList.Nodes;
        public TreeListNode NextNode { get { int i = Siblings.IndexOf(this); return i + 1 < Siblings.Count ? Siblings[i + 1] : null; } }
        public TreeListNode PrevNode { get { int i = Siblings.IndexOf(this); return i > 0 ? Siblings[i - 1] : null; } }
        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;
        public void ExpandAll() { View?.ExpandAll(); }
        // A column is given by its index in Columns, its field name or the column itself.
        public object GetValue(object column) => TreeList.CellValue(this, column);
        public void SetValue(object column, object value) => TreeList.SetCellValue(this, column, value);
        public string GetDisplayText(object column) => Stub.Data.Text(GetValue(column));
        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class NodeEventArgs : EventArgs { public NodeEventArgs(TreeListNode n) { Node = n; } public TreeListNode Node { get; } }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    /// <summary>
    /// This stub never reads these flags and its nodes cannot be edited in place, unlike
    /// DevExpress, where they decide whether cells can be edited.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } }
    public class TreeListOptionsView { public bool ShowIndicator { get; set; } = true; public bool EnableAppearanceEvenRow { get; set; } public bool EnableAppearanceOddRow { get; set; } }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool MultiSelect { get; set; } }
    public class TreeListAppearanceCollection
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    // Nodes are shown in a TreeView; a node's text joins its visible columns' values.
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        object dataSource; int nextId; bool syncing; TreeListNode focused;
        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            Controls.Add(view);
            view.AfterSelect += (s, e) => { if (!syncing) SetFocused(e.Node?.Tag as TreeListNode, false); };
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
        }
        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        internal IList List { get; private set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        /// <summary>
        /// RootValue is never read in this stub: a record becomes a root when no other record's key
        /// equals its parent value, whereas DevExpress uses RootValue to mark the root records.
        /// </summary>
        public object RootValue { get; set; } = 0;
        public string DataMember { get; set; } = "";
        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterFocusNode;
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub; in DevExpress they defer the control's
        /// initialization until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUnboundLoad() => view.BeginUpdate();
        public void EndUnboundLoad() => view.EndUpdate();
        public void BeginUpdate() => view.BeginUpdate();
        public void EndUpdate() => view.EndUpdate();
        public void ExpandAll() => view.ExpandAll();
        public void CollapseAll() => view.CollapseAll();

        public TreeListNode FocusedNode { get => focused; set => SetFocused(value, true); }
        public void SetFocusedNode(TreeListNode n) => SetFocused(n, true);
        void SetFocused(TreeListNode n, bool toView)
        {
            if (n == focused) return;
            var old = focused; focused = n;
            if (toView) { syncing = true; view.SelectedNode = n?.View; syncing = false; }
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, n));
            if (n != null) AfterFocusNode?.Invoke(this, new NodeEventArgs(n));
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId), null);
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var n = new TreeListNode(this, parentNode) { Id = nextId++, Tag = tag };
            if (nodeData is object[] a) n.Values = a; else if (nodeData is DataRow dr) n.Values = dr.ItemArray; else if (nodeData != null) n.Record = nodeData;
            (parentNode?.Nodes ?? Nodes).Items.Add(n);
            n.View = new TreeNode(NodeText(n)) { Tag = n };
            (parentNode?.View?.Nodes ?? view.Nodes).Add(n.View);
            if (focused == null && parentNode == null && Nodes.Count == 1) SetFocused(n, true);
            return n;
        }
        internal void DeleteNode(TreeListNode n)
        {
            if (n == null) return;
            (n.ParentNode?.Nodes ?? Nodes).Items.Remove(n);
            n.View?.Remove();
            if (focused != null && (focused == n || All(n).Contains(focused))) SetFocused(view.SelectedNode?.Tag as TreeListNode, false);
        }
        public void ClearNodes() { view.Nodes.Clear(); Nodes.Items.Clear(); nextId = 0; SetFocused(null, false); }

        IEnumerable<TreeListNode> All(TreeListNode from = null) => (from?.Nodes ?? Nodes).SelectMany(n => new[] { n }.Concat(All(n)));
        public TreeListNode FindNodeByID(int id) => All().FirstOrDefault(n => n.Id == id);
        public TreeListNode FindNodeByFieldValue(string field, object value) => All().FirstOrDefault(n => Equals(n.GetValue(field), value) || Convert.ToString(n.GetValue(field)) == Convert.ToString(value));
        public TreeListNode FindNodeByKeyID(object key) => FindNodeByFieldValue(KeyFieldName, key);
        public object GetDataRecordByNode(TreeListNode n) => n?.Record;

        internal object CellValue(TreeListNode n, object column)
        {
            var col = column as TreeListColumn ?? (column is int i ? (i >= 0 && i < Columns.Count ? Columns[i] : null) : Columns[Convert.ToString(column)]);
            if (n.Values != null)
            {
                int idx = col != null ? Columns.IndexOf(col) : column is int k ? k : -1;
                return idx >= 0 && idx < n.Values.Length ? n.Values[idx] : null;
            }
            var field = col?.FieldName ?? column as string;
            var pd = n.Record == null || field == null ? null : TypeDescriptor.GetProperties(n.Record).Find(field, true);
            return pd?.GetValue(n.Record);
        }
        internal void SetCellValue(TreeListNode n, object column, object value)
        {
            var col = column as TreeListColumn ?? (column is int i ? (i >= 0 && i < Columns.Count ? Columns[i] : null) : Columns[Convert.ToString(column)]);
            if (n.Values != null)
            {
                int idx = col != null ? Columns.IndexOf(col) : column is int k ? k : -1;
                if (idx >= n.Values.Length) { var a = n.Values; Array.Resize(ref a, idx + 1); n.Values = a; }
                if (idx >= 0) n.Values[idx] = value;
            }
            else if (n.Record != null)
            {
                var pd = TypeDescriptor.GetProperties(n.Record).Find(col?.FieldName ?? column as string ?? "", true);
                if (n.Record is DataRowView rv && pd != null) rv.Row[pd.Name] = value ?? DBNull.Value; else pd?.SetValue(n.Record, value);
            }
            if (n.View != null) n.View.Text = NodeText(n);
        }
        string NodeText(TreeListNode n)
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0 && n.Values != null) return string.Join("  |  ", n.Values.Select(v => Stub.Data.Text(v)));
            return string.Join("  |  ", cols.Select(c => c.Format.GetDisplayText(CellValue(n, c))));
        }
        internal void RefreshTexts() { foreach (var n in All()) if (n.View != null) n.View.Text = NodeText(n); }

        public void PopulateColumns()
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in Stub.Data.Props(List))
                if (Stub.Data.IsSimple(pd.PropertyType) && !pd.Name.Equals(KeyFieldName, StringComparison.OrdinalIgnoreCase) && !pd.Name.Equals(ParentFieldName, StringComparison.OrdinalIgnoreCase))
                    Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.Name, VisibleIndex = i++ });
        }
        // Bound mode: one node per record, placed under the record whose key equals its parent value.
        public void RefreshDataSource()
        {
            List = Stub.Data.GetList(dataSource, DataMember);
            view.BeginUpdate();
            ClearNodes();
            if (List != null)
            {
                if (Columns.Count == 0) PopulateColumns();
                var props = Stub.Data.Props(List);
                var key = props.Find(KeyFieldName ?? "", true); var par = props.Find(ParentFieldName ?? "", true);
                var nodeOf = new Dictionary<object, TreeListNode>();
                void Place(object rec, TreeListNode parent, int id)
                {
                    var n = new TreeListNode(this, parent) { Id = id, Record = rec };
                    nodeOf[rec] = n;
                    (parent?.Nodes ?? Nodes).Items.Add(n);
                    n.View = new TreeNode(NodeText(n)) { Tag = n };
                    (parent?.View?.Nodes ?? view.Nodes).Add(n.View);
                }
                var recs = List.Cast<object>().ToList();
                var keyOf = recs.ToDictionary(r => r, r => key == null ? null : Convert.ToString(key.GetValue(r)));
                var recByKey = recs.Where(r => keyOf[r] != null).GroupBy(r => keyOf[r]).ToDictionary(g => g.Key, g => g.First());
                var placed = new HashSet<object>(); int ids = 0;
                void Visit(object r, int depth)
                {
                    if (placed.Contains(r) || depth > 100) return;
                    string pk = par == null ? null : Convert.ToString(par.GetValue(r));
                    object pr = pk != null && recByKey.TryGetValue(pk, out var x) && x != r ? x : null;
                    if (pr != null) Visit(pr, depth + 1);
                    placed.Add(r);
                    Place(r, pr != null && nodeOf.TryGetValue(pr, out var pn) ? pn : null, ids++);
                }
                Nodes.Items.Clear(); view.Nodes.Clear();
                recs.ForEach(r => Visit(r, 0));
                nextId = ids;
            }
            view.EndUpdate();
            SetFocused(Nodes.FirstNode, true);
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public bool ReadOnly { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
    }
    public class BaseRow : Component
    {
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int Height { get; set; } = 16;
        public RowProperties Properties { get; } = new RowProperties();
        public ItemList<BaseRow> ChildRows { get; } = new ItemList<BaseRow>();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class EditorRow : BaseRow { }
    public class CategoryRow : BaseRow { }
    public class VGridRows : ItemList<BaseRow> { public BaseRow this[string name] => this.FirstOrDefault(r => r.Name == name || r.Properties.FieldName == name); }
}

namespace DevExpress.XtraVerticalGrid
{
    using DevExpress.XtraVerticalGrid.Rows;
    public enum LayoutViewStyle { SingleRecordView, MultiRecordView, BandsView }
    public class VGridOptionsBehavior { public bool Editable { get; set; } = true; }

    // One record (FocusedRecord) shown as field/value rows; rows come from Rows, or from the data's fields.
    public class VGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = System.Drawing.SystemColors.Window, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        object dataSource; int record;
        public VGridControl()
        {
            grid.Columns.Add("Alan", ""); grid.Columns.Add("Deger", "");
            grid.Columns[0].ReadOnly = true; grid.Columns[0].FillWeight = 40;
            grid.ColumnHeadersVisible = false;
            grid.CellEndEdit += (s, e) => Commit(e.RowIndex);
            grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(grid);
            Rows.Changed += (s, e) => Fill();
        }
        public VGridRows Rows { get; } = new VGridRows();
        public object DataSource { get => dataSource; set { dataSource = value; record = 0; Fill(); } }
        public string DataMember { get; set; } = "";
        internal IList List => Stub.Data.GetList(dataSource, DataMember);
        public int RecordCount => List?.Count ?? 0;
        public int FocusedRecord { get => record; set { record = value; Fill(); } }
        /// <summary>
        /// FocusedRow is only stored in this stub and moves no selection in the grid, unlike
        /// DevExpress, where setting it focuses that row.
        /// </summary>
        public BaseRow FocusedRow { get; set; }
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public event EventHandler CellValueChanged;
        public void BeginInit() { }
        public void EndInit() { Fill(); }
        public void RetrieveFields()
        {
            Rows.Clear();
            foreach (PropertyDescriptor pd in Stub.Data.Props(List))
                if (Stub.Data.IsSimple(pd.PropertyType)) { var r = new EditorRow { Name = "row" + pd.Name }; r.Properties.FieldName = pd.Name; r.Properties.Caption = pd.Name; Rows.Add(r); }
        }
        public object GetCellValue(BaseRow row, int rec) => Stub.Data.Value(List, rec, row?.Properties.FieldName);
        public object GetCellValue(string field, int rec) => Stub.Data.Value(List, rec, field);
        public void SetCellValue(BaseRow row, int rec, object value) { Stub.Data.SetValue(List, rec, row?.Properties.FieldName, value); Fill(); }
        IEnumerable<BaseRow> Flat(IEnumerable<BaseRow> rows) => rows.Where(r => r.Visible).SelectMany(r => new[] { r }.Concat(Flat(r.ChildRows)));
        List<BaseRow> shown = new List<BaseRow>();
        void Fill()
        {
            var list = List;
            shown = Rows.Count > 0 ? Flat(Rows).ToList() : Stub.Data.Props(list).Cast<PropertyDescriptor>().Where(p => Stub.Data.IsSimple(p.PropertyType))
                .Select(p => { var r = new EditorRow(); r.Properties.FieldName = p.Name; return (BaseRow)r; }).ToList();
            grid.Rows.Clear();
            grid.ReadOnly = !OptionsBehavior.Editable;
            foreach (var r in shown)
            {
                bool cat = r is CategoryRow;
                var cap = string.IsNullOrEmpty(r.Properties.Caption) ? r.Properties.FieldName : r.Properties.Caption;
                int i = grid.Rows.Add(cap, cat ? "" : r.Properties.Format.GetDisplayText(Stub.Data.Value(list, record, r.Properties.FieldName)));
                grid.Rows[i].Cells[1].ReadOnly = cat || r.Properties.ReadOnly;
                if (cat) grid.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            }
        }
        void Commit(int i)
        {
            if (i < 0 || i >= shown.Count) return;
            var list = List; var pd = Stub.Data.Find(list, shown[i].Properties.FieldName);
            if (pd == null) return;
            try
            {
                var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                var text = Convert.ToString(grid.Rows[i].Cells[1].Value);
                object v = text == "" ? null : t == typeof(Guid) ? Guid.Parse(text) : Convert.ChangeType(text, t);
                Stub.Data.SetValue(list, record, pd.Name, v);
                CellValueChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
        }
    }
}
