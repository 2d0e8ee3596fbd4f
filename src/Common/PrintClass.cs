using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace LANVELIN.WinClient.Common
{
    /// <summary>
    /// Prints a screen's result grid: its shown columns and rows as the grid shows them, with the
    /// footer.
    /// </summary>
    public class PrintClass
    {
        /// <summary>
        /// Prints (print true) or previews (false) the grid of view; nothing when dt, the grid's data,
        /// is null (no query yet). controls, the screen's controls, are not needed here.
        /// </summary>
        public void printGrid(bool print, DataTable dt, GridView gv, Control.ControlCollection controls)
        {
            if (dt == null)
            {
                return;
            }
            PrintingSystem printingSystem = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(printingSystem);
            link.Component = gv.GridControl;
            link.CreateDocument();
            if (print)
            {
                printingSystem.Print();
            }
            else
            {
                printingSystem.ShowPreviewDialog();
            }
        }
    }
}
