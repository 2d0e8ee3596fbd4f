using DevExpress.XtraGrid.Views.Grid;

namespace Galvilix.Client.BizGridControl
{
    /// <summary>The grid view the screens use.</summary>
    public class MyGridView : GridView
    {
    }
}
