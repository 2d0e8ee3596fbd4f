/*
 * Lists every column of a GridView in a checked list, ticked to match each column's current
 * visibility. Each tick change is written straight to that column's Visible property, so the grid
 * changes while the dialog is still open.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace LANVELIN.WinClient
{
    /// <summary>The column chooser: ticking a column shows it in the grid, unticking hides it.</summary>
    public class CustomColumnSelectForm : Form
    {
        private readonly CheckedListBox columnList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public CustomColumnSelectForm(GridView view)
        {
            Text = "选项";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(260, 400);
            foreach (GridColumn column in view.Columns)
            {
                columnList.Items.Add(new ColumnItem(column), column.Visible);
            }
            // ItemCheck is raised before the item's state changes, so the new state is read from
            // e.NewValue.
            columnList.ItemCheck += (sender, e) => ((ColumnItem)columnList.Items[e.Index]).Column.Visible = e.NewValue == CheckState.Checked;
            Controls.Add(columnList);
        }

        private class ColumnItem
        {
            public ColumnItem(GridColumn column)
            {
                Column = column;
            }

            public GridColumn Column { get; }

            public override string ToString()
            {
                // Falls back to FieldName when Caption is null or empty, so every column shows
                // some text.
                return string.IsNullOrEmpty(Column.Caption) ? Column.FieldName : Column.Caption;
            }
        }
    }
}
