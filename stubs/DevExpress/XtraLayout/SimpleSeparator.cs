// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    /// <summary>A separator line in a card layout; shows no data.</summary>
    public class SimpleSeparator : BaseLayoutItem
    {
    }
}
