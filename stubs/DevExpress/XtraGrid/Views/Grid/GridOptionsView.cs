// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Display options of a GridView; ShowFooter shows the footer with the column summaries.</summary>
    public class GridOptionsView
    {
        private readonly GridView view;
        private bool showFooter;
        private bool showGroupedColumns;

        internal GridOptionsView(GridView view)
        {
            this.view = view;
        }

        public bool ShowFooter
        {
            get { return showFooter; }
            set
            {
                showFooter = value;
                view.UpdateFooter();
            }
        }

        /// <summary>Whether a grouped column is also shown as a column.</summary>
        public bool ShowGroupedColumns
        {
            get { return showGroupedColumns; }
            set
            {
                showGroupedColumns = value;
                view.OnColumnsLayoutChanged();
            }
        }

        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
    }
}
