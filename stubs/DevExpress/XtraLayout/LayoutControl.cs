// Stand-in for DevExpress XtraLayout (LayoutControl, groups, tabbed groups, items), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    /// <summary>
    /// An item of a layout. Location and Size are the designed place in the parent group; at run time
    /// the group maps them onto its real size, keeping items with a MaxSize at their size and
    /// stretching the rest.
    /// </summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        Point location;
        Size size, maxSize, minSize;
        string text = "";
        bool textVisible = true;
        LayoutVisibility visibility;

        internal LayoutControlGroup Parent { get; set; }
        internal virtual LayoutControl Owner => Parent?.Owner;

        public bool AllowHotTrack { get; set; }
        public string Name { get; set; }
        public Padding Padding { get; set; } = new Padding(2, 2, 2, 2);
        public Padding Spacing { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public object Tag { get; set; }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Point Location { get { return location; } set { location = value; Relayout(); } }
        public Size Size { get { return size; } set { size = value; Relayout(); } }
        public Size MaxSize { get { return maxSize; } set { maxSize = value; Relayout(); } }
        public Size MinSize { get { return minSize; } set { minSize = value; Relayout(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Relayout(); } }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Relayout(); } }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                OnTextChanged();
                Relayout();
            }
        }

        /// <summary>
        /// Only Never hides an item here. An item set to OnlyInCustomization is still shown,
        /// whereas the real layout hides it outside customization mode.
        /// </summary>
        internal bool Shown => visibility != LayoutVisibility.Never;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Relayout();
        }

        protected virtual void OnTextChanged()
        {
        }

        protected void Relayout()
        {
            Owner?.PerformLayout();
        }

        /// <summary>Places the item's content into the host within the bounds; a null host hides it.</summary>
        internal abstract void Arrange(Control host, Rectangle bounds);
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        internal override void Arrange(Control host, Rectangle bounds)
        {
        }
    }

    /// <summary>Shows its Control, with its Text beside (Left) or above (Top) it while TextVisible.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        Label label;

        public LayoutControlItem()
        {
        }

        public LayoutControlItem(LayoutControl layoutControl, Control control) : this()
        {
            Control = control;
            layoutControl.Root?.Items.Add(this);
        }

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                Relayout();
            }
        }

        /// <summary>Places this item below the target, in the target's group, sharing the target's height.</summary>
        public void Move(LayoutControlItem target, InsertType insertType)
        {
            // insertType is ignored, so the item always goes below the target. The real Move
            // places it to the left, right, top or bottom of the target as the InsertType says.
            Parent?.Items.Remove(this);
            var height = Math.Min(control?.Height ?? target.Size.Height / 2, target.Size.Height / 2);
            target.Size = new Size(target.Size.Width, target.Size.Height - height);
            Location = new Point(target.Location.X, target.Location.Y + target.Size.Height);
            Size = new Size(target.Size.Width, height);
            target.Parent?.Items.Insert(target.Parent.Items.IndexOf(target) + 1, this);
        }

        internal override void Arrange(Control host, Rectangle bounds)
        {
            var r = Padding.Deflate(Spacing.Deflate(bounds));
            var showText = host != null && TextVisible && Text.Length > 0;
            if (showText)
            {
                label = label ?? new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
                label.Text = Text;
                var measured = TextRenderer.MeasureText(Text, label.Font);
                // Only Top puts the text above the control. Right and Bottom fall into the
                // left-side branch, unlike the real layout, which places the text on those sides.
                if (TextLocation == Locations.Top)
                {
                    var h = TextSize.Height > 0 ? TextSize.Height : measured.Height;
                    label.Bounds = new Rectangle(r.X, r.Y, r.Width, h);
                    r = new Rectangle(r.X, r.Y + h + TextToControlDistance, r.Width, Math.Max(0, r.Height - h - TextToControlDistance));
                }
                else
                {
                    var w = Math.Max(TextSize.Width, measured.Width);
                    label.Bounds = new Rectangle(r.X, r.Y, w, r.Height);
                    r = new Rectangle(r.X + w + TextToControlDistance, r.Y, Math.Max(0, r.Width - w - TextToControlDistance), r.Height);
                }
            }
            Place(label, showText ? host : null, label?.Bounds ?? r);
            Place(control, host, r);
        }

        static void Place(Control c, Control host, Rectangle r)
        {
            if (c == null)
            {
                return;
            }
            if (c.Parent != host)
            {
                c.Parent?.Controls.Remove(c);
                host?.Controls.Add(c);
            }
            c.Bounds = r;
        }
    }

    /// <summary>A group of items; inside a TabbedControlGroup it is one tab page.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        TabPage page;

        public LayoutControlGroup()
        {
            Padding = new Padding(0, 0, 0, 0);
            Items.Changed += (s, e) =>
            {
                foreach (var item in Items)
                {
                    item.Parent = this;
                }
                Relayout();
            };
        }

        public ItemList<BaseLayoutItem> Items { get; } = new ItemList<BaseLayoutItem>();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        internal LayoutControl RootOf { get; set; }
        internal override LayoutControl Owner => RootOf ?? base.Owner;
        internal TabPage Page => page ?? (page = new TabPage { Text = Text, Tag = this, UseVisualStyleBackColor = true });

        public LayoutControlItem AddItem()
        {
            var item = new LayoutControlItem();
            Items.Add(item);
            return item;
        }

        protected override void OnTextChanged()
        {
            if (page != null)
            {
                page.Text = Text;
            }
        }

        /// <summary>
        /// Groups draw no caption or border here, whereas a real layout group can show its Text as
        /// a caption.
        /// </summary>
        internal override void Arrange(Control host, Rectangle bounds)
        {
            var shown = Items.Where(i => i.Shown).ToList();
            if (host == null || !Shown || shown.Count == 0)
            {
                foreach (var item in Items)
                {
                    item.Arrange(null, Rectangle.Empty);
                }
                return;
            }
            var area = Padding.Deflate(Spacing.Deflate(bounds));
            var mapX = Axis(shown.Select(i => Tuple.Create(i.Location.X, i.Size.Width, i.MaxSize.Width > 0)).ToList(), area.Width);
            var mapY = Axis(shown.Select(i => Tuple.Create(i.Location.Y, i.Size.Height, i.MaxSize.Height > 0)).ToList(), area.Height);
            foreach (var item in Items)
            {
                if (!item.Shown)
                {
                    item.Arrange(null, Rectangle.Empty);
                    continue;
                }
                var x = mapX(item.Location.X);
                var y = mapY(item.Location.Y);
                var w = Fit(mapX(item.Location.X + item.Size.Width) - x, item.MinSize.Width, item.MaxSize.Width);
                var h = Fit(mapY(item.Location.Y + item.Size.Height) - y, item.MinSize.Height, item.MaxSize.Height);
                item.Arrange(host, new Rectangle(area.X + x, area.Y + y, w, h));
            }
        }

        static int Fit(int value, int min, int max)
        {
            value = Math.Max(value, min);
            return max > 0 ? Math.Min(value, max) : value;
        }

        /// <summary>
        /// Maps designed coordinates of one axis onto the real length: spans of fixed items keep
        /// their length, all other space is scaled to fill what is left.
        /// </summary>
        static Func<int, int> Axis(List<Tuple<int, int, bool>> spans, int actual)
        {
            var origin = spans.Min(s => s.Item1);
            var extent = spans.Max(s => s.Item1 + s.Item2) - origin;
            var fixedSpans = new List<Tuple<int, int>>();
            foreach (var s in spans.Where(s => s.Item3).Select(s => Tuple.Create(s.Item1 - origin, s.Item1 - origin + s.Item2)).OrderBy(s => s.Item1))
            {
                var last = fixedSpans.Count - 1;
                if (last >= 0 && s.Item1 <= fixedSpans[last].Item2)
                {
                    fixedSpans[last] = Tuple.Create(fixedSpans[last].Item1, Math.Max(fixedSpans[last].Item2, s.Item2));
                }
                else
                {
                    fixedSpans.Add(s);
                }
            }
            var fixedLength = fixedSpans.Sum(s => s.Item2 - s.Item1);
            var stretch = extent - fixedLength;
            var k = stretch > 0 ? Math.Max(0.0, (actual - fixedLength) / (double)stretch) : 1.0;
            return coordinate =>
            {
                var x = coordinate - origin;
                double result = 0;
                var pos = 0;
                foreach (var s in fixedSpans)
                {
                    if (x <= s.Item1)
                    {
                        break;
                    }
                    result += (s.Item1 - pos) * k + Math.Min(x, s.Item2) - s.Item1;
                    pos = Math.Min(x, s.Item2);
                    if (x <= s.Item2)
                    {
                        return (int)Math.Round(result);
                    }
                }
                return (int)Math.Round(result + (x - pos) * k);
            };
        }
    }

    /// <summary>A tab control whose pages are its groups (those not set to Visibility Never).</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        readonly TabControl tabs = new TabControl();

        public TabbedControlGroup()
        {
            TabPages.Changed += (s, e) =>
            {
                foreach (var page in TabPages)
                {
                    page.Parent = Parent;
                }
                Relayout();
            };
        }

        public ItemList<BaseLayoutItem> TabPages { get; } = new ItemList<BaseLayoutItem>();

        public LayoutControlGroup SelectedTabPage
        {
            get { return tabs.SelectedTab?.Tag as LayoutControlGroup; }
            set
            {
                if (value != null && tabs.TabPages.Contains(value.Page))
                {
                    tabs.SelectedTab = value.Page;
                }
            }
        }

        public int SelectedTabPageIndex
        {
            get { return tabs.SelectedIndex; }
            set
            {
                if (value >= 0 && value < tabs.TabCount)
                {
                    tabs.SelectedIndex = value;
                }
            }
        }

        public LayoutControlGroup AddTabPage()
        {
            var group = new LayoutControlGroup();
            TabPages.Add(group);
            return group;
        }

        public void RemoveTabPage(LayoutControlGroup group)
        {
            TabPages.Remove(group);
            if (group.Page.Parent == tabs)
            {
                tabs.TabPages.Remove(group.Page);
            }
        }

        internal override void Arrange(Control host, Rectangle bounds)
        {
            var groups = TabPages.OfType<LayoutControlGroup>().ToList();
            foreach (var group in groups)
            {
                group.Parent = Parent;
            }
            var shown = groups.Where(g => g.Shown).Select(g => g.Page).ToList();
            if (!shown.SequenceEqual(tabs.TabPages.Cast<TabPage>()))
            {
                var selected = tabs.SelectedTab;
                tabs.TabPages.Clear();
                tabs.TabPages.AddRange(shown.ToArray());
                if (selected != null && shown.Contains(selected))
                {
                    tabs.SelectedTab = selected;
                }
            }
            if (tabs.Parent != host)
            {
                tabs.Parent?.Controls.Remove(tabs);
                host?.Controls.Add(tabs);
            }
            tabs.Bounds = Padding.Deflate(Spacing.Deflate(bounds));
            foreach (var group in groups)
            {
                group.Arrange(host == null ? null : group.Page, new Rectangle(Point.Empty, tabs.DisplayRectangle.Size));
            }
        }
    }

    /// <summary>A panel laying out the items of its Root group over its whole area.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        int updates;

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (value != null)
                {
                    value.RootOf = this;
                }
                PerformLayout();
            }
        }

        /// <summary>
        /// BeginInit does not suspend layout here, so each property set during initialization
        /// relays out at once. In the real control, layout waits until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        public void BeginUpdate()
        {
            updates++;
        }

        public void EndUpdate()
        {
            updates = Math.Max(0, updates - 1);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (updates == 0 && root != null)
            {
                root.Arrange(this, DisplayRectangle);
            }
        }
    }
}
