// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    /// <summary>
    /// What lies under a point of a LayoutView: the card (row) handle, negative when on no card,
    /// the column, and the column's LayoutViewField as LayoutItem.
    /// </summary>
    public class LayoutViewHitInfo
    {
        public LayoutViewHitInfo()
        {
            RowHandle = GridControl.InvalidRowHandle;
        }

        internal LayoutViewHitInfo(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
            LayoutItem = (column as LayoutViewColumn)?.LayoutViewField;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public BaseLayoutItem LayoutItem { get; private set; }
    }
}
