// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>The place of a LayoutViewColumn on the card; the column is shown when its field is on the template card and not hidden.</summary>
    public class LayoutViewField : BaseLayoutItem
    {
        public int EditorPreferredWidth { get; set; }
        public ContentAlignment ImageAlignment { get; set; }

        /// <summary>The column whose LayoutViewField this is.</summary>
        internal LayoutViewColumn Column { get; set; }

        protected override string DefaultCustomizationFormText
        {
            get { return Column != null ? Column.Caption : base.DefaultCustomizationFormText; }
        }
    }
}
