// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a view, bound by FieldName to a property of the list items or a DataTable
    /// column. It is shown when Visible (VisibleIndex &gt;= 0), in VisibleIndex order; setting
    /// VisibleIndex moves the column among the shown ones, Visible = true adds it at the end.
    /// </summary>
    public class GridColumn
    {
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly OptionsColumn optionsColumn = new OptionsColumn();
        private readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private readonly GridColumnSummaryItem summaryItem;
        private string name = string.Empty;
        private string caption = string.Empty;
        private string fieldName = string.Empty;
        private RepositoryItem columnEdit;
        private int width = 75;

        public GridColumn()
        {
            summaryItem = new GridColumnSummaryItem(this);
        }

        /// <summary>The view whose Columns hold this column.</summary>
        internal ColumnView View { get; set; }

        /// <summary>The requested VisibleIndex (-1 = hidden); the view keeps the shown order.</summary>
        internal int VisibleIndexValue { get; set; } = -1;

        /// <summary>True once Width has been set; layout views otherwise take the field's width.</summary>
        internal bool WidthSet { get; private set; }

        public string Name
        {
            get { return name; }
            set { name = value ?? string.Empty; }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? string.Empty;
                View?.OnColumnChanged(this, false);
            }
        }

        public string FieldName
        {
            get { return fieldName; }
            set
            {
                fieldName = value ?? string.Empty;
                View?.OnColumnChanged(this, false);
            }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set
            {
                if (columnEdit == value)
                {
                    return;
                }
                View?.OnColumnEditChanging(this);
                columnEdit = value;
                View?.OnColumnChanged(this, false);
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                WidthSet = true;
                View?.OnColumnWidthChanged(this);
            }
        }

        public bool Visible
        {
            get { return View != null ? View.IsColumnShown(this) : VisibleIndexValue >= 0; }
            set
            {
                if (View != null)
                {
                    View.SetColumnVisible(this, value);
                }
                else if (value != VisibleIndexValue >= 0)
                {
                    VisibleIndexValue = value ? int.MaxValue : -1;
                }
            }
        }

        public int VisibleIndex
        {
            get { return View != null ? View.GetColumnVisibleIndex(this) : VisibleIndexValue; }
            set
            {
                if (View != null)
                {
                    View.SetColumnVisibleIndex(this, value);
                }
                else
                {
                    VisibleIndexValue = value < 0 ? -1 : value;
                }
            }
        }

        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public OptionsColumnFilter OptionsFilter { get { return optionsFilter; } }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public GridColumnSummaryItem SummaryItem { get { return summaryItem; } }

        /// <summary>The text the footer shows for this column's summary (empty when it has none).</summary>
        public string SummaryText
        {
            get { return View?.GetSummaryText(this) ?? string.Empty; }
        }

        /// <summary>The text of the column header: the Caption, or the FieldName when there is none.</summary>
        internal string HeaderText
        {
            get { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
        }

        internal void OnSummaryChanged()
        {
            View?.OnSummaryChanged();
        }

        public override string ToString()
        {
            return HeaderText;
        }
    }
}
