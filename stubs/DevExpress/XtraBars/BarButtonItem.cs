// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        Check
    }

    /// <summary>A button; with ButtonStyle Check it keeps a pressed state (Down) that a click toggles before ItemClick.</summary>
    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }

        public bool Down
        {
            get { return down; }
            set { down = value; UpdateViews(); }
        }

        internal override void OnClicking()
        {
            if (ButtonStyle == BarButtonStyle.Check)
            {
                Down = !down;
            }
        }

        internal override void UpdateView(LinkPersistInfo link)
        {
            base.UpdateView(link);
            if (link.View is ToolStripButton button)
            {
                button.Checked = down;
            }
            else if (link.View is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = down;
            }
        }
    }
}
