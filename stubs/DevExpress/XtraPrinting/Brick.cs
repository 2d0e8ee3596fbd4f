// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>One text or picture of a document; PageTop is the document position its page starts at.</summary>
    internal class Brick
    {
        public Rectangle Rect;
        public string Text;
        public Image Image;
        public Font Font;
        public bool Border;
        public bool Shaded;
        public int PageTop;
    }
}
