// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending }
}
