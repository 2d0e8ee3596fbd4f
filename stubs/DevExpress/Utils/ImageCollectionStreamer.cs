// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DevExpress.Utils
{
    /// <summary>
    /// The images of an ImageCollection as a form's resources store them: the bytes of a PNG strip,
    /// cut into square images as high as the strip (turned into this type by its TypeConverter).
    /// </summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        private readonly List<Image> images = new List<Image>();

        internal ImageCollectionStreamer(byte[] stripBytes)
        {
            using (MemoryStream stream = new MemoryStream(stripBytes))
            using (Image strip = Image.FromStream(stream))
            {
                int side = strip.Height;
                if (side <= 0)
                {
                    return;
                }
                for (int x = 0; x + side <= strip.Width; x += side)
                {
                    Bitmap image = new Bitmap(side, side);
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.DrawImage(strip, new Rectangle(0, 0, side, side), new Rectangle(x, 0, side, side), GraphicsUnit.Pixel);
                    }
                    images.Add(image);
                }
            }
        }

        internal List<Image> Images { get { return images; } }
    }

    /// <summary>Builds an ImageCollectionStreamer from the byte array of a resource.</summary>
    internal class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            byte[] bytes = value as byte[];
            return bytes != null ? new ImageCollectionStreamer(bytes) : base.ConvertFrom(context, culture, value);
        }
    }
}
