// Stand-in for DevExpress.XtraBars: a bar manager whose bars are ToolStrips, bar buttons as
// ToolStripButtons, popup menus as ContextMenuStrips, and the dock panel as a docked Panel.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }
    public enum BarLinkUserDefines { None, PaintStyle, Caption, Width }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, object link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public object Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command; each link shows it as a ToolStripItem that follows its state.</summary>
    public class BarItem : Component
    {
        string caption = "";
        int imageIndex = -1;
        bool enabled = true;
        BarItemVisibility visibility;
        protected bool fIsPrivateItem;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        public event ItemClickEventHandler ItemClick;
        public event EventHandler Changed;

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected void OnChanged()
        {
            foreach (ToolStripItem v in Views) Apply(v);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal virtual void Apply(ToolStripItem v)
        {
            v.Text = caption;
            v.Name = Name;
            v.Enabled = enabled;
            v.Visible = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            v.ImageIndex = imageIndex;
            v.AutoToolTip = false;
            v.ToolTipText = Hint;
        }

        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem v = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            v.Click += (s, e) => PerformClick();
            Views.Add(v);
            Apply(v);
            return v;
        }

        /// <summary>Raises ItemClick as a click on the bar does.</summary>
        public void PerformClick()
        {
            if (enabled) OnClick();
        }

        protected virtual void OnClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get => down; set { down = value; OnChanged(); } }

        internal override void Apply(ToolStripItem v)
        {
            base.Apply(v);
            if (v is ToolStripButton b) b.Checked = down;
            if (v is ToolStripMenuItem m) m.Checked = down;
        }

        protected override void OnClick()
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
            base.OnClick();
        }
    }

    /// <summary>A submenu holding links to other items.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public LinkCollection LinksPersistInfo { get; } = new LinkCollection();
        public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripDropDownItem v = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            Views.Add(v);
            Apply(v);
            v.DropDownOpening += (s, e) =>
            {
                v.DropDownItems.Clear();
                // Links are rebuilt on each opening and BeginGroup is ignored, so no separators
                // appear, unlike the library's submenus.
                foreach (LinkPersistInfo l in LinksPersistInfo) v.DropDownItems.Add(l.Item.CreateView(true));
            };
            v.DropDownItems.Add(new ToolStripMenuItem(" "));
            return v;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// The userDefine argument is ignored and the paint style always applies, whereas in the
        /// library the link's PaintStyle takes effect only when userDefine includes
        /// BarLinkUserDefines.PaintStyle.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) { Item = item; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) { Item = item; BeginGroup = beginGroup; PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class LinkCollection : Collection<LinkPersistInfo>
    {
        public event EventHandler Changed;
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A toolbar: a ToolStrip showing the links in LinksPersistInfo order.</summary>
    public class Bar
    {
        BarManager manager;
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(16, 16) };
        public Bar() { LinksPersistInfo.Changed += (s, e) => Rebuild(); }
        public Bar(BarManager manager, string name) : this() { BarName = name; Manager = manager; manager.Bars.Add(this); }
        public string BarName { get; set; }
        public string Text { get => Strip.Text; set => Strip.Text = value; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public LinkCollection LinksPersistInfo { get; } = new LinkCollection();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarManager Manager { get => manager; set { manager = value; Strip.ImageList = value?.Images as ImageList; value?.Place(this); } }
        public ToolStrip ToolStrip => Strip;

        public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));

        internal void Rebuild()
        {
            Strip.SuspendLayout();
            Strip.Items.Clear();
            foreach (LinkPersistInfo l in LinksPersistInfo)
            {
                if (l.Item == null) continue;
                if (l.BeginGroup && Strip.Items.Count > 0) Strip.Items.Add(new ToolStripSeparator());
                ToolStripItem v = l.Item.CreateView(false);
                v.DisplayStyle = l.PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                Strip.Items.Add(v);
            }
            Strip.ResumeLayout();
        }
    }

    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { if (item.Manager == null) item.Manager = manager; base.InsertItem(index, item); }
    }

    /// <summary>Places its bars at the top of its form (in the top dock control where there is one).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        System.Windows.Forms.Control form;
        ImageList images;
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarItems Items { get; }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }

        public object Images
        {
            get => images;
            set { images = value as ImageList; foreach (Bar b in Bars) b.Strip.ImageList = images; }
        }

        public System.Windows.Forms.Control Form
        {
            get => form;
            set { form = value; foreach (Bar b in Bars) Place(b); }
        }

        internal void Place(Bar bar)
        {
            if (form == null || bar.Strip.Parent != null) return;
            System.Windows.Forms.Control host = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Top) ?? form;
            // Only Bottom docks at the bottom: Left, Right, None and Standalone bars end up at the
            // top, and DockRow and DockCol are never read. The library places bars on their chosen
            // side and row.
            bar.Strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            host.Controls.Add(bar.Strip);
            if (host is BarDockControl) host.Height = Math.Max(host.Height, bar.Strip.PreferredSize.Height);
            else bar.Strip.SendToBack();
        }

        public void BeginInit() { }
        public void EndInit() { foreach (Bar b in Bars) { b.Strip.ImageList = images; b.Rebuild(); Place(b); } }
    }

    /// <summary>The strip along one side of a form where bars sit.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; Width = 0; }
    }

    /// <summary>A context menu built from its links.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinkCollection LinksPersistInfo { get; } = new LinkCollection();
        public ContextMenuStrip Menu { get; private set; }
        public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));

        public void ShowPopup(Point screenPoint)
        {
            Menu = new ContextMenuStrip { ImageList = Manager?.Images as ImageList };
            // BeginGroup is ignored, so no separators appear, and a new ContextMenuStrip is built
            // on each call.
            foreach (LinkPersistInfo l in LinksPersistInfo) Menu.Items.Add(l.Item.CreateView(true));
            Menu.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    /// <summary>The panel's client area.</summary>
    public class ControlContainer : Panel { }

    /// <summary>A docked panel with a caption over its container.</summary>
    public class DockPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        DockVisibility visibility;
        /// <summary>
        /// The panel always docks at the top and shows only a caption label, with no close button
        /// whatever Options.ShowCloseButton says.
        /// </summary>
        public DockPanel() { Controls.Add(caption); Dock = DockStyle.Top; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public override string Text { get => caption.Text; set => caption.Text = value; }
        public Guid ID { get; set; }
        /// <summary>
        /// AutoHide leaves the panel fully visible, whereas the library shrinks an auto-hidden
        /// panel to a tab at the form's edge.
        /// </summary>
        public DockVisibility Visibility { get => visibility; set { visibility = value; Visible = value != DockVisibility.Hidden; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public System.Windows.Forms.Control Form { get; set; }
        public object MenuManager { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// EndInit does nothing: the manager neither hosts nor arranges its panels, which stay
        /// where their own Dock puts them.
        /// </summary>
        public void EndInit() { }
    }
}
