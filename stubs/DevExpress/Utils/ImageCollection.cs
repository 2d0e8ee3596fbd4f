// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// A list of images served by index (bar glyphs by ImageIndex). ImageStream, as the forms'
    /// resources hand it, replaces the images; an index outside the list gives null.
    /// </summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly List<Image> images = new List<Image>();
        private ImageCollectionStreamer imageStream;

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);

        public List<Image> Images { get { return images; } }

        public int Count { get { return images.Count; } }

        public Image this[int index]
        {
            get { return index >= 0 && index < images.Count ? images[index] : null; }
        }

        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream; }
            set
            {
                imageStream = value;
                images.Clear();
                if (value != null)
                {
                    images.AddRange(value.Images);
                    if (value.Images.Count > 0)
                    {
                        ImageSize = value.Images[0].Size;
                    }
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
