// Stands in for DevExpress.XtraBars, .Ribbon and .Helpers (DevExpress, not served) on plain Windows Forms: the ribbon
// is a TabControl whose pages hold a GroupBox per group with the item links as ToolStrip buttons, bars and the status
// bar are ToolStrips, and a bar item raises ItemClick when its button is clicked (or on PerformClick).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs { }

    public enum BarCanDockStyle { Bottom }
    public enum BarDockStyle { None, Bottom }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public abstract class BarItem : Component
    {
        string caption;
        bool enabled = true;
        // The buttons that show this item (one per link); they follow Caption and Enabled.
        readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public string Caption { get { return caption; } set { caption = value; Sync(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Sync(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// ImageIndex, LargeImageIndex, SuperTip and RibbonStyle are not applied, so the buttons
        /// show text only, where DevExpress draws the image, size and tooltip.
        /// </summary>
        public int ImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item as a user would: nothing happens while it is disabled.</summary>
        public void PerformClick()
        {
            if (enabled && ItemClick != null) ItemClick(this, new ItemClickEventArgs());
        }

        protected virtual ToolStripItem CreateView()
        {
            ToolStripItem b = new ToolStripButton();
            b.Click += delegate { PerformClick(); };
            return b;
        }

        internal ToolStripItem View()
        {
            ToolStripItem v = CreateView();
            v.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            views.Add(v);
            Sync();
            return v;
        }

        void Sync()
        {
            foreach (ToolStripItem v in views)
            {
                v.Text = caption ?? Name;
                v.Enabled = enabled;
            }
        }

        internal static ToolStrip Strip(IEnumerable<BarItem> items)
        {
            ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
            foreach (BarItem i in items) strip.Items.Add(i.View());
            return strip;
        }
    }

    public class BarButtonItem : BarItem
    {
        public bool AllowAllUp { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// TextAlignment is not applied to the label, unlike DevExpress.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
        protected override ToolStripItem CreateView() { return new ToolStripLabel(); }
    }

    public class BarButtonGroup : BarItem { }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
    }

    public class BarLinkContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        protected override ToolStripItem CreateView()
        {
            ToolStripDropDownButton b = new ToolStripDropDownButton();
            foreach (LinkPersistInfo l in LinksPersistInfo) b.DropDownItems.Add(l.Item.View());
            return b;
        }
    }

    /// <summary>
    /// This is a plain button here; in DevExpress it lists the form's MDI child windows.
    /// </summary>
    public class BarMdiChildrenListItem : BarItem { }
    public class RibbonGalleryBarItem : BarItem { }

    public class BarItems : List<BarItem> { }
    public class BarItemLinkCollection : List<BarItem> { }
    public class Bars : List<Bar> { }
    public class LinksInfo : List<LinkPersistInfo> { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            item.manager = manager;
        }
    }

    /// <summary>The strip along one side of the form: it shows the manager's bars docked to that side.</summary>
    public class BarDockControl : Control
    {
        internal BarManager manager;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (manager == null) return;
            // The bars are read once, when the control is created, so bars or links added later
            // don't appear, unlike DevExpress.
            foreach (Bar bar in manager.Bars)
            {
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                if (side != Dock) continue;
                ToolStrip strip = BarItem.Strip(bar.LinksPersistInfo.ConvertAll(l => l.Item));
                Controls.Add(strip);
                Height = Math.Max(Height, strip.PreferredSize.Height);
            }
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
            DockControls = new BarDockControls(this);
        }

        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; private set; }
        public BarItems Items { get; } = new BarItems();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large }

    public class RibbonExpandCollapseItem : BarItem { }
    public class RibbonPageCollection : List<RibbonPage> { }
    public class RibbonPageGroupCollection : List<RibbonPageGroup> { }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPage : Component
    {
        bool visible = true;
        internal RibbonControl ribbon;
        internal TabPage view;

        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (ribbon != null) ribbon.SyncPages(); }
        }
    }

    public class RibbonPageGroup : Component
    {
        bool visible = true;
        internal GroupBox view;

        public string Name { get; set; }
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (view != null) view.Visible = value; }
        }
    }

    /// <summary>
    /// The quick access toolbar above a TabControl with a tab per visible page; each page shows its groups side by
    /// side. Built when the control is created, so it sees everything the designer set.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 143;
        }

        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The ribbon is built only once, so pages, groups or links added after creation never
            // appear here, unlike the DevExpress ribbon, which shows them.
            if (built) return;
            built = true;
            Controls.Add(tabs);
            ToolStrip quick = BarItem.Strip(Toolbar.ItemLinks);
            quick.Dock = DockStyle.Top;
            Controls.Add(quick);
            foreach (RibbonPage p in Pages)
            {
                FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup g in p.Groups)
                {
                    ToolStrip strip = BarItem.Strip(g.ItemLinks);
                    g.view = new GroupBox { Text = g.Text, Visible = g.Visible, Height = 70 };
                    g.view.Width = Math.Max(strip.PreferredSize.Width, TextRenderer.MeasureText(g.Text ?? "", Font).Width) + 16;
                    g.view.Controls.Add(strip);
                    flow.Controls.Add(g.view);
                }
                p.view = new TabPage(p.Text ?? p.Name);
                p.view.Controls.Add(flow);
                p.ribbon = this;
            }
            SyncPages();
        }

        internal void SyncPages()
        {
            tabs.TabPages.Clear();
            foreach (RibbonPage p in Pages) if (p.Visible) tabs.TabPages.Add(p.view);
        }
    }

    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 31;
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The links are read once, when the strip is first made, so later ItemLinks changes
            // are not shown, unlike DevExpress.
            if (Controls.Count == 0) Controls.Add(BarItem.Strip(ItemLinks));
        }
    }

    /// <summary>
    /// This control draws nothing and holds no gallery items, unlike the DevExpress gallery.
    /// </summary>
    public class GalleryControl : Control, ISupportInitialize
    {
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>
        /// This is empty here, so the gallery gets no skins, where DevExpress fills it with the
        /// available skins.
        /// </summary>
        public static void InitSkinGallery(RibbonGalleryBarItem item, bool useDefaultCustomSkins) { }
    }
}
