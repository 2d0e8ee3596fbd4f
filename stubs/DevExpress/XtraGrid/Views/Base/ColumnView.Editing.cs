// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    // In-cell editing: a click (or typing) in an editable cell places the column's editor
    // (ColumnEdit.CreateEditor(), or a plain TextBox) over the cell with the row's value; leaving
    // it, Enter or CloseEditor() writes the value back and raises CellValueChanged. One editor is
    // made per repository item and reused. Clicks on a cell with a ColumnEdit raise the item's
    // Click/DoubleClick, also when no editor opens.
    public partial class ColumnView
    {
        private readonly Dictionary<RepositoryItem, BaseEdit> editors = new Dictionary<RepositoryItem, BaseEdit>();
        private TextBox textEditor;
        private Control activeEditor;
        private GridColumn editColumn;
        private int editHandle = GridControl.InvalidRowHandle;
        private object editStartValue;
        private bool closingEditor;

        /// <summary>Whether a cell opens an editor: an editable view, a writable column and field, not a picture.</summary>
        private bool CanEdit(int handle, GridColumn column)
        {
            if (!optionsBehavior.Editable || column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit)
            {
                return false;
            }
            if (column.ColumnEdit != null && column.ColumnEdit.ReadOnly)
            {
                return false;
            }
            bool readOnly;
            Type type = GetFieldType(handle, column, out readOnly);
            return type != null && !readOnly && !IsPictureType(type);
        }

        private Control GetEditor(GridColumn column)
        {
            RepositoryItem item = column.ColumnEdit;
            if (item == null)
            {
                if (textEditor == null)
                {
                    textEditor = new TextBox();
                    textEditor.Visible = false;
                    textEditor.KeyDown += OnTextEditorKeyDown;
                    textEditor.Leave += OnEditorLeave;
                }
                return textEditor;
            }
            BaseEdit editor;
            if (!editors.TryGetValue(item, out editor))
            {
                try
                {
                    editor = item.CreateEditor();
                }
                catch (NotSupportedException)
                {
                    editor = null;
                }
                if (editor == null)
                {
                    return null;
                }
                editor.Visible = false;
                editor.Leave += OnEditorLeave;
                item.KeyDown += OnEditorItemKeyDown;
                editors.Add(item, editor);
            }
            return editor;
        }

        private void ShowEditor(int handle, GridColumn column)
        {
            if (attached == null)
            {
                return;
            }
            CloseActiveEditor(true);
            GridHost grid = attached.Grid;
            int row = HandleToDisplay(handle);
            int index = gridColumns.IndexOf(column);
            if (row < 0 || index < 0 || row >= grid.Rows.Count || index >= grid.Columns.Count)
            {
                return;
            }
            Rectangle bounds = grid.GetCellDisplayRectangle(index, row, false);
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            Control editor = GetEditor(column);
            if (editor == null)
            {
                return;
            }
            object value = GetRowCellValue(handle, column);
            BaseEdit edit = editor as BaseEdit;
            if (edit != null)
            {
                edit.LoadEditValue(value);
                editStartValue = edit.EditValue;
            }
            else
            {
                editor.Text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
                editStartValue = editor.Text;
            }
            editHandle = handle;
            editColumn = column;
            activeEditor = editor;
            if (editor.Parent != grid)
            {
                grid.Controls.Add(editor);
            }
            editor.Bounds = bounds;
            editor.Visible = true;
            editor.BringToFront();
            // Once the editor is open, this stub raises none of the view's ShowingEditor or
            // ShownEditor events, unlike DevExpress, where ShowingEditor can cancel the opening
            // and ShownEditor follows it.
            editor.Focus();
        }

        /// <summary>Closes the open editor; with post, writes a changed value to the row and raises CellValueChanged.</summary>
        private void CloseActiveEditor(bool post)
        {
            if (activeEditor == null || closingEditor)
            {
                return;
            }
            closingEditor = true;
            try
            {
                Control editor = activeEditor;
                GridColumn column = editColumn;
                int handle = editHandle;
                object value = editor is BaseEdit ? ((BaseEdit)editor).EditValue : editor.Text;
                bool changed = !Equals(value, editStartValue);
                activeEditor = null;
                editColumn = null;
                editHandle = GridControl.InvalidRowHandle;
                editStartValue = null;
                if (editor.ContainsFocus && attached != null)
                {
                    attached.Grid.Focus();
                }
                // Hiding the editor here raises no HiddenEditor event, unlike DevExpress.
                editor.Visible = false;
                object converted;
                // When TryConvert fails, this stub drops the typed value without notice and the
                // editor still closes. DevExpress instead raises ValidatingEditor and
                // InvalidValueException, and by default it keeps the editor open and shows an
                // error.
                if (post && changed && handle >= 0 && handle < DataRowCount && TryConvert(value, handle, column, out converted))
                {
                    SetRowCellValue(handle, column, converted);
                    // CellValueChanged is the only event raised when a value is posted. DevExpress
                    // also raises CellValueChanging while the value is edited.
                    RaiseCellValueChanged(handle, column, converted);
                }
            }
            finally
            {
                closingEditor = false;
            }
        }

        /// <summary>Converts an editor's value to the type of the column's field; false when it cannot be stored.</summary>
        private bool TryConvert(object value, int handle, GridColumn column, out object result)
        {
            result = null;
            bool readOnly;
            Type type = GetFieldType(handle, column, out readOnly);
            if (type == null || readOnly)
            {
                return false;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == DBNull.Value || value == null || (value is string && ((string)value).Length == 0 && target != typeof(string)))
            {
                return !type.IsValueType || target != type || GetRow(handle) is DataRowView;
            }
            if (target.IsInstanceOfType(value))
            {
                result = value;
                return true;
            }
            try
            {
                TypeConverter converter = TypeDescriptor.GetConverter(target);
                if (value is string && converter.CanConvertFrom(typeof(string)))
                {
                    result = converter.ConvertFromString(null, CultureInfo.CurrentCulture, (string)value);
                }
                else
                {
                    result = Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Called before a column's ColumnEdit is replaced: an editor of that column is closed first.</summary>
        internal void OnColumnEditChanging(GridColumn column)
        {
            if (column == editColumn)
            {
                CloseActiveEditor(true);
            }
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            if (sender == activeEditor)
            {
                CloseActiveEditor(true);
            }
        }

        private void OnEditorItemKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == activeEditor)
            {
                HandleEditorKey(e);
            }
        }

        private void OnTextEditorKeyDown(object sender, KeyEventArgs e)
        {
            HandleEditorKey(e);
        }

        /// <summary>Enter posts and closes the editor (then the view's KeyDown sees Enter); Escape closes it without posting.</summary>
        private void HandleEditorKey(KeyEventArgs e)
        {
            if (e.Handled)
            {
                return;
            }
            if (e.KeyData == Keys.Enter)
            {
                CloseActiveEditor(true);
                e.Handled = true;
                RaiseKeyDown(new KeyEventArgs(Keys.Enter));
            }
            else if (e.KeyData == Keys.Escape)
            {
                CloseActiveEditor(false);
                e.Handled = true;
            }
        }

        /// <summary>The current cell moved (Tab, arrows, a click): an editor of another cell is closed and its value written.</summary>
        private void OnGridCurrentCellChanged(object sender, EventArgs e)
        {
            if (activeEditor == null || attached == null)
            {
                return;
            }
            DataGridViewCell cell = attached.Grid.CurrentCell;
            if (cell == null || GridColumnAt(cell.ColumnIndex) != editColumn || DisplayToHandle(cell.RowIndex) != editHandle)
            {
                CloseActiveEditor(true);
            }
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int handle = DisplayToHandle(e.RowIndex);
            GridColumn column = GridColumnAt(e.ColumnIndex);
            if (handle < 0 || handle >= DataRowCount || column == null)
            {
                return;
            }
            if (CanEdit(handle, column))
            {
                ShowEditor(handle, column);
            }
            if (column.ColumnEdit != null)
            {
                column.ColumnEdit.RaiseClick((object)activeEditor ?? this, EventArgs.Empty);
            }
        }

        private void OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0 || activeEditor != null)
            {
                return;
            }
            GridColumn column = GridColumnAt(e.ColumnIndex);
            if (DisplayToHandle(e.RowIndex) >= 0 && column != null && column.ColumnEdit != null)
            {
                column.ColumnEdit.RaiseDoubleClick(this, EventArgs.Empty);
            }
        }

        private void OnGridKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || activeEditor != null)
            {
                return;
            }
            GridColumn column = GetCurrentGridColumn();
            int handle = GetFocusedHandle();
            if (column == null || handle < 0 || !CanEdit(handle, column))
            {
                return;
            }
            ShowEditor(handle, column);
            TextBoxBase box = FindTextBox(activeEditor);
            if (box != null)
            {
                box.Text = e.KeyChar.ToString();
                box.SelectionStart = box.TextLength;
                e.Handled = true;
            }
        }

        private static TextBoxBase FindTextBox(Control control)
        {
            if (control == null)
            {
                return null;
            }
            if (control is TextBoxBase)
            {
                return (TextBoxBase)control;
            }
            foreach (Control child in control.Controls)
            {
                TextBoxBase box = FindTextBox(child);
                if (box != null)
                {
                    return box;
                }
            }
            return null;
        }

        private void RemoveEditorsFrom(Control grid)
        {
            foreach (BaseEdit editor in editors.Values)
            {
                if (editor.Parent == grid)
                {
                    grid.Controls.Remove(editor);
                }
            }
            if (textEditor != null && textEditor.Parent == grid)
            {
                grid.Controls.Remove(textEditor);
            }
        }

        private void DisposeEditors()
        {
            foreach (KeyValuePair<RepositoryItem, BaseEdit> pair in editors)
            {
                pair.Key.KeyDown -= OnEditorItemKeyDown;
                pair.Value.Dispose();
            }
            editors.Clear();
            if (textEditor != null)
            {
                textEditor.Dispose();
                textEditor = null;
            }
        }
    }
}
