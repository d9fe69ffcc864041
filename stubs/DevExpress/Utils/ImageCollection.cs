// Stand-in for DevExpress Utils ImageCollection (an indexed list of images), built on System.Drawing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>Images kept in a designer resource stream; the resources of this build carry none.</summary>
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    public class Images : List<Image>
    {
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        /// <summary>Names the image at the index; a name for an index not loaded yet is kept for it.</summary>
        public void SetKeyName(int index, string name)
        {
            keys[index] = name;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        ImageCollectionStreamer imageStream;

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Images Images { get; } = new Images();

        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream; }
            set
            {
                imageStream = value;
                Images.Clear();
                if (value != null)
                {
                    Images.AddRange(value.Images);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
