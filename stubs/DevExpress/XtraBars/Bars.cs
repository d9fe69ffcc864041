// Stand-in for DevExpress XtraBars (bar items, popup menus, bar manager), built on System.Windows.Forms tool strips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, DropDown }
    public enum BarCanDockStyle { Bottom }
    /// <summary>
    /// In this stub Bottom is the only member and the zero value, so each bar reads Bottom by
    /// default. In DevExpress, BarDockStyle also has None, Left, Top, Right and Standalone, and
    /// BarCanDockStyle is a combinable set of sides.
    /// </summary>
    public enum BarDockStyle { Bottom }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum BarItemVisibility { Always, Never }
    public enum BarLinkUserDefines { PaintStyle }

    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>Where a link of an item is shown; it decides the kind of tool strip item.</summary>
    internal enum LinkKind { Group, Menu, Status }

    /// <summary>Gives the items of a ribbon or bar manager their images by index.</summary>
    internal interface IBarImages
    {
        Image GetImage(int index, bool large);
    }

    /// <summary>
    /// A command shown through links: one tool strip item per place it is linked to, each kept in
    /// step with Caption, Enabled, Visibility and the images, and raising ItemClick when clicked.
    /// </summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> links = new List<ToolStripItem>();
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        BarItemLinkAlignment alignment;
        Image largeGlyph;
        int imageIndex = -1;
        int largeImageIndex = -1;

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>
        /// In this stub this index is stored but never read, so a disabled link greys its normal
        /// image, unlike DevExpress, which shows this image while the item is disabled.
        /// </summary>
        public int ImageIndexDisabled { get; set; } = -1;

        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateLinks(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateLinks(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateLinks(); } }
        public BarItemLinkAlignment Alignment { get { return alignment; } set { alignment = value; UpdateLinks(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; UpdateLinks(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateLinks(); } }
        public int LargeImageIndex { get { return largeImageIndex; } set { largeImageIndex = value; UpdateLinks(); } }

        internal IBarImages Images { get; set; }

        internal ToolStripItem CreateLink(LinkKind kind)
        {
            var link = NewLink(kind);
            link.Tag = kind;
            links.Add(link);
            UpdateLink(link);
            return link;
        }

        /// <summary>Brings every link up to date, on the thread of the strip that shows it.</summary>
        internal void UpdateLinks()
        {
            foreach (var link in links)
            {
                var strip = link.GetCurrentParent();
                if (strip != null && strip.IsHandleCreated && strip.InvokeRequired)
                {
                    strip.BeginInvoke((Action)(() => UpdateLink(link)));
                }
                else
                {
                    UpdateLink(link);
                }
            }
        }

        private protected virtual ToolStripItem NewLink(LinkKind kind)
        {
            ToolStripItem link = kind == LinkKind.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            link.Click += (s, e) => OnItemClick();
            return link;
        }

        protected virtual void UpdateLink(ToolStripItem link)
        {
            UpdateState(link);
            link.Text = caption;
            var large = (LinkKind)link.Tag == LinkKind.Group && (RibbonStyle == RibbonItemStyles.Default || (RibbonStyle & RibbonItemStyles.Large) != 0);
            var small = Images?.GetImage(imageIndex, false);
            link.Image = large ? largeGlyph ?? Images?.GetImage(largeImageIndex, true) ?? small : small ?? largeGlyph;
            link.ImageScaling = large ? ToolStripItemImageScaling.None : ToolStripItemImageScaling.SizeToFit;
            link.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
        }

        /// <summary>Enabled, Visibility and Alignment, which every kind of link shows.</summary>
        protected void UpdateState(ToolStripItem link)
        {
            link.Enabled = enabled;
            link.Visible = visibility == BarItemVisibility.Always;
            link.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        protected void OnItemClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }

        private protected override ToolStripItem NewLink(LinkKind kind)
        {
            if (kind == LinkKind.Menu || ButtonStyle != BarButtonStyle.DropDown || DropDownControl == null)
            {
                return base.NewLink(kind);
            }
            var link = new ToolStripSplitButton { DropDown = DropDownControl.Menu };
            link.ButtonClick += (s, e) => OnItemClick();
            return link;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public bool Checked { get { return isChecked; } set { isChecked = value; UpdateLinks(); } }

        private protected override ToolStripItem NewLink(LinkKind kind)
        {
            var link = kind == LinkKind.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            link.Click += (s, e) =>
            {
                Checked = !Checked;
                OnItemClick();
            };
            return link;
        }

        protected override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripButton button)
            {
                button.Checked = isChecked;
            }
            else if (link is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = isChecked;
            }
        }
    }

    /// <summary>A text shown in a status bar or bar.</summary>
    public class BarStaticItem : BarItem
    {
        StringAlignment textAlignment;

        public StringAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; UpdateLinks(); } }

        private protected override ToolStripItem NewLink(LinkKind kind)
        {
            return kind == LinkKind.Status ? new ToolStripStatusLabel() : new ToolStripLabel();
        }

        protected override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            link.TextAlign = textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                : textAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>An editor in a bar; a RepositoryItemProgressBar editor shows EditValue (0-100) as a progress bar.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        int width = 100;

        public bool CanOpenEdit { get; set; } = true;
        public RepositoryItem Edit { get; set; }
        public object EditValue { get { return editValue; } set { editValue = value; UpdateLinks(); } }
        public int Width { get { return width; } set { width = value; UpdateLinks(); } }

        private protected override ToolStripItem NewLink(LinkKind kind)
        {
            // In this stub any editor other than a progress bar becomes a label showing EditValue
            // as text, and CanOpenEdit is ignored, unlike DevExpress, which hosts the repository
            // item's own editor.
            return Edit is RepositoryItemProgressBar ? new ToolStripProgressBar() : (ToolStripItem)new ToolStripLabel();
        }

        protected override void UpdateLink(ToolStripItem link)
        {
            UpdateState(link);
            if (link is ToolStripProgressBar bar)
            {
                link.AutoSize = false;
                link.Width = width;
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Convert.ToInt32(editValue ?? 0)));
            }
            else
            {
                link.Text = Convert.ToString(editValue);
            }
        }
    }

    /// <summary>The links of a ribbon group, menu or status bar: each added item gets a tool strip item there.</summary>
    public class BarItemLinkCollection
    {
        readonly ToolStripItemCollection target;
        readonly LinkKind kind;

        internal BarItemLinkCollection(ToolStripItemCollection target, LinkKind kind)
        {
            this.target = target;
            this.kind = kind;
        }

        public void Add(BarItem item)
        {
            Add(item, false);
        }

        public void Add(BarItem item, bool beginGroup)
        {
            if (beginGroup && target.Count > 0)
            {
                target.Add(new ToolStripSeparator());
            }
            target.Add(item.CreateLink(kind));
        }
    }

    /// <summary>The items of a ribbon or bar manager, which take their images from it.</summary>
    public class BarItems
    {
        readonly IBarImages owner;
        readonly List<BarItem> items = new List<BarItem>();

        internal BarItems(IBarImages owner)
        {
            this.owner = owner;
        }

        public void AddRange(BarItem[] range)
        {
            foreach (var item in range)
            {
                item.Images = owner;
                items.Add(item);
                item.UpdateLinks();
            }
        }

        internal void UpdateLinks()
        {
            items.ForEach(item => item.UpdateLinks());
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        /// <summary>
        /// This stub drops userDefines and paintStyle, so the link keeps the item's own look,
        /// unlike DevExpress, where they override the paint style of this one link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item)
        {
        }

        internal BarItem Item { get; }
    }

    public class LinksInfo
    {
        readonly BarItemLinkCollection links;
        internal readonly List<LinkPersistInfo> Pending = new List<LinkPersistInfo>();

        internal LinksInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var info in infos)
            {
                if (links == null)
                {
                    Pending.Add(info);
                }
                else
                {
                    links.Add(info.Item);
                }
            }
        }
    }

    /// <summary>A drop-down menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        internal readonly ContextMenuStrip Menu = new ContextMenuStrip();

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(Menu.Items, LinkKind.Menu);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }

        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar, shown by its manager in the dock control of its side.</summary>
    public class Bar
    {
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Fill };

        /// <summary>Linked when the manager's initialisation ends, as the items are set up after the bar.</summary>
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo(null);

        public string BarName { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get { return Strip.Text; } set { Strip.Text = value; } }
    }

    public class Bars : List<Bar>
    {
    }

    /// <summary>The strip along one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            Size = Size.Empty;
        }
    }

    /// <summary>The dock controls of the top, bottom, left and right sides, in that order.</summary>
    public class BarDockControls : List<BarDockControl>
    {
        static readonly DockStyle[] Sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };

        public new void Add(BarDockControl control)
        {
            // In this stub the side comes only from the order of Add calls (top, bottom, left,
            // right, then repeating) and replaces any Dock set before the call. In DevExpress,
            // each dock control keeps the side it is given.
            control.Dock = Sides[Count % 4];
            base.Add(control);
        }
    }

    /// <summary>Puts its bars into the dock controls of its form and gives its items their images.</summary>
    public class BarManager : Component, ISupportInitialize, IBarImages
    {
        public BarManager()
        {
            Items = new BarItems(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Bars Bars { get; } = new Bars();
        public BarAndDockingController Controller { get; set; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public ImageList Images { get; set; }
        public BarItems Items { get; }
        public int MaxItemId { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Bar StatusBar { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (var bar in Bars)
            {
                var links = new BarItemLinkCollection(bar.Strip.Items, LinkKind.Status);
                bar.LinksPersistInfo.Pending.ForEach(info => links.Add(info.Item));
                // In this stub every bar goes into the bottom dock control, whatever its
                // DockStyle, DockRow, DockCol or OptionsBar say, and its links are made as
                // status-bar links. In DevExpress, each bar is placed by those values.
                var dock = DockControls.Find(d => d.Dock == DockStyle.Bottom);
                if (dock != null && bar.Strip.Parent == null)
                {
                    dock.Controls.Add(bar.Strip);
                    dock.Height = bar.Strip.PreferredSize.Height;
                }
            }
            Items.UpdateLinks();
        }

        Image IBarImages.GetImage(int index, bool large)
        {
            return Images != null && index >= 0 && index < Images.Images.Count ? Images.Images[index] : null;
        }
    }
}
