// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>The print preview: the pages one under the other at three quarters of their size; Escape closes it.</summary>
    internal class PreviewForm : Form
    {
        private readonly List<Bitmap> pages;

        public PreviewForm(List<Bitmap> pages)
        {
            this.pages = pages;
            Text = "打印预览 (" + pages.Count + " 页)";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(pages[0].Width * 3 / 4 + 50, 760);
            // The preview only shows the page images in a scrolling panel, with no toolbar for
            // printing, zooming or export, unlike the DevExpress preview form.
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            foreach (Bitmap page in pages)
            {
                panel.Controls.Add(new PictureBox
                {
                    Image = page,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Size = new Size(page.Width * 3 / 4, page.Height * 3 / 4),
                    BackColor = Color.White,
                    Margin = new Padding(10)
                });
            }
            Controls.Add(panel);
            KeyPreview = true;
        }

        /// <summary>Escape closes the preview.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Bitmap page in pages)
                {
                    page.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
