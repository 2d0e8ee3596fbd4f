// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A key combination that clicks a bar item when pressed anywhere in the manager's form.</summary>
    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }
}
