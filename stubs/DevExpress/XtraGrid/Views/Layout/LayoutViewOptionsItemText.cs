// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum FieldTextAlignMode { AutoSize }

    public class LayoutViewOptionsItemText
    {
        public FieldTextAlignMode AlignMode { get; set; }
    }
}
