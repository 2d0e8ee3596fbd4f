// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>The designer's placeholder at a side of the form; the bars' tool strips are docked on the form itself, so it stays empty.</summary>
    public class BarDockControl : Control
    {
    }
}
