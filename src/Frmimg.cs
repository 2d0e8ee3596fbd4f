using System.Drawing;
using System.Windows.Forms;

namespace LANVELIN.WinClient
{
    /// <summary>Shows a certificate picture at full size, scrolling where it is larger than the window.</summary>
    public class Frmimg : Form
    {
        public Frmimg(Bitmap image)
        {
            Text = "图片";
            StartPosition = FormStartPosition.CenterParent;
            AutoScroll = true;
            Size = new Size(800, 600);
            Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.AutoSize });
        }
    }
}
