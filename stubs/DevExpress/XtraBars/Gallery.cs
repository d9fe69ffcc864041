// Stand-in for DevExpress XtraBars ribbon galleries (the gallery bar item and its drop-down), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum CheckDrawMode { ImageAndText }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public string Caption { get; set; }
        public string Hint { get; set; }
        public Image HoverImage { get; set; }
        public Image Image { get; set; }

        internal GalleryItem Clone()
        {
            return (GalleryItem)MemberwiseClone();
        }
    }

    public class GalleryItemCollection : List<GalleryItem>
    {
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : List<GalleryItemGroup>
    {
    }

    public class GalleryAppearances
    {
        public AppearanceObject ItemCaption { get; } = new AppearanceObject();
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        internal GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class InplaceGalleryEventArgs : EventArgs
    {
        internal InplaceGalleryEventArgs(InDropDownGallery popupGallery)
        {
            PopupGallery = popupGallery;
        }

        public InDropDownGallery PopupGallery { get; }
    }

    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);

    /// <summary>Groups of items and how they are shown.</summary>
    public class BaseGallery
    {
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public Size ImageSize { get; set; }
        public bool ShowItemText { get; set; }
    }

    public class InRibbonGallery : BaseGallery
    {
        public event InplaceGalleryEventHandler InitDropDownGallery;
        public event GalleryItemClickEventHandler ItemClick;

        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
        public CheckDrawMode CheckDrawMode { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public Size HoverImageSize { get; set; }
        public ImageCollection Images { get; set; }
        public Locations ItemImageLocation { get; set; }
        public int RowCount { get; set; }

        internal void OnInitDropDownGallery(InplaceGalleryEventArgs e)
        {
            InitDropDownGallery?.Invoke(this, e);
        }

        internal void OnItemClick(GalleryItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }
    }

    /// <summary>The gallery shown when the drop-down opens, made from the ribbon's gallery.</summary>
    public class InDropDownGallery : BaseGallery
    {
        public bool AllowFilter { get; set; }
        public bool ShowGroupCaption { get; set; }

        /// <summary>Takes copies of the other gallery's groups and items, so changing them leaves the original alone.</summary>
        public void CreateFrom(BaseGallery gallery)
        {
            Groups.Clear();
            foreach (var group in gallery.Groups)
            {
                var copy = new GalleryItemGroup { Caption = group.Caption };
                copy.Items.AddRange(group.Items.ConvertAll(item => item.Clone()));
                Groups.Add(copy);
            }
            ColumnCount = gallery.ColumnCount;
            ImageSize = gallery.ImageSize;
            ShowItemText = gallery.ShowItemText;
        }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>
    /// A gallery in the ribbon, shown as a drop-down button. Opening it raises InitDropDownGallery
    /// and lists the drop-down gallery's items; clicking one raises ItemClick with that item.
    /// </summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public event InplaceGalleryEventHandler GalleryInitDropDownGallery;
        public event GalleryItemClickEventHandler GalleryItemClick;

        public InRibbonGallery Gallery { get; } = new InRibbonGallery();

        /// <summary>
        /// In this stub the gallery is a drop-down button whose menu lists the items, and RowCount,
        /// ColumnCount, ImageSize and the hover-image settings have no effect on it; DevExpress
        /// shows the items in a grid inside the ribbon itself.
        /// </summary>
        private protected override ToolStripItem NewLink(LinkKind kind)
        {
            var link = new ToolStripDropDownButton();
            link.DropDownOpening += (s, e) => FillDropDown(link);
            return link;
        }

        void FillDropDown(ToolStripDropDownButton link)
        {
            var popup = new InDropDownGallery();
            var args = new InplaceGalleryEventArgs(popup);
            Gallery.OnInitDropDownGallery(args);
            GalleryInitDropDownGallery?.Invoke(this, args);
            if (popup.Groups.Count == 0)
            {
                popup.CreateFrom(Gallery);
            }
            link.DropDownItems.Clear();
            foreach (var group in popup.Groups)
            {
                if (popup.ShowGroupCaption && !string.IsNullOrEmpty(group.Caption) && group.Items.Count > 0)
                {
                    link.DropDownItems.Add(new ToolStripLabel(group.Caption) { Font = new Font(link.Font, FontStyle.Bold) });
                }
                foreach (var item in group.Items)
                {
                    var entry = new ToolStripMenuItem(popup.ShowItemText ? item.Caption : "", item.Image) { ToolTipText = item.Hint, ImageScaling = ToolStripItemImageScaling.None };
                    entry.Click += (s, e) =>
                    {
                        var click = new GalleryItemClickEventArgs(item);
                        Gallery.OnItemClick(click);
                        GalleryItemClick?.Invoke(this, click);
                    };
                    link.DropDownItems.Add(entry);
                }
            }
        }
    }
}
