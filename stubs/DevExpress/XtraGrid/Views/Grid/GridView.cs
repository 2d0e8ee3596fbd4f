// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// A table of rows and columns. With GroupCount &gt; 0 the rows are shown sorted by the first
    /// SortInfo column, each group under a caption row (GroupFormat: {0} the column caption, {1}
    /// the value, {2} the group summary, none here). RowStyle/RowCellStyle colour rows and cells
    /// as they are painted; OptionsView.ShowFooter shows the columns' summaries under the rows.
    /// </summary>
    public class GridView : ColumnView
    {
        private readonly GridOptionsView optionsView;
        private readonly GridOptionsCustomization optionsCustomization = new GridOptionsCustomization();
        private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        private readonly Dictionary<int, AppearanceObject> rowStyles = new Dictionary<int, AppearanceObject>();
        private int groupCount;

        public GridView()
        {
            optionsView = new GridOptionsView(this);
        }

        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridOptionsCustomization OptionsCustomization { get { return optionsCustomization; } }
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";

        /// <summary>How many of the SortInfo columns group the rows (0 or 1 here).</summary>
        public int GroupCount
        {
            get { return groupCount; }
            set
            {
                groupCount = value;
                RefreshLayout();
            }
        }

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;

        /// <summary>
        /// HitTest's column is dropped here, so this GridHitInfo carries only the row handle;
        /// DevExpress's GridHitInfo also reports the column and the kind of element that was hit.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            int handle;
            GridColumn column;
            HitTest(pt, out handle, out column);
            return new GridHitInfo(handle);
        }

        /// <summary>Sets each shown column's width to fit its caption and cell texts.</summary>
        public void BestFitColumns()
        {
            FitColumns();
        }

        internal override bool FooterVisible
        {
            get { return optionsView.ShowFooter; }
        }

        internal override GridColumn GetGroupColumn()
        {
            if (groupCount <= 0 || SortInfo.Count == 0)
            {
                return null;
            }
            GridColumn column = SortInfo[0].Column;
            return column != null && Columns.Contains(column) ? column : null;
        }

        internal override string GetGroupText(GridColumn column, object value, int count)
        {
            string format = (GroupFormat ?? string.Empty).Replace("[#image]", " ");
            try
            {
                return string.Format(format, column.HeaderText, FormatValue(column, value), string.Empty).Trim();
            }
            catch (System.FormatException)
            {
                return base.GetGroupText(column, value, count);
            }
        }

        internal override List<GridColumn> GetShownColumns()
        {
            List<GridColumn> shown = base.GetShownColumns();
            GridColumn grouped = GetGroupColumn();
            if (grouped != null && !optionsView.ShowGroupedColumns)
            {
                shown.Remove(grouped);
            }
            return shown;
        }

        internal override void OnBeforePaint()
        {
            rowStyles.Clear();
        }

        internal override void ApplyCellStyle(int handle, GridColumn column, DataGridViewCellStyle style)
        {
            if (RowStyle != null)
            {
                AppearanceObject appearance;
                if (!rowStyles.TryGetValue(handle, out appearance))
                {
                    RowStyleEventArgs e = new RowStyleEventArgs(handle);
                    RowStyle(this, e);
                    appearance = e.Appearance;
                    rowStyles[handle] = appearance;
                }
                Apply(appearance, style);
            }
            if (RowCellStyle != null)
            {
                RowCellStyleEventArgs e = new RowCellStyleEventArgs(handle, column);
                RowCellStyle(this, e);
                Apply(e.Appearance, style);
            }
        }

        /// <summary>
        /// Only ForeColor and BackColor reach the cell in this stub, and only when they are set;
        /// DevExpress also applies the appearance's font and its other settings.
        /// </summary>
        private static void Apply(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (!appearance.ForeColor.IsEmpty)
            {
                style.ForeColor = appearance.ForeColor;
            }
            if (!appearance.BackColor.IsEmpty)
            {
                style.BackColor = appearance.BackColor;
            }
        }
    }
}
