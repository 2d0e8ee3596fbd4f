// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// What lies under a point of a GridView: the row handle, negative when the point is on no
    /// data row (int.MinValue on a column header, a group row's negative handle on a group row).
    /// </summary>
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }
}
