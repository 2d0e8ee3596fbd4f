// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a LayoutView; its LayoutViewField places it on the card.</summary>
    public class LayoutViewColumn : GridColumn
    {
        private LayoutViewField layoutViewField;

        public LayoutViewField LayoutViewField
        {
            get { return layoutViewField; }
            set
            {
                if (layoutViewField != null && layoutViewField.Column == this)
                {
                    layoutViewField.Column = null;
                }
                layoutViewField = value;
                if (value != null)
                {
                    value.Column = this;
                }
                View?.OnColumnChanged(this, true);
            }
        }
    }
}
