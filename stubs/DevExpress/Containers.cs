// Stand-in for the DevExpress WinForms controls (not available here): only the members this program uses, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Stub;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prev, XtraTabPage page) { PrevPage = prev; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageCancelEventArgs : CancelEventArgs
    {
        public TabPageCancelEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageCancelEventHandler(object sender, TabPageCancelEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : Panel
    {
        bool visible = true, enabled = true;
        internal XtraTabControl Owner;
        public bool PageEnabled { get => enabled; set { enabled = value; Owner?.Invalidate(); } }
        public bool PageVisible { get => visible; set { visible = value; Owner?.SyncPages(); } }
        public Image Image { get; set; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value ?? ""; Owner?.Invalidate(); } }
        // A page always fills its tab control below the tab strip, whatever Location/Size it is given.
        protected override void SetBoundsCore(int x, int y, int w, int h, BoundsSpecified s)
        {
            if (Parent is XtraTabControl t) { var r = t.PageRect; base.SetBoundsCore(r.X, r.Y, r.Width, r.Height, BoundsSpecified.All); }
            else base.SetBoundsCore(x, y, w, h, s);
        }
    }

    public class XtraTabPageCollection : ItemList<XtraTabPage>
    {
        public XtraTabPage this[string name] => this.FirstOrDefault(p => p.Name == name);
    }

    // Own tab strip (Mono's TabControl takes only TabPages as children); pages fill the area below it.
    public class XtraTabControl : Control, ISupportInitialize
    {
        const int H = 22;
        XtraTabPage selected, pending; Font bold;
        public XtraTabControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            TabPages.Changed += (s, e) => SyncPages();
        }
        public XtraTabPageCollection TabPages { get; } = new XtraTabPageCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageCancelEventHandler SelectedPageChanging;
        public void BeginInit() { }
        public void EndInit() { }
        internal void SyncPages()
        {
            foreach (var p in TabPages)
            {
                p.Owner = this;
                if (p.Parent != this) { p.Dock = DockStyle.None; Controls.Add(p); }
            }
            foreach (var p in Controls.OfType<XtraTabPage>().Where(p => !TabPages.Contains(p)).ToList()) Controls.Remove(p);
            var want = pending != null && TabPages.Contains(pending) && pending.PageVisible ? pending : selected != null && TabPages.Contains(selected) && selected.PageVisible ? selected : TabPages.FirstOrDefault(p => p.PageVisible);
            if (want == pending) pending = null;
            Select(want, false);
            Invalidate();
        }
        void Select(XtraTabPage p, bool ask)
        {
            if (ask && p != null && p != selected)
            {
                var ce = new TabPageCancelEventArgs(p) { Cancel = !p.PageEnabled };
                if (!ce.Cancel) SelectedPageChanging?.Invoke(this, ce);
                if (ce.Cancel) return;
            }
            foreach (var x in TabPages) x.Visible = x == p;
            Place();
            if (p == selected) return;
            var old = selected; selected = p;
            Invalidate();
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(old, p));
        }
        public XtraTabPage SelectedTabPage
        {
            get => selected;
            set { if (value == null) return; if (!TabPages.Contains(value)) { pending = value; return; } if (value.PageVisible) Select(value, false); }
        }
        public int SelectedTabPageIndex
        {
            get => selected == null ? -1 : TabPages.IndexOf(selected);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
        List<(XtraTabPage p, Rectangle r)> Heads()
        {
            var l = new List<(XtraTabPage, Rectangle)>(); int x = 2;
            foreach (var p in TabPages.Where(p => p.PageVisible))
            {
                int w = TextRenderer.MeasureText(p.Text ?? "", Font).Width + 16;
                l.Add((p, new Rectangle(x, 2, w, H - 2))); x += w + 1;
            }
            return l;
        }
        internal Rectangle PageRect => new Rectangle(1, H + 1, Math.Max(0, Width - 2), Math.Max(0, Height - H - 2));
        protected override void OnFontChanged(EventArgs e) { bold = null; base.OnFontChanged(e); }
        void Place() { foreach (var p in TabPages) p.Bounds = PageRect; }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Place(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Place(); }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var (p, r) in Heads()) if (r.Contains(e.Location) && p.PageEnabled) Select(p, true);
        }
        /// <summary>
        /// The headers show only the page text. A page's Image and its Header appearance are not
        /// drawn here, unlike DevExpress, which shows both on the tab.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.DrawRectangle(SystemPens.ControlDark, 0, H, Width - 1, Height - H - 1);
            foreach (var (p, r) in Heads())
            {
                bool sel = p == selected;
                using (var b = new SolidBrush(sel ? SystemColors.Window : SystemColors.Control)) g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, p.Text, sel ? bold ?? (bold = new Font(Font, FontStyle.Bold)) : Font, r, p.PageEnabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility old) { Panel = panel; Visibility = visibility; OldVisibility = old; }
        public DockPanel Panel { get; }
        public DockVisibility Visibility { get; }
        public DockVisibility OldVisibility { get; }
    }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockPanelOptions
    {
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    public class ControlContainer : Panel { public ControlContainer() { Dock = DockStyle.Fill; } }

    // A docked panel with a caption strip; Visibility shows or hides it (AutoHide: see AutoHideContainer).
    public class DockPanel : Panel
    {
        DockingStyle dock = DockingStyle.Left; DockVisibility vis = DockVisibility.Visible;
        public DockPanel() { SetStyle(ControlStyles.ResizeRedraw, true); Padding = new Padding(0, 20, 0, 0); }
        public new DockingStyle Dock
        {
            get => dock;
            set { dock = value; base.Dock = value == DockingStyle.Float ? DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }
        public DockVisibility Visibility
        {
            get => vis;
            set
            {
                if (vis == value) return;
                var old = vis; vis = value;
                if (Parent is AutoHideContainer ah) ah.Update(this); else base.Visible = value != DockVisibility.Hidden;
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value, old));
            }
        }
        public event VisibilityChangedEventHandler VisibilityChanged;
        public new void Show() { Visibility = DockVisibility.Visible; base.Show(); }
        public new void Hide() { Visibility = DockVisibility.Hidden; }
        public void Close() => Hide();
        public void HideImmediately() => Hide();
        // Docked panels keep their place in the dock order (no overlap with the filled area).
        public new void BringToFront() { }
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();
        public Guid ID { get; set; }
        public bool FloatVertical { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public int Index { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); Parent?.Invalidate(); } }
        /// <summary>
        /// The caption strip shows only the text. DevExpress draws close and pin buttons there, so
        /// ShowCloseButton and the other Options change nothing in this stub.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, 20);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, 20), SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    // Holds auto-hidden panels: a narrow strip with the panel's caption; a click opens or folds the panel.
    public class AutoHideContainer : Panel
    {
        const int Strip = 22; bool open;
        public AutoHideContainer() { SetStyle(ControlStyles.ResizeRedraw, true); Width = Strip; }
        DockPanel Panel => Controls.OfType<DockPanel>().FirstOrDefault();
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is DockPanel p) Update(p); }
        internal void Update(DockPanel p)
        {
            bool show = p.Visibility == DockVisibility.Visible || (p.Visibility == DockVisibility.AutoHide && open);
            p.Visible = show;
            ((Control)p).Dock = DockStyle.Fill;
            int size = show ? Math.Max(Strip, Horizontal ? p.OriginalSize.Height : p.OriginalSize.Width) : Strip;
            if (p.Visibility == DockVisibility.Hidden) size = 0;
            if (Horizontal) Height = size; else Width = size;
            Padding = show ? new Padding(0) : Padding.Empty;
            Invalidate();
        }
        bool Horizontal => Dock == DockStyle.Top || Dock == DockStyle.Bottom;
        protected override void OnCreateControl() { base.OnCreateControl(); if (Panel == null) Visible = false; }
        protected override void OnClick(EventArgs e) { base.OnClick(e); Toggle(); }
        public void Toggle() { open = !open; var p = Panel; if (p != null) Update(p); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var p = Panel; if (p == null || p.Visible) return;
            using (var f = new StringFormat { FormatFlags = Horizontal ? 0 : StringFormatFlags.DirectionVertical })
                e.Graphics.DrawString(p.Text, Font, SystemBrushes.ControlText, new RectangleF(2, 4, Width - 2, Height - 4), f);
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer c) { c?.Add(this); }
        /// <summary>
        /// Form is only stored and nothing is attached to it in this stub. In DevExpress, setting
        /// it makes the manager host its panels on that form.
        /// </summary>
        public ContainerControl Form { get; set; }
        public ItemList<DockPanel> RootPanels { get; } = new ItemList<DockPanel>();
        public ItemList<AutoHideContainer> AutoHideContainers { get; } = new ItemList<AutoHideContainer>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object Images { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
