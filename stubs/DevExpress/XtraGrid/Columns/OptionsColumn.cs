// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Per-column options; ReadOnly and AllowEdit decide whether a cell editor opens.</summary>
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool ShowCaption { get; set; } = true;
    }
}
