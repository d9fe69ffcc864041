// Stand-in for DevExpress Utils tool tips (SuperToolTip, ToolTipController), built on System.Windows.Forms.ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// This stub declares only the members in use. DevExpress also has ToolTipIconSize.Small, and
    /// ToolTipType Default and Standard.
    /// </summary>
    public enum ToolTipIconSize { Large }
    public enum ToolTipType { SuperTip }

    public class ToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
        public string Text { get; set; }

        internal Image ShownImage => Appearance.Options.UseImage && Appearance.Image != null ? Appearance.Image : Image;
    }

    /// <summary>The bold first line of a super tip.</summary>
    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.Select(i => i.Text));
        }
    }

    /// <summary>Shows super tips for controls: an owner-drawn ToolTip painting each item's image and text.</summary>
    internal class SuperTipHost
    {
        const int Gap = 4, MaxTextWidth = 300;
        readonly ToolTip toolTip = new ToolTip { OwnerDraw = true, ShowAlways = true };
        readonly Dictionary<Control, SuperToolTip> tips = new Dictionary<Control, SuperToolTip>();

        public SuperTipHost()
        {
            toolTip.Popup += (s, e) => e.ToolTipSize = Layout(e.AssociatedControl, null);
            toolTip.Draw += (s, e) =>
            {
                e.DrawBackground();
                e.DrawBorder();
                Layout(e.AssociatedControl, e.Graphics);
            };
        }

        public void Set(Control control, SuperToolTip tip)
        {
            if (tip == null || tip.Items.Count == 0)
            {
                tips.Remove(control);
                toolTip.SetToolTip(control, null);
                return;
            }
            tips[control] = tip;
            toolTip.SetToolTip(control, tip.ToString());
        }

        /// <summary>Measures the tip of the control and, when a Graphics is given, draws it.</summary>
        Size Layout(Control control, Graphics graphics)
        {
            SuperToolTip tip;
            if (control == null || !tips.TryGetValue(control, out tip))
            {
                return new Size(1, 1);
            }
            int y = Gap, width = 0;
            foreach (var item in tip.Items)
            {
                var image = item.ShownImage;
                int x = Gap + item.LeftIndent + (image != null ? image.Width + Gap : 0);
                using (var font = new Font(SystemFonts.DefaultFont, item is ToolTipTitleItem ? FontStyle.Bold : FontStyle.Regular))
                {
                    var flags = TextFormatFlags.WordBreak;
                    var size = TextRenderer.MeasureText(item.Text ?? "", font, new Size(MaxTextWidth, int.MaxValue), flags);
                    if (graphics != null)
                    {
                        if (image != null)
                        {
                            graphics.DrawImage(image, Gap + item.LeftIndent, y, image.Width, image.Height);
                        }
                        TextRenderer.DrawText(graphics, item.Text ?? "", font, new Rectangle(x, y, size.Width, size.Height), SystemColors.InfoText, flags);
                    }
                    width = Math.Max(width, x + size.Width);
                    y += Math.Max(size.Height, image != null ? image.Height : 0) + Gap;
                }
            }
            return new Size(width + Gap, y);
        }
    }

    /// <summary>Tool tips with a title, text and an image from ImageList[ImageIndex] for the controls given to it.</summary>
    public class ToolTipController : Component
    {
        readonly SuperTipHost host = new SuperTipHost();
        readonly Dictionary<Control, string> titles = new Dictionary<Control, string>();
        readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        int imageIndex = -1;

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ToolTipIconSize IconSize { get; set; }
        public ImageList ImageList { get; set; }
        /// <summary>
        /// In this stub Rounded, RoundRadius, ShowBeak, IconSize and ToolTipType are only stored,
        /// and every tip is drawn as a plain rectangle. DevExpress uses them to draw rounded
        /// corners and a beak.
        /// </summary>
        public bool Rounded { get; set; }
        public int RoundRadius { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }

        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                imageIndex = value;
                foreach (var control in texts.Keys.Union(titles.Keys).ToList())
                {
                    Update(control);
                }
            }
        }

        public void SetSuperTip(Control control, SuperToolTip tip)
        {
            titles.Remove(control);
            texts.Remove(control);
            host.Set(control, tip);
        }

        public void SetTitle(Control control, string title)
        {
            titles[control] = title;
            Update(control);
        }

        public void SetToolTip(Control control, string text)
        {
            texts[control] = text;
            Update(control);
        }

        void Update(Control control)
        {
            string title, text;
            var tip = new SuperToolTip();
            if (titles.TryGetValue(control, out title) && !string.IsNullOrEmpty(title))
            {
                var hasImage = ImageList != null && imageIndex >= 0 && imageIndex < ImageList.Images.Count;
                tip.Items.Add(new ToolTipTitleItem { Text = title, Image = hasImage ? ImageList.Images[imageIndex] : null });
            }
            if (texts.TryGetValue(control, out text) && !string.IsNullOrEmpty(text))
            {
                tip.Items.Add(new ToolTipItem { Text = text });
            }
            host.Set(control, tip);
        }
    }
}
