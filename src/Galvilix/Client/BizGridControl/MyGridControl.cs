using DevExpress.XtraGrid;

namespace Galvilix.Client.BizGridControl
{
    /// <summary>The grid control the screens use.</summary>
    public class MyGridControl : GridControl
    {
    }
}
