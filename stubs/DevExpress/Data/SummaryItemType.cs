// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.Data
{
    /// <summary>What a column's footer summary computes.</summary>
    public enum SummaryItemType { None, Count, Sum, Custom }
}
