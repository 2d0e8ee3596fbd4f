// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Controls
{
    public enum StyleIndeterminate { Grayed, Unchecked }
}
