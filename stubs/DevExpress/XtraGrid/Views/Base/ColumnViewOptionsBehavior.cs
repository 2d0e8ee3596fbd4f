// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        /// <summary>False makes the whole view read-only: no cell editor opens.</summary>
        public bool Editable { get; set; } = true;
    }
}
