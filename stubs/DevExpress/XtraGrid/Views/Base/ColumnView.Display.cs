// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    // The display side of a ColumnView: one DataGridView column per shown column, cell texts,
    // pictures, group rows, the footer, hit tests and the relay of mouse and key events.
    public partial class ColumnView
    {
        private List<GridColumn> gridColumns = new List<GridColumn>();
        private bool rebuilding;

        /// <summary>The height of a row in the DataGridView.</summary>
        internal virtual int GetRowHeight()
        {
            return Math.Max(22, Control.DefaultFont.Height + 9);
        }

        /// <summary>The width of a column in the DataGridView.</summary>
        internal virtual int GetColumnWidth(GridColumn column)
        {
            return column.Width;
        }

        /// <summary>Whether the footer with the columns' summaries is shown.</summary>
        internal virtual bool FooterVisible
        {
            get { return false; }
        }

        /// <summary>Sets the colours of a cell about to be painted (row and cell style events).</summary>
        internal virtual void ApplyCellStyle(int handle, GridColumn column, DataGridViewCellStyle style)
        {
        }

        /// <summary>Called before the grid paints; clears per-paint caches.</summary>
        internal virtual void OnBeforePaint()
        {
        }

        private void HookGrid()
        {
            GridHost grid = attached.Grid;
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.RowPostPaint += OnRowPostPaint;
            grid.CellMouseClick += OnCellMouseClick;
            grid.CellMouseDoubleClick += OnCellMouseDoubleClick;
            grid.MouseDown += OnGridMouseDown;
            grid.Click += OnGridClick;
            grid.DoubleClick += OnGridDoubleClick;
            grid.KeyDown += OnGridKeyDown;
            grid.KeyPress += OnGridKeyPress;
            grid.EnterKeyDown += OnGridEnterKeyDown;
            grid.CurrentCellChanged += OnGridCurrentCellChanged;
            grid.RowLeaving = OnGridRowLeaving;
            grid.Scroll += OnGridScroll;
            grid.ColumnWidthChanged += OnGridColumnWidthChanged;
            grid.BeforePaint += OnGridBeforePaint;
            attached.Footer.Paint += OnFooterPaint;
        }

        private void UnhookGrid()
        {
            GridHost grid = attached.Grid;
            grid.CellFormatting -= OnCellFormatting;
            grid.CellPainting -= OnCellPainting;
            grid.RowPostPaint -= OnRowPostPaint;
            grid.CellMouseClick -= OnCellMouseClick;
            grid.CellMouseDoubleClick -= OnCellMouseDoubleClick;
            grid.MouseDown -= OnGridMouseDown;
            grid.Click -= OnGridClick;
            grid.DoubleClick -= OnGridDoubleClick;
            grid.KeyDown -= OnGridKeyDown;
            grid.KeyPress -= OnGridKeyPress;
            grid.EnterKeyDown -= OnGridEnterKeyDown;
            grid.CurrentCellChanged -= OnGridCurrentCellChanged;
            grid.RowLeaving = null;
            grid.Scroll -= OnGridScroll;
            grid.ColumnWidthChanged -= OnGridColumnWidthChanged;
            grid.BeforePaint -= OnGridBeforePaint;
            attached.Footer.Paint -= OnFooterPaint;
        }

        /// <summary>Makes the DataGridView's columns from the shown columns and binds it to the rows.</summary>
        private void BuildGridColumns()
        {
            if (!IsReady)
            {
                return;
            }
            CloseActiveEditor(true);
            GridHost grid = attached.Grid;
            GridColumn current = FocusedColumn;
            BindingSource shown = groupSource ?? source;
            int position = shown != null ? shown.Position : -1;
            bool wasRebuilding = rebuilding;
            rebuilding = true;
            try
            {
                gridColumns = GetShownColumns();
                int rowHeight = GetRowHeight();
                grid.DataSource = null;
                grid.Columns.Clear();
                grid.RowTemplate.Height = rowHeight;
                foreach (GridColumn column in gridColumns)
                {
                    DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                    gridColumn.HeaderText = column.OptionsColumn.ShowCaption ? column.HeaderText : string.Empty;
                    gridColumn.Width = Math.Max(5, GetColumnWidth(column));
                    // Header clicks never sort in this stub, unlike a DevExpress grid view, where
                    // clicking a column header sorts the rows by that column.
                    gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    gridColumn.ReadOnly = true;
                    gridColumn.Tag = column;
                    grid.Columns.Add(gridColumn);
                }
                if (gridColumns.Count > 0 && shown != null)
                {
                    grid.DataSource = shown;
                    if (position >= 0 && position < shown.Count && shown.Position != position)
                    {
                        shown.Position = position;
                    }
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        row.Height = rowHeight;
                    }
                }
            }
            finally
            {
                rebuilding = wasRebuilding;
            }
            if (current != null && gridColumns.Contains(current))
            {
                FocusCell(current);
            }
            attached.Footer.Invalidate();
        }

        /// <summary>Called when a column's shown set or order changed.</summary>
        internal void OnColumnsLayoutChanged()
        {
            if (IsReady && !rebuilding)
            {
                BuildGridColumns();
                UpdateFooter();
            }
        }

        /// <summary>Called when a column's caption, field, editor or layout field changed.</summary>
        internal void OnColumnChanged(GridColumn column, bool layoutChanged)
        {
            if (!IsReady)
            {
                return;
            }
            if (layoutChanged)
            {
                OnColumnsLayoutChanged();
                return;
            }
            int index = gridColumns.IndexOf(column);
            if (index >= 0 && index < attached.Grid.Columns.Count)
            {
                attached.Grid.Columns[index].HeaderText = column.OptionsColumn.ShowCaption ? column.HeaderText : string.Empty;
                attached.Grid.Invalidate();
            }
        }

        internal void OnColumnWidthChanged(GridColumn column)
        {
            if (!IsReady)
            {
                return;
            }
            int index = gridColumns.IndexOf(column);
            if (index >= 0 && index < attached.Grid.Columns.Count && attached.Grid.Columns[index].Width != column.Width)
            {
                attached.Grid.Columns[index].Width = Math.Max(5, GetColumnWidth(column));
            }
        }

        internal void OnSummaryChanged()
        {
            InvalidateFooter();
        }

        /// <summary>Shows or hides the footer as the view's options say.</summary>
        internal void UpdateFooter()
        {
            if (!IsReady)
            {
                return;
            }
            attached.Footer.Visible = FooterVisible;
            attached.Footer.Invalidate();
        }

        private void InvalidateFooter()
        {
            if (attached != null && attached.Footer.Visible)
            {
                attached.Footer.Invalidate();
            }
        }

        private GridColumn GridColumnAt(int gridColumnIndex)
        {
            return gridColumnIndex >= 0 && gridColumnIndex < gridColumns.Count ? gridColumns[gridColumnIndex] : null;
        }

        private GridColumn GetCurrentGridColumn()
        {
            if (attached == null || attached.Grid.CurrentCell == null)
            {
                return null;
            }
            return GridColumnAt(attached.Grid.CurrentCell.ColumnIndex);
        }

        /// <summary>Moves the DataGridView's current cell to a column of the focused row.</summary>
        private void FocusCell(GridColumn column)
        {
            if (attached == null || column == null)
            {
                return;
            }
            int index = gridColumns.IndexOf(column);
            int row = HandleToDisplay(GetFocusedHandle());
            GridHost grid = attached.Grid;
            if (index < 0 || row < 0 || row >= grid.Rows.Count || index >= grid.Columns.Count)
            {
                return;
            }
            try
            {
                grid.CurrentCell = grid[index, row];
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>Sets each shown column's width to fit its caption and its cells' texts.</summary>
        internal void FitColumns()
        {
            if (!IsReady)
            {
                return;
            }
            GridHost grid = attached.Grid;
            Font font = grid.DefaultCellStyle.Font ?? grid.Font;
            Font headerFont = grid.ColumnHeadersDefaultCellStyle.Font ?? font;
            foreach (GridColumn column in new List<GridColumn>(gridColumns))
            {
                int width = TextRenderer.MeasureText(column.HeaderText, headerFont).Width + 16;
                for (int handle = 0; handle < DataRowCount; handle++)
                {
                    string text = GetDisplayText(handle, column);
                    if (text.Length > 0)
                    {
                        width = Math.Max(width, TextRenderer.MeasureText(text, font).Width + 10);
                    }
                }
                column.Width = width;
            }
        }

        // Painting -------------------------------------------------------------------------------

        private void OnGridBeforePaint(object sender, EventArgs e)
        {
            OnBeforePaint();
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int handle = DisplayToHandle(e.RowIndex);
            GridColumn column = GridColumnAt(e.ColumnIndex);
            if (handle < 0 || column == null)
            {
                e.Value = string.Empty;
                e.FormattingApplied = true;
                return;
            }
            e.Value = GetDisplayText(handle, column);
            e.FormattingApplied = true;
            ApplyCellStyle(handle, column, e.CellStyle);
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int handle = DisplayToHandle(e.RowIndex);
            if (handle < 0)
            {
                using (Brush brush = new SolidBrush(SystemColors.Control))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                e.Handled = true;
                return;
            }
            GridColumn column = GridColumnAt(e.ColumnIndex);
            Image image = column != null ? GetRowCellValue(handle, column) as Image : null;
            if (image == null)
            {
                return;
            }
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Rectangle bounds = e.CellBounds;
            using (Brush brush = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            {
                e.Graphics.FillRectangle(brush, bounds);
            }
            using (Pen pen = new Pen(attached.Grid.GridColor))
            {
                e.Graphics.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
                e.Graphics.DrawLine(pen, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
            }
            Rectangle area = Rectangle.Inflate(bounds, -2, -2);
            if (area.Width > 0 && area.Height > 0 && image.Width > 0 && image.Height > 0)
            {
                float scale = Math.Min((float)area.Width / image.Width, (float)area.Height / image.Height);
                int width = Math.Max(1, (int)(image.Width * scale));
                int height = Math.Max(1, (int)(image.Height * scale));
                Rectangle target = new Rectangle(area.X + (area.Width - width) / 2, area.Y + (area.Height - height) / 2, width, height);
                e.Graphics.DrawImage(image, target);
            }
            e.Handled = true;
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (groupSource == null || DisplayToHandle(e.RowIndex) >= 0)
            {
                return;
            }
            string text = groupSource[e.RowIndex] as string;
            Rectangle bounds = e.RowBounds;
            GridHost grid = attached.Grid;
            Rectangle area = new Rectangle(grid.RowHeadersVisible ? grid.RowHeadersWidth : 0, bounds.Y, grid.ClientSize.Width, bounds.Height);
            using (Brush brush = new SolidBrush(SystemColors.Control))
            {
                e.Graphics.FillRectangle(brush, area);
            }
            using (Pen pen = new Pen(grid.GridColor))
            {
                e.Graphics.DrawLine(pen, area.Left, area.Bottom - 1, area.Right, area.Bottom - 1);
            }
            using (Font bold = new Font(grid.Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, text, bold, Rectangle.Inflate(area, -4, 0), SystemColors.ControlText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        private void OnFooterPaint(object sender, PaintEventArgs e)
        {
            if (attached == null)
            {
                return;
            }
            GridHost grid = attached.Grid;
            Panel footer = attached.Footer;
            using (Pen pen = new Pen(grid.GridColor))
            {
                e.Graphics.DrawLine(pen, 0, 0, footer.Width, 0);
            }
            int x = (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - grid.HorizontalScrollingOffset + 1;
            for (int i = 0; i < gridColumns.Count && i < grid.Columns.Count; i++)
            {
                int width = grid.Columns[i].Width;
                string text = GetSummaryText(gridColumns[i]);
                if (!string.IsNullOrEmpty(text))
                {
                    Rectangle area = new Rectangle(x + 2, 1, width - 4, footer.Height - 2);
                    TextRenderer.DrawText(e.Graphics, text, grid.Font, area, SystemColors.ControlText,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                x += width;
            }
        }

        /// <summary>The footer text of a column: its summary over all data rows, or null when it has none.</summary>
        internal string GetSummaryText(GridColumn column)
        {
            switch (column.SummaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Count:
                    return column.SummaryItem.Format(DataRowCount);
                case DevExpress.Data.SummaryItemType.Sum:
                    decimal sum = 0;
                    for (int handle = 0; handle < DataRowCount; handle++)
                    {
                        object value = GetRowCellValue(handle, column);
                        if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool))
                        {
                            sum += Convert.ToDecimal(value);
                        }
                    }
                    return column.SummaryItem.Format(sum);
                case DevExpress.Data.SummaryItemType.Custom:
                    return column.SummaryItem.Format(null);
                // Min, Max and Average summaries give no footer text in this stub, unlike
                // DevExpress, which computes them over the rows.
                default:
                    return null;
            }
        }

        private void OnGridScroll(object sender, ScrollEventArgs e)
        {
            CloseActiveEditor(true);
            InvalidateFooter();
        }

        private void OnGridColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn column = e.Column.Tag as GridColumn;
            if (column != null && column.Width != e.Column.Width)
            {
                column.Width = e.Column.Width;
            }
            CloseActiveEditor(true);
            InvalidateFooter();
        }

        // Hit tests ------------------------------------------------------------------------------

        /// <summary>The row handle and column under a point given in GridControl coordinates.</summary>
        internal void HitTest(Point point, out int handle, out GridColumn column)
        {
            handle = GridControl.InvalidRowHandle;
            column = null;
            if (attached == null)
            {
                return;
            }
            GridHost grid = attached.Grid;
            DataGridView.HitTestInfo info = grid.HitTest(point.X - grid.Left, point.Y - grid.Top);
            switch (info.Type)
            {
                case DataGridViewHitTestType.Cell:
                    handle = DisplayToHandle(info.RowIndex);
                    column = GridColumnAt(info.ColumnIndex);
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    handle = int.MinValue;
                    column = GridColumnAt(info.ColumnIndex);
                    break;
                case DataGridViewHitTestType.RowHeader:
                    handle = DisplayToHandle(info.RowIndex);
                    break;
            }
        }

        // Event relay ----------------------------------------------------------------------------

        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHost grid = attached.Grid;
                DataGridView.HitTestInfo info = grid.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.Cell && info.RowIndex >= 0 && info.ColumnIndex >= 0)
                {
                    try
                    {
                        grid.CurrentCell = grid[info.ColumnIndex, info.RowIndex];
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
            RaiseMouseDown(attached.ToGridControl(e));
        }

        private void OnGridClick(object sender, EventArgs e)
        {
            RaiseClick(e);
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            RaiseDoubleClick(e);
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            RaiseKeyDown(e);
        }

        private void OnGridEnterKeyDown(object sender, KeyEventArgs e)
        {
            RaiseKeyDown(e);
        }

        private bool OnGridRowLeaving(int displayRow)
        {
            int handle = DisplayToHandle(displayRow);
            return handle < 0 || RaiseBeforeLeaveRow(handle);
        }

        // Export ---------------------------------------------------------------------------------

        /// <summary>The captions of the shown columns and, per data row in shown order, their display texts.</summary>
        internal List<string[]> GetExportRows()
        {
            List<GridColumn> shown = IsReady ? gridColumns : GetShownColumns();
            List<string[]> rows = new List<string[]>();
            string[] captions = new string[shown.Count];
            for (int i = 0; i < shown.Count; i++)
            {
                captions[i] = shown[i].HeaderText;
            }
            rows.Add(captions);
            List<int> handles = new List<int>();
            // Group caption rows are left out, and only the data rows are exported in group order,
            // unlike DevExpress, whose export writes the group rows as well.
            if (groupSource != null)
            {
                foreach (int handle in groupHandles)
                {
                    if (handle >= 0)
                    {
                        handles.Add(handle);
                    }
                }
            }
            else
            {
                for (int handle = 0; handle < DataRowCount; handle++)
                {
                    handles.Add(handle);
                }
            }
            foreach (int handle in handles)
            {
                string[] texts = new string[shown.Count];
                for (int i = 0; i < shown.Count; i++)
                {
                    texts[i] = GetDisplayText(handle, shown[i]);
                }
                rows.Add(texts);
            }
            return rows;
        }
    }
}
