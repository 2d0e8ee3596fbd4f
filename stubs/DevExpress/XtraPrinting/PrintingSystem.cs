// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// The printing engine: a document of text and picture bricks drawn through Graph between Begin
    /// and End (in hundredths of an inch, one column running down), laid out on A4 pages (across for
    /// a wide document, scaled to the page's width), shown in a preview window or sent to the printer
    /// stand-in.
    /// </summary>
    public class PrintingSystem : Component
    {
        private readonly BrickGraphics graph = new BrickGraphics();
        private readonly List<List<Brick>> pages = new List<List<Brick>>();

        /// <summary>A4 at 100 units an inch, and the margin on each side.</summary>
        private static readonly Size A4 = new Size(827, 1169);
        internal const int Margin = 50;

        public BrickGraphics Graph { get { return graph; } }

        /// <summary>Starts a new, empty document.</summary>
        public void Begin()
        {
            graph.Bricks.Clear();
            pages.Clear();
        }

        /// <summary>Ends the document and lays it out on pages.</summary>
        public void End()
        {
            pages.Clear();
            int width = 0;
            foreach (Brick brick in graph.Bricks)
            {
                width = System.Math.Max(width, brick.Rect.Right);
            }
            PageSize = width > A4.Width - 2 * Margin ? new Size(A4.Height, A4.Width) : A4;
            Size content = new Size(PageSize.Width - 2 * Margin, PageSize.Height - 2 * Margin);
            Scale = width > content.Width ? (float)content.Width / width : 1f;
            float pageHeight = content.Height / Scale;
            List<Brick> page = new List<Brick>();
            int top = 0;
            foreach (Brick brick in graph.Bricks)
            {
                if (brick.Rect.Bottom - top > pageHeight && page.Count > 0)
                {
                    pages.Add(page);
                    page = new List<Brick>();
                    top = brick.Rect.Top;
                }
                brick.PageTop = top;
                page.Add(brick);
            }
            pages.Add(page);
        }

        /// <summary>Shows the pages in a modal preview window.</summary>
        public void ShowPreviewDialog()
        {
            using (BrickDocument document = new BrickDocument(this))
            using (PreviewForm preview = new PreviewForm(document.RenderPages()))
            {
                preview.ShowDialog();
            }
        }

        /// <summary>Prints the pages on the printer (the stand-in writes them as PNG files).</summary>
        public void Print()
        {
            using (BrickDocument document = new BrickDocument(this))
            {
                PrinterStandIn.Print(document);
            }
        }

        /// <summary>The page: A4 upright, or across when the document is wider than that.</summary>
        internal Size PageSize { get; private set; } = A4;

        /// <summary>The factor that fits the document's width to the page.</summary>
        internal float Scale { get; private set; } = 1f;

        internal List<List<Brick>> Pages { get { return pages; } }
    }
}
