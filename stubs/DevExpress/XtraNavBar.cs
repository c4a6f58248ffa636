// Stands in for DevExpress.XtraNavBar and .ViewInfo (DevExpress, not served) on plain Windows Forms: the nav bar is a
// column with a caption per visible group and a button per visible item link; an item raises LinkClicked when its
// button is clicked (or on PerformClick).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs { }

    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText }
    public enum NavBarImage { Default, Large }

    public class NavGroupCollection : List<NavBarGroup> { }
    public class NavItemCollection : List<NavBarItem> { }
    public class NavLinkCollection : List<NavBarItemLink> { }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
    }

    public class NavBarItem : Component
    {
        string caption;
        bool visible = true;
        // The buttons that show this item, one per group link; each button's Tag is its group.
        readonly List<Button> views = new List<Button>();

        public string Caption { get { return caption; } set { caption = value; Sync(); } }
        public bool Visible { get { return visible; } set { visible = value; Sync(); } }
        public string Name { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; }
#pragma warning disable 67
        public event EventHandler ItemChanged;
#pragma warning restore 67
        public event NavBarLinkEventHandler LinkClicked;

        /// <summary>Clicks the item as a user would: nothing happens while it is hidden.</summary>
        public void PerformClick()
        {
            if (visible && LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs());
        }

        internal Button View(NavBarGroup group, int width)
        {
            Button b = new Button { Tag = group, Dock = DockStyle.Top, Width = width, Image = LargeImage, TextImageRelation = TextImageRelation.ImageAboveText };
            b.Height = LargeImage != null ? LargeImage.Height + 24 : 28;
            b.Click += delegate { PerformClick(); };
            views.Add(b);
            Sync();
            return b;
        }

        internal void Sync()
        {
            foreach (Button b in views)
            {
                b.Text = caption ?? Name;
                b.Visible = visible && ((NavBarGroup)b.Tag).Visible;
            }
        }
    }

    public class NavBarGroup : Component
    {
        string caption;
        bool visible = true;
        internal Label header;

        public string Caption { get { return caption; } set { caption = value; if (header != null) header.Text = value; } }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavLinkCollection ItemLinks { get; } = new NavLinkCollection();

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (header != null) header.Visible = value;
                foreach (NavBarItemLink l in ItemLinks) l.Item.Sync();
            }
        }
    }

    /// <summary>Built when the control is created, so it sees everything the designer set.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        bool built;

        public NavBarGroup ActiveGroup { get; set; }
        public NavGroupCollection Groups { get; } = new NavGroupCollection();
        public NavItemCollection Items { get; } = new NavItemCollection();
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public BaseViewInfoRegistrator View { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (built) return;
            built = true;
            List<Control> column = new List<Control>();
            foreach (NavBarGroup g in Groups)
            {
                g.header = new Label { Text = g.Caption, Visible = g.Visible, Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.ControlDark };
                column.Add(g.header);
                foreach (NavBarItemLink l in g.ItemLinks) column.Add(l.Item.View(g, Width));
            }
            // Controls docked to the top stack from the last one added, so add them bottom first.
            for (int i = column.Count - 1; i >= 0; i--) Controls.Add(column[i]);
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }

    public class StandardSkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator
    {
        public StandardSkinExplorerBarViewInfoRegistrator(string skinName) { }
    }
}
