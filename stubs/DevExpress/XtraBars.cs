// Stand-in for DevExpress v16.2 (DevExpress.XtraBars, .Ribbon): the bar manager over WinForms ToolStrips.
// Each Bar becomes a ToolStrip (MenuStrip for BarManager.MainMenu, StatusStrip for BarManager.StatusBar)
// inside the BarDockControl its DockStyle names (or its StandaloneBarDockControl), built from the bar's
// LinksPersistInfo; a PopupMenu becomes a ContextMenuStrip; a BarSubItem a drop-down. One BarItem can be
// linked in several places: each link is a ToolStripItem kept in step with the item's Caption, Enabled,
// Visibility, image and Checked. Clicking a link raises the item's ItemClick (e.Item = the item).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, KeyTip = 8, Width = 16 }

    public class ItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// The link argument is dropped here, so there is no Link property. DevExpress also gives
        /// e.Link, the link that was clicked.
        /// </summary>
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    #region ------links------
    /// <summary>One place where an item shows: in a bar, a popup menu or a sub-menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item, false)
        {
            UserDefines = userDefines; PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string userCaption, bool beginGroup,
            bool mostRecentlyUsed, bool visible, int width, string keyTip, BarItemPaintStyle paintStyle) : this(item, beginGroup)
        {
            // mostRecentlyUsed and keyTip are dropped in this stub. DevExpress keeps them on the
            // link info.
            UserDefines = userDefines; UserCaption = userCaption; Visible = visible; Width = width; PaintStyle = paintStyle;
        }

        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefines { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string UserCaption { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
    }

    /// <summary>The link that AddItem returns.</summary>
    public class BarItemLink
    {
        internal BarItemLink() { }
    }

    /// <summary>The links of a bar, popup menu or sub-item (LinksPersistInfo); the owner rebuilds on change.</summary>
    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        private readonly List<LinkPersistInfo> list = new List<LinkPersistInfo>();
        private readonly Action changed;

        internal LinksInfo(Action changed) { this.changed = changed; }

        public void Add(LinkPersistInfo info) { list.Add(info); OnChanged(); }
        public void AddRange(LinkPersistInfo[] infos) { list.AddRange(infos); OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }

        private void OnChanged() { changed(); }

        /// <summary>Adds a ToolStripItem for every link (a separator before each BeginGroup link).</summary>
        internal void FillInto(ToolStripItemCollection target, bool inMenu, bool inStatusBar)
        {
            foreach (LinkPersistInfo info in list)
            {
                if (info.Item == null) continue;
                if (info.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(info.Item.CreateLink(info, inMenu, inStatusBar));
            }
        }

        /// <summary>Removes and releases ToolStripItems that FillInto made.</summary>
        internal static void ClearOut(ToolStripItemCollection target)
        {
            ToolStripItem[] items = target.Cast<ToolStripItem>().ToArray();
            target.Clear();
            foreach (ToolStripItem rep in items)
            {
                LinkPersistInfo info = rep.Tag as LinkPersistInfo;
                if (info != null && info.Item != null) info.Item.ReleaseLink(rep);
                ToolStripDropDownItem dropDown = rep as ToolStripDropDownItem;
                if (dropDown != null && dropDown.HasDropDownItems) ClearOut(dropDown.DropDownItems);
                rep.Dispose();
            }
        }

        public IEnumerator<LinkPersistInfo> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
    #endregion

    #region ------items------
    public class BarItemImageOptions
    {
        private readonly BarItem owner;
        private Image image, largeImage;

        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }

        public Image Image { get { return image; } set { image = value; owner.UpdateLinks(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; owner.UpdateLinks(); } }
    }

    /// <summary>A command; its links (ToolStripItems) follow Caption, Enabled, Visibility and the image.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;

        public BarItem() { ImageOptions = new BarItemImageOptions(this); }

        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateLinks(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateLinks(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateLinks(); } }
        public BarItemImageOptions ImageOptions { get; private set; }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public object Tag { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }

        /// <summary>The manager's item list this item is in (for check items of one group).</summary>
        internal BarItems OwnerItems { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick() { OnClick(); }

        internal virtual void OnClick()
        {
            ItemClickEventHandler handler = ItemClick;
            if (handler != null) handler(this, new ItemClickEventArgs(this, null));
        }

        internal virtual ToolStripItem NewLink(bool inMenu, bool inStatusBar)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        internal ToolStripItem CreateLink(LinkPersistInfo info, bool inMenu, bool inStatusBar)
        {
            ToolStripItem rep = NewLink(inMenu, inStatusBar);
            rep.Tag = info;
            rep.Click += Link_Click;
            links.Add(rep);
            UpdateLink(rep, inMenu);
            return rep;
        }

        internal void ReleaseLink(ToolStripItem rep)
        {
            rep.Click -= Link_Click;
            links.Remove(rep);
        }

        private void Link_Click(object sender, EventArgs e)
        {
            OnClick();
        }

        internal void UpdateLinks()
        {
            foreach (ToolStripItem rep in links.ToArray()) UpdateLink(rep, rep.IsOnDropDown);
        }

        internal virtual void UpdateLink(ToolStripItem rep, bool inMenu)
        {
            LinkPersistInfo info = (LinkPersistInfo)rep.Tag;
            rep.Text = string.IsNullOrEmpty(info.UserCaption) ? caption : info.UserCaption;
            rep.Enabled = enabled;
            // Only Never hides a link here, so OnlyInCustomizing items show at run time.
            // DevExpress shows those only while customizing.
            rep.Available = visibility != BarItemVisibility.Never && info.Visible;
            rep.Image = ImageOptions.Image;
            if (rep is ToolStripLabel) return;
            BarItemPaintStyle style = (info.UserDefines & BarLinkUserDefines.PaintStyle) != 0 ? info.PaintStyle : BarItemPaintStyle.Standard;
            bool hasImage = ImageOptions.Image != null;
            if (inMenu || rep is ToolStripMenuItem) rep.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else if (style == BarItemPaintStyle.Caption || !hasImage) rep.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (style == BarItemPaintStyle.CaptionGlyph) rep.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else rep.DisplayStyle = ToolStripItemDisplayStyle.Image;
            rep.ToolTipText = rep.Text;
        }

        internal IEnumerable<ToolStripItem> Links { get { return links; } }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>
    /// A toggle; a click flips Checked, which raises CheckedChanged (also when set from code), then ItemClick.
    /// Items of one GroupIndex (not 0) are radio items: checking one unchecks the others, a click leaves a checked one checked.
    /// </summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex != 0 && OwnerItems != null)
                    foreach (BarCheckItem other in OwnerItems.OfType<BarCheckItem>().Where(a => a != this && a.GroupIndex == GroupIndex)) other.Checked = false;
                UpdateLinks();
                ItemClickEventHandler handler = CheckedChanged;
                if (handler != null) handler(this, new ItemClickEventArgs(this, null));
            }
        }

        public bool BindableChecked { get { return Checked; } set { Checked = value; } }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick()
        {
            if (!isChecked || GroupIndex == 0) Checked = !Checked;
            base.OnClick();
        }

        internal override void UpdateLink(ToolStripItem rep, bool inMenu)
        {
            base.UpdateLink(rep, inMenu);
            ToolStripMenuItem menuItem = rep as ToolStripMenuItem;
            if (menuItem != null) menuItem.Checked = isChecked;
            ToolStripButton button = rep as ToolStripButton;
            if (button != null) button.Checked = isChecked;
        }
    }

    /// <summary>A text (a label in bars and menus; a status label in the status bar).</summary>
    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem NewLink(bool inMenu, bool inStatusBar)
        {
            return inStatusBar ? new ToolStripStatusLabel() : new ToolStripLabel();
        }
    }

    /// <summary>A sub-menu: its links (LinksPersistInfo, AddItem, ClearLinks) open from a drop-down.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(RebuildMenus); }

        public LinksInfo LinksPersistInfo { get; private set; }

        /// <summary>
        /// The returned link is new and tied to nothing. DevExpress returns the link that was
        /// actually added.
        /// </summary>
        public BarItemLink AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); return new BarItemLink(); }

        public void ClearLinks() { LinksPersistInfo.Clear(); }

        internal override ToolStripItem NewLink(bool inMenu, bool inStatusBar)
        {
            ToolStripDropDownItem rep = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            LinksPersistInfo.FillInto(rep.DropDownItems, true, false);
            return rep;
        }

        internal override void OnClick() { }

        private void RebuildMenus()
        {
            foreach (ToolStripItem rep in Links.ToArray())
            {
                ToolStripDropDownItem dropDown = rep as ToolStripDropDownItem;
                if (dropDown == null) continue;
                LinksInfo.ClearOut(dropDown.DropDownItems);
                LinksPersistInfo.FillInto(dropDown.DropDownItems, true, false);
            }
        }
    }
    #endregion

    #region ------bars------
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
    }

    public class BarAppearances
    {
        public BarAppearances()
        {
            Normal = new AppearanceObject(); Hovered = new AppearanceObject();
            Pressed = new AppearanceObject(); Disabled = new AppearanceObject();
        }

        public AppearanceObject Normal { get; private set; }
        public AppearanceObject Hovered { get; private set; }
        public AppearanceObject Pressed { get; private set; }
        public AppearanceObject Disabled { get; private set; }
    }

    /// <summary>A toolbar (or the main menu / status bar of its manager).</summary>
    public class Bar
    {
        private BarDockStyle dockStyle = BarDockStyle.Top;
        private StandaloneBarDockControl standalone;
        private bool visible = true;

        public Bar() { LinksPersistInfo = new LinksInfo(OnChanged); }

        internal BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarAppearances BarAppearance { get; } = new BarAppearances();
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; OnChanged(); } }
        public StandaloneBarDockControl StandaloneBarDockControl { get { return standalone; } set { standalone = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }

        /// <summary>The ToolStrip that shows the bar (null while the bar has no place).</summary>
        internal ToolStrip Strip { get; private set; }

        private void OnChanged() { if (Manager != null) Manager.Rebuild(); }

        internal void RemoveStrip()
        {
            if (Strip == null) return;
            LinksInfo.ClearOut(Strip.Items);
            if (Strip.Parent != null) Strip.Parent.Controls.Remove(Strip);
            Strip.Dispose();
            Strip = null;
        }

        internal void Build()
        {
            RemoveStrip();
            if (!visible || Manager == null) return;
            BarDockControl host = dockStyle == BarDockStyle.Standalone ? standalone : Manager.FindDockControl(dockStyle);
            if (host == null) return;
            bool statusBar = Manager.StatusBar == this;
            ToolStrip strip = statusBar ? new StatusStrip { SizingGrip = false } : Manager.MainMenu == this ? new MenuStrip() : new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.CanOverflow = !OptionsBar.MultiLine;
            if (host.Vertical)
            {
                strip.Dock = System.Windows.Forms.DockStyle.Left;
                strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            }
            else
            {
                strip.Dock = System.Windows.Forms.DockStyle.Top;
                if (OptionsBar.MultiLine && !(strip is StatusStrip)) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            }
            Font font = BarAppearance.Normal.GetFont();
            if (font != null) strip.Font = font;
            LinksPersistInfo.FillInto(strip.Items, Manager.MainMenu == this, statusBar);
            Strip = strip;
            host.AddStrip(strip);
        }
    }

    public class BarCollection : IEnumerable<Bar>
    {
        private readonly List<Bar> list = new List<Bar>();
        private readonly BarManager manager;

        internal BarCollection(BarManager manager) { this.manager = manager; }

        public void Add(Bar bar)
        {
            bar.Manager = manager;
            list.Add(bar);
            manager.Rebuild();
        }

        public void AddRange(Bar[] bars) { foreach (Bar bar in bars) Add(bar); }

        public IEnumerator<Bar> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class BarItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> list = new List<BarItem>();

        internal BarItems() { }

        public void Add(BarItem item) { list.Add(item); item.OwnerItems = this; }
        public void AddRange(BarItem[] items) { foreach (BarItem item in items) Add(item); }

        public IEnumerator<BarItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class BarDockControls : IEnumerable<BarDockControl>
    {
        private readonly List<BarDockControl> list = new List<BarDockControl>();
        private readonly BarManager manager;

        internal BarDockControls(BarManager manager) { this.manager = manager; }

        public void Add(BarDockControl control)
        {
            if (list.Contains(control)) return;
            list.Add(control);
            control.Manager = manager;
            manager.Rebuild();
        }

        public IEnumerator<BarDockControl> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Owns the bars and items of a form; builds the bars into its dock controls.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private int initCount;
        private Bar mainMenu, statusBar;
        private Control form;

        public BarManager()
        {
            Bars = new BarCollection(this);
            Items = new BarItems();
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public BarCollection Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Control Form { get { return form; } set { form = value; Rebuild(); } }
        public Bar MainMenu { get { return mainMenu; } set { mainMenu = value; Rebuild(); } }
        public Bar StatusBar { get { return statusBar; } set { statusBar = value; Rebuild(); } }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public XtraTreeList.RepositoryItemCollection RepositoryItems { get; } = new XtraTreeList.RepositoryItemCollection();

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            Rebuild();
        }

        internal BarDockControl FindDockControl(BarDockStyle style)
        {
            DockStyle dock;
            switch (style)
            {
                case BarDockStyle.Top: dock = DockStyle.Top; break;
                case BarDockStyle.Bottom: dock = DockStyle.Bottom; break;
                case BarDockStyle.Left: dock = DockStyle.Left; break;
                case BarDockStyle.Right: dock = DockStyle.Right; break;
                default: return null;
            }
            return DockControls.FirstOrDefault(d => !(d is StandaloneBarDockControl) && d.Dock == dock);
        }

        /// <summary>Rebuilds every bar into its dock control (deferred while BeginInit is open).</summary>
        internal void Rebuild()
        {
            if (initCount > 0) return;
            foreach (Bar bar in Bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol)) bar.Build();
            foreach (BarDockControl dock in DockControls) dock.UpdateSize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { initCount = 1; foreach (Bar bar in Bars) bar.RemoveStrip(); }
            base.Dispose(disposing);
        }
    }

    /// <summary>The strip along one edge of the form where bars dock; it sizes itself to its bars.</summary>
    public class BarDockControl : Panel
    {
        private BarManager manager;

        public BarDockControl()
        {
            TabStop = false;
        }

        public BarManager Manager
        {
            get { return manager; }
            set
            {
                if (manager == value) return;
                manager = value;
                if (value != null) value.DockControls.Add(this);
            }
        }

        internal bool Vertical { get { return Dock == DockStyle.Left || Dock == DockStyle.Right; } }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            if (manager != null) manager.Rebuild();
        }

        internal void AddStrip(ToolStrip strip)
        {
            Controls.Add(strip);
            strip.BringToFront();
            strip.SizeChanged += (s, e) => UpdateSize();
        }

        internal virtual void UpdateSize()
        {
            if (Dock == DockStyle.Fill) return;
            ToolStrip[] strips = Controls.OfType<ToolStrip>().ToArray();
            if (Vertical) Width = strips.Sum(s => s.Width);
            else Height = strips.Sum(s => s.Height);
        }
    }

    /// <summary>A dock control placed anywhere in the form, for bars with DockStyle Standalone.</summary>
    public class StandaloneBarDockControl : BarDockControl
    {
    }

    /// <summary>A context menu built from its links each time it is shown.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu() { LinksPersistInfo = new LinksInfo(() => { }); }
        public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            ReleaseMenu();
            menu = new ContextMenuStrip();
            LinksPersistInfo.FillInto(menu.Items, true, false);
            menu.Show(screenPoint);
        }

        public void HidePopup()
        {
            if (menu != null && menu.Visible) menu.Close();
        }

        private void ReleaseMenu()
        {
            if (menu == null) return;
            LinksInfo.ClearOut(menu.Items);
            menu.Dispose();
            menu = null;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ReleaseMenu();
            base.Dispose(disposing);
        }
    }
    #endregion
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>Ribbon page of the rich-text editor: hiding it hides its groups.</summary>
    public class RibbonPage : Component
    {
        private bool visible = true;

        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Text { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; foreach (RibbonPageGroup group in Groups) group.Visible = value; }
        }
    }

    /// <summary>A group of a ribbon page: hiding it hides the items it links.</summary>
    public class RibbonPageGroup : Component
    {
        private bool visible = true;

        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public string Text { get; set; }

        public bool Visible
        {
            get { return visible; }
            // This sets each linked item's Visibility, so the item also hides wherever else it is
            // linked. DevExpress hides only the group and leaves the items' Visibility unchanged.
            set { visible = value; foreach (BarItem item in ItemLinks) item.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
        }
    }
}
