// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// The print job of a PrintingSystem: a PrintDocument whose pages draw its bricks. RenderPages
    /// draws them into page images (the preview and the printer stand-in), as the framework's print
    /// controllers need an installed printer.
    /// </summary>
    internal class BrickDocument : PrintDocument
    {
        private readonly PrintingSystem system;
        private int page;

        public BrickDocument(PrintingSystem system)
        {
            this.system = system;
            DocumentName = "PrintingSystem";
        }

        /// <summary>The pages as images at 100 pixels an inch.</summary>
        public List<Bitmap> RenderPages()
        {
            List<Bitmap> images = new List<Bitmap>();
            Rectangle bounds = new Rectangle(Point.Empty, system.PageSize);
            Rectangle margins = Rectangle.Inflate(bounds, -PrintingSystem.Margin, -PrintingSystem.Margin);
            page = 0;
            PrintPageEventArgs e;
            do
            {
                Bitmap image = new Bitmap(bounds.Width, bounds.Height);
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.White);
                    e = new PrintPageEventArgs(graphics, margins, bounds, null);
                    // OnPrintPage is called here without a print controller, so the BeginPrint,
                    // QueryPageSettings and EndPrint events never fire and e.PageSettings is null,
                    // unlike PrintDocument.Print, which raises all of these and passes the page
                    // settings.
                    OnPrintPage(e);
                }
                images.Add(image);
            }
            while (e.HasMorePages);
            return images;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            float scale = system.Scale;
            foreach (Brick brick in system.Pages[page])
            {
                RectangleF rect = new RectangleF(e.MarginBounds.Left + brick.Rect.Left * scale, e.MarginBounds.Top + (brick.Rect.Top - brick.PageTop) * scale,
                    brick.Rect.Width * scale, brick.Rect.Height * scale);
                if (brick.Image != null)
                {
                    e.Graphics.DrawImage(brick.Image, rect);
                    continue;
                }
                if (brick.Shaded)
                {
                    e.Graphics.FillRectangle(Brushes.Gainsboro, rect);
                }
                if (brick.Border)
                {
                    e.Graphics.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
                }
                using (Font font = new Font(brick.Font.FontFamily, brick.Font.Size * scale, brick.Font.Style))
                using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                {
                    e.Graphics.DrawString(brick.Text, font, Brushes.Black, RectangleF.Inflate(rect, -2, 0), format);
                }
            }
            page++;
            e.HasMorePages = page < system.Pages.Count;
        }
    }
}
