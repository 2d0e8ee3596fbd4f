// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>Draws the bricks of a PrintingSystem's document; rectangles in hundredths of an inch.</summary>
    public class BrickGraphics
    {
        internal readonly List<Brick> Bricks = new List<Brick>();

        /// <summary>The font of the text bricks.</summary>
        internal Font Font { get; } = System.Windows.Forms.Control.DefaultFont;

        public void DrawString(string text, Rectangle rect)
        {
            Bricks.Add(new Brick { Rect = rect, Text = text ?? string.Empty, Font = Font });
        }

        public void DrawImage(Image image, Rectangle rect)
        {
            Bricks.Add(new Brick { Rect = rect, Image = image });
        }

        /// <summary>A text in a bordered cell (grid printing), shaded when header.</summary>
        internal void DrawCell(string text, Rectangle rect, bool header)
        {
            Bricks.Add(new Brick { Rect = rect, Text = text ?? string.Empty, Font = Font, Border = true, Shaded = header });
        }
    }
}
