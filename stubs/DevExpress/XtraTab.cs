// Stands in for DevExpress.XtraTab and DevExpress.XtraTabbedMdi (DevExpress, not served) on plain Windows Forms: an
// XtraTabControl is a TabControl showing the pages whose PageVisible is true; the tabbed MDI manager does nothing, so
// MDI children stay plain MDI windows.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs { }

    public class XtraTabPage : TabPage
    {
        bool visible = true;
        internal XtraTabControl owner;

        public bool PageVisible
        {
            get { return visible; }
            set { visible = value; if (owner != null) owner.Sync(); }
        }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage p in pages) Add(p);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.owner = owner;
            owner.Sync();
        }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        XtraTabPage pending;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(tabs);
            tabs.SelectedIndexChanged += delegate { if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs()); };
        }

        public XtraTabPageCollection TabPages { get; private set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The page shown; one set before it is added or while hidden is selected when it shows.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)tabs.SelectedTab ?? pending; }
            set { pending = value; Sync(); }
        }

        // Puts on the TabControl exactly the visible pages, in collection order.
        internal void Sync()
        {
            int i = 0;
            foreach (XtraTabPage p in TabPages)
            {
                bool shown = tabs.TabPages.Contains(p);
                if (p.PageVisible && !shown) tabs.TabPages.Insert(i, p);
                else if (!p.PageVisible && shown) tabs.TabPages.Remove(p);
                if (p.PageVisible) i++;
            }
            if (pending != null && tabs.TabPages.Contains(pending))
            {
                tabs.SelectedTab = pending;
                pending = null;
            }
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public class MdiTabPageEventArgs : EventArgs { }

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager(IContainer container) { container.Add(this); }

        public Form MdiParent { get; set; }
#pragma warning disable 67
        public event EventHandler SelectedPageChanged;
        public event MdiTabPageEventHandler PageRemoved;
#pragma warning restore 67
        public void BeginInit() { }
        public void EndInit() { }
    }
}
