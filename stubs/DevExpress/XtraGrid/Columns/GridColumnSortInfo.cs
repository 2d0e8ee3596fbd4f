// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using DevExpress.Data;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A sort entry of a view; the first GroupCount entries name the grouped columns.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }
}
