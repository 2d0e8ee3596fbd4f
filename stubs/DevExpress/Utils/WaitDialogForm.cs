// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A small borderless top-most "please wait" box, shown (non-modal) when made and closed by Dispose.</summary>
    public class WaitDialogForm : Form
    {
        public WaitDialogForm(string caption)
            : this(caption, string.Empty)
        {
        }

        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = SystemColors.Window;
            Size = new Size(260, 64);
            Text = title;

            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.BorderStyle = BorderStyle.FixedSingle;
            label.Text = string.IsNullOrEmpty(title) ? caption : title + "\n" + caption;
            Controls.Add(label);

            Show();
            Refresh();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }
}
