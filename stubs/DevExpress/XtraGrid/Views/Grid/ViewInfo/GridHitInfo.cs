// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// What lies under a point of a GridView: the row (a negative handle when the point is on no
    /// data row: int.MinValue on a column header) and the column.
    /// </summary>
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }
}
