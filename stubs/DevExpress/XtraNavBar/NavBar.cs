// Stand-in for DevExpress XtraNavBar (NavBarControl, groups, items, links), built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText }
    public enum NavBarViewKind { Default, NavigationPane }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarItem : Component
    {
        string caption = "";

        internal event EventHandler Changed;

        public event NavBarLinkEventHandler LinkClicked;

        public string Name { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void OnLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }
    }

    public class NavBarGroup : Component
    {
        string caption = "";

        internal event EventHandler Changed;

        public bool Expanded { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public ItemList<NavBarItemLink> ItemLinks { get; } = new ItemList<NavBarItemLink>();
        public string Name { get; set; }
        public bool NavigationPaneVisible { get; set; } = true;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A panel listing each group as a caption followed by one flat button per item link (image and
    /// caption); clicking a button raises the item's LinkClicked. The navigation pane shows the active group only.
    /// </summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        NavBarGroup activeGroup;
        bool building;

        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            Groups.Changed += (s, e) => Rebuild();
            Items.Changed += (s, e) => Rebuild();
        }

        public object ContentButtonHint { get; set; }
        public ItemList<NavBarGroup> Groups { get; } = new ItemList<NavBarGroup>();
        public ItemList<NavBarItem> Items { get; } = new ItemList<NavBarItem>();
        /// <summary>
        /// OptionsNavPane and View are only stored and change nothing drawn here, whereas
        /// DevExpress paints the control according to View.
        /// </summary>
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public SkinNavigationPaneViewInfoRegistrator View { get; set; }

        public NavBarViewKind PaintStyleKind
        {
            get { return paintStyleKind; }
            set
            {
                paintStyleKind = value;
                Rebuild();
            }
        }

        NavBarViewKind paintStyleKind;

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                activeGroup = value;
                Rebuild();
            }
        }

        public void BeginInit()
        {
            building = true;
        }

        public void EndInit()
        {
            building = false;
            Rebuild();
        }

        void Rebuild()
        {
            if (building)
            {
                return;
            }
            SuspendLayout();
            Controls.Clear();
            // Expanded and NavigationPaneVisible are never read, so every listed group shows all
            // its links. In DevExpress, a group with Expanded false is collapsed, and one with
            // NavigationPaneVisible false is left out of the navigation pane.
            var groups = paintStyleKind == NavBarViewKind.NavigationPane && activeGroup != null ? new[] { activeGroup } : Groups.ToArray();
            var y = 0;
            foreach (var group in groups)
            {
                group.Changed -= OnPartChanged;
                group.Changed += OnPartChanged;
                group.ItemLinks.Changed -= OnPartChanged;
                group.ItemLinks.Changed += OnPartChanged;
                var caption = new Label
                {
                    Text = group.Caption,
                    Font = new Font(Font, FontStyle.Bold),
                    BackColor = SystemColors.ControlLight,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Bounds = new Rectangle(0, y, ClientSize.Width, 24),
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
                };
                Controls.Add(caption);
                y += caption.Height;
                var large = group.GroupStyle == NavBarGroupStyle.LargeIconsText;
                foreach (var link in group.ItemLinks)
                {
                    var item = link.Item;
                    item.Changed -= OnPartChanged;
                    item.Changed += OnPartChanged;
                    var image = large ? item.LargeImage ?? item.SmallImage : item.SmallImage ?? item.LargeImage;
                    var side = large ? 32 : 16;
                    var button = new Button
                    {
                        Text = item.Caption,
                        Image = image == null ? null : new Bitmap(image, side, side),
                        FlatStyle = FlatStyle.Flat,
                        TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
                        ImageAlign = large ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft,
                        TextAlign = large ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft,
                        Bounds = new Rectangle(2, y + 2, ClientSize.Width - 4, large ? 60 : 26),
                        Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                        Cursor = Cursors.Hand
                    };
                    button.FlatAppearance.BorderSize = 0;
                    button.Click += (s, e) => item.OnLinkClicked(link);
                    Controls.Add(button);
                    y += button.Height + 2;
                }
            }
            ResumeLayout();
        }

        void OnPartChanged(object sender, EventArgs e)
        {
            Rebuild();
        }
    }
}
