// Stand-in for DevExpress XtraBars (DevExpress.XtraBars, DevExpress.XtraBars.Ribbon): bar items with ItemClick and
// Visibility, a RibbonControl showing pages/groups/buttons on Windows Forms controls, the application menu and a status bar.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarCanDockStyle { All, Bottom }
    public enum BarDockStyle { None, Bottom }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        string caption = "";
        BarItemVisibility visibility;

        // Raised when Caption or Visibility changes, so the bars showing the item refresh.
        internal event EventHandler Changed;

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        /// <summary>
        /// These appearances are stored but never applied to the shown buttons or menu entries; in
        /// DevExpress they set the item's colors and font.
        /// </summary>
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarItemAppearance ItemInMenuAppearance { get; } = new BarItemAppearance();

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal bool Shown => visibility == BarItemVisibility.Always;

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        // A menu entry for the item: a sub item opens its links as a sub menu.
        internal ToolStripItem CreateMenuItem()
        {
            var mi = new ToolStripMenuItem(Caption, ImageOptions.Image);
            if (this is BarSubItem sub)
            {
                foreach (LinkPersistInfo info in sub.LinksPersistInfo)
                {
                    if (info.Item.Shown) mi.DropDownItems.Add(info.Item.CreateMenuItem());
                }
            }
            else
            {
                mi.Click += (s, e) => PerformClick();
            }
            return mi;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class LinksInfo : CollectionBase
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links) List.Add(link);
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarItem item) : base(item)
        {
        }
    }

    // The links of a group, menu or status bar; tells the owner when a link is added or its item changes.
    public class BarItemLinkCollection : CollectionBase
    {
        readonly Action changed;

        internal BarItemLinkCollection(Action changed)
        {
            this.changed = changed;
        }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = item is BarButtonItem ? new BarButtonItemLink(item) : new BarItemLink(item);
            item.Changed += (s, e) => changed();
            List.Add(link);
            changed();
            return link;
        }
    }

    public class BarItems : CollectionBase
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) List.Add(item);
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar : Component
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public class Bars : CollectionBase
    {
        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars) List.Add(bar);
        }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarDockControls : CollectionBase
    {
        public void Add(BarDockControl control)
        {
            List.Add(control);
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// Bars are only kept and none is shown here, unlike a real BarManager, which docks them on
        /// its Form.
        /// </summary>
        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public Bar StatusBar { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu(IContainer container)
        {
            container?.Add(this);
            ItemLinks = new BarItemLinkCollection(() => Ribbon?.UpdateLayout());
        }

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RibbonPage : Component
    {
        bool visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        internal RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public RibbonPageGroupCollection Groups { get; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Ribbon?.UpdateLayout(); }
        }
    }

    public class RibbonPageCollection : CollectionBase
    {
        readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
            {
                page.Ribbon = ribbon;
                List.Add(page);
            }
            ribbon.UpdateLayout();
        }
    }

    public class RibbonPageGroup : Component
    {
        bool visible = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection(() => Page?.Ribbon?.UpdateLayout());
        }

        internal RibbonPage Page { get; set; }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public BarItemLinkCollection ItemLinks { get; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Page?.Ribbon?.UpdateLayout(); }
        }
    }

    public class RibbonPageGroupCollection : CollectionBase
    {
        readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
            {
                group.Page = page;
                List.Add(group);
            }
            page.Ribbon?.UpdateLayout();
        }
    }

    // Docked at the top: a strip with the application menu button and one tab per visible page, and below it
    // the selected page's visible groups, each a captioned box of buttons for its visible items.
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        RibbonPage selectedPage;
        bool layoutPending;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Height = 158;
            Controls.Add(body);
            Controls.Add(tabs);
        }

        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; } = new BarItems();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarButtonItem();
        public object ApplicationButtonDropDownControl { get; set; }
        /// <summary>
        /// Never read here: the application button appears whenever
        /// ApplicationButtonDropDownControl is an ApplicationMenu, while DevExpress lets this
        /// property hide it.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        // Rebuilds the shown pages/groups/buttons once the current batch of changes is done.
        internal void UpdateLayout()
        {
            if (!IsHandleCreated || layoutPending) return;
            layoutPending = true;
            BeginInvoke((Action)BuildLayout);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BuildLayout();
        }

        void BuildLayout()
        {
            layoutPending = false;
            SuspendLayout();
            tabs.Items.Clear();
            var menu = ApplicationButtonDropDownControl as ApplicationMenu;
            if (menu != null)
            {
                var appButton = new ToolStripDropDownButton("Dosya") { Name = "applicationButton" };
                foreach (BarItemLink link in menu.ItemLinks)
                {
                    if (link.Item.Shown) appButton.DropDownItems.Add(link.Item.CreateMenuItem());
                }
                tabs.Items.Add(appButton);
            }
            if (selectedPage != null && !(selectedPage.Visible && selectedPage.Ribbon == this)) selectedPage = null;
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                if (selectedPage == null) selectedPage = page;
                RibbonPage p = page;
                var tab = new ToolStripButton(page.Text) { Checked = page == selectedPage, Tag = page };
                tab.Click += (s, e) => { selectedPage = p; UpdateLayout(); };
                tabs.Items.Add(tab);
            }

            foreach (Control c in body.Controls) c.Dispose();
            body.Controls.Clear();
            if (selectedPage != null)
            {
                foreach (RibbonPageGroup group in selectedPage.Groups)
                {
                    if (group.Visible) body.Controls.Add(CreateGroupBox(group));
                }
            }
            ResumeLayout(true);
        }

        static Control CreateGroupBox(RibbonPageGroup group)
        {
            var box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Tag = group };
            var buttons = new FlowLayoutPanel { Location = new Point(4, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
            foreach (BarItemLink link in group.ItemLinks)
            {
                BarItem item = link.Item;
                if (!item.Shown) continue;
                Control c;
                if (item is BarStaticItem)
                {
                    c = new Label { Text = item.Caption, AutoSize = true };
                }
                else
                {
                    var b = new Button
                    {
                        Text = item.Caption,
                        Image = item.ImageOptions.LargeImage ?? item.ImageOptions.Image,
                        TextImageRelation = TextImageRelation.ImageAboveText,
                        Size = new Size(120, 70),
                        Tag = item
                    };
                    if (item is BarSubItem)
                        b.Click += (s, e) =>
                        {
                            var subItems = ((ToolStripMenuItem)item.CreateMenuItem()).DropDownItems;
                            var popup = new ContextMenuStrip();
                            while (subItems.Count > 0) popup.Items.Add(subItems[0]);
                            popup.Show(b, 0, b.Height);
                        };
                    else
                        b.Click += (s, e) => item.PerformClick();
                    c = b;
                }
                buttons.Controls.Add(c);
            }
            box.Controls.Add(buttons);
            return box;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // The status strip at the bottom; shows the captions of its visible items.
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(ShowItems);
            SizingGrip = false;
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }

        void ShowItems()
        {
            Items.Clear();
            foreach (BarItemLink link in ItemLinks)
            {
                if (!link.Item.Shown) continue;
                Items.Add(new ToolStripStatusLabel(link.Item.Caption));
            }
        }
    }
}
