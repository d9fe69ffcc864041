// Stand-in for DevExpress XtraBars.Ribbon (ribbon form, pages, groups, status bar, application menu), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, All = Large | SmallWithText }
    public enum RibbonQuickAccessToolbarLocation { Above }
    public enum ShowPageHeadersMode { Show }

    public class RibbonForm : XtraForm
    {
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonExpandCollapseItem : BarItem
    {
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container) : base(container)
        {
        }

        /// <summary>
        /// Both pane controls and RightPaneWidth are only stored in this stub. DevExpress shows
        /// these controls beside and below the application menu's items.
        /// </summary>
        public Control BottomPaneControlContainer { get; set; }
        public Control RightPaneControlContainer { get; set; }
        public int RightPaneWidth { get; set; }
    }

    /// <summary>
    /// The ribbon, docked at the top of its form: a strip with the application button (opening the
    /// application menu) above a tab for each page.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize, IBarImages
    {
        const int PageAreaHeight = 112;
        readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly ToolStripDropDownButton applicationButton = new ToolStripDropDownButton { DisplayStyle = ToolStripItemDisplayStyle.Image };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        ApplicationMenu applicationMenu;
        ImageCollection images;
        ImageCollection largeImages;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            header.Items.Add(applicationButton);
            Controls.Add(tabs);
            Controls.Add(header);
            Items = new BarItems(this);
            Pages = new RibbonPageCollection(this);
            FitHeight();
        }

        public ApplicationMenu ApplicationButtonDropDownControl
        {
            get { return applicationMenu; }
            set
            {
                applicationMenu = value;
                applicationButton.DropDown = value?.Menu;
            }
        }

        public string ApplicationButtonKeyTip { get; set; }
        public Image ApplicationIcon { get { return applicationButton.Image; } set { applicationButton.Image = value; } }
        public BarAndDockingController Controller { get; set; }
        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
        public ImageCollection Images { get { return images; } set { images = value; Items.UpdateLinks(); } }
        public BarItems Items { get; }
        public ImageCollection LargeImages { get { return largeImages; } set { largeImages = value; Items.UpdateLinks(); } }
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// The quick access toolbar is never drawn in this stub, while DevExpress shows it in the
        /// ribbon.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPage SelectedPage
        {
            get { return Pages.Find(page => page.Tab == tabs.SelectedTab); }
            set { tabs.SelectedTab = value?.Tab; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            FitHeight();
            Items.UpdateLinks();
        }

        internal void AddPage(RibbonPage page)
        {
            tabs.TabPages.Add(page.Tab);
            FitHeight();
        }

        void FitHeight()
        {
            Height = header.PreferredSize.Height + (tabs.TabPages.Count > 0 ? PageAreaHeight : 0);
        }

        Image IBarImages.GetImage(int index, bool large)
        {
            var list = (large ? largeImages : images)?.Images;
            return list != null && index >= 0 && index < list.Count ? list[index] : null;
        }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        /// <summary>
        /// Only this AddRange turns pages into tabs. A page passed to the inherited Add or Insert
        /// joins the list but is never shown, unlike DevExpress, where any page added to Pages
        /// appears in the ribbon.
        /// </summary>
        public new void AddRange(IEnumerable<RibbonPage> pages)
        {
            foreach (var page in pages)
            {
                Add(page);
                ribbon.AddPage(page);
            }
        }
    }

    /// <summary>A tab of the ribbon; its groups stand side by side.</summary>
    public class RibbonPage : Component
    {
        internal readonly TabPage Tab = new TabPage();

        public RibbonPage()
        {
            var row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            Tab.Controls.Add(row);
            Groups = new RibbonPageGroupCollection(row);
        }

        public RibbonPageGroupCollection Groups { get; }
        public string Name { get; set; }
        public string Text { get { return Tab.Text; } set { Tab.Text = value; } }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        readonly Control row;

        internal RibbonPageGroupCollection(Control row)
        {
            this.row = row;
        }

        /// <summary>
        /// Groups are placed on the page only through this AddRange. The inherited Add leaves a
        /// group unshown, while DevExpress shows a group however it is added.
        /// </summary>
        public new void AddRange(IEnumerable<RibbonPageGroup> groups)
        {
            foreach (var group in groups)
            {
                Add(group);
                row.Controls.Add(group.Box);
            }
        }
    }

    /// <summary>A tool strip of item links with the group's caption below it.</summary>
    public class RibbonPageGroup : Component
    {
        internal readonly Panel Box = new Panel { Height = 82, BorderStyle = BorderStyle.FixedSingle };
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, CanOverflow = false };
        readonly Label caption = new Label { Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter };
        bool visible = true;

        public RibbonPageGroup()
        {
            Box.Controls.Add(strip);
            Box.Controls.Add(caption);
            ItemLinks = new BarItemLinkCollection(strip.Items, LinkKind.Group);
            strip.Layout += (s, e) => FitWidth();
        }

        public bool AllowMinimize { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; }

        public string Text
        {
            get { return caption.Text; }
            set
            {
                caption.Text = value;
                FitWidth();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Box.Visible = value;
            }
        }

        void FitWidth()
        {
            Box.Width = Math.Max(strip.PreferredSize.Width, TextRenderer.MeasureText(caption.Text, caption.Font).Width) + 8;
        }
    }

    /// <summary>The status bar at the bottom of a ribbon form; items aligned right stand at its right end.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ItemLinks = new BarItemLinkCollection(Items, LinkKind.Status);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
    }
}
