// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    // The data side of a ColumnView: the BindingSource it shows, values by FieldName, the
    // focused row and, for grouped views, the list of rows in group order.
    public partial class ColumnView
    {
        private GridControl attached;
        private BindingSource source;
        private bool ownsSource;
        private object boundList;
        private PropertyDescriptorCollection properties;
        private int lastFocusedHandle = GridControl.InvalidRowHandle;
        private bool syncingPosition;

        // Grouped views show a list of their own: group caption rows and the data rows in
        // group order. groupHandles maps each row of that list to its handle.
        private BindingSource groupSource;
        private int[] groupHandles = new int[0];

        private bool IsReady
        {
            get { return attached != null && !IsInitializing && !attached.IsInitializing; }
        }

        internal override void Attach(GridControl grid)
        {
            if (attached != grid)
            {
                Detach();
                attached = grid;
                HookGrid();
            }
            BindSource();
        }

        internal override void Detach()
        {
            if (attached == null)
            {
                return;
            }
            CloseActiveEditor(false);
            UnhookGrid();
            UnbindSource();
            attached.Grid.Columns.Clear();
            attached.Footer.Visible = false;
            RemoveEditorsFrom(attached.Grid);
            attached = null;
        }

        private void BindSource()
        {
            UnbindSource();
            object dataSource = attached.DataSource;
            if (dataSource is BindingSource)
            {
                source = (BindingSource)dataSource;
                ownsSource = false;
            }
            else if (dataSource != null)
            {
                source = new BindingSource(dataSource, string.Empty);
                ownsSource = true;
            }
            if (source != null)
            {
                source.ListChanged += OnSourceListChanged;
                source.PositionChanged += OnSourcePositionChanged;
                boundList = source.List;
            }
            lastFocusedHandle = GridControl.InvalidRowHandle;
            RefreshLayout();
        }

        private void UnbindSource()
        {
            if (attached != null)
            {
                attached.Grid.DataSource = null;
            }
            if (source != null)
            {
                source.ListChanged -= OnSourceListChanged;
                source.PositionChanged -= OnSourcePositionChanged;
                if (ownsSource)
                {
                    source.Dispose();
                }
            }
            source = null;
            boundList = null;
            properties = null;
            if (groupSource != null)
            {
                groupSource.PositionChanged -= OnGroupPositionChanged;
                groupSource.Dispose();
                groupSource = null;
            }
            groupHandles = new int[0];
        }

        /// <summary>Rebuilds everything the view shows: fields, automatic columns, grid columns, group rows, footer.</summary>
        internal void RefreshLayout()
        {
            if (!IsReady)
            {
                return;
            }
            CloseActiveEditor(true);
            properties = source != null ? source.GetItemProperties(null) : null;
            AutoPopulateColumns();
            BuildGroupRows();
            BuildGridColumns();
            UpdateFooter();
            CheckFocusedRow();
        }

        /// <summary>A view with no columns gets one for every field of its source.</summary>
        private void AutoPopulateColumns()
        {
            if (columns.Count > 0 || properties == null || properties.Count == 0)
            {
                return;
            }
            int index = 0;
            bool wasRebuilding = rebuilding;
            rebuilding = true;
            try
            {
                foreach (PropertyDescriptor property in properties)
                {
                    if (property.PropertyType != typeof(string) && property.PropertyType != typeof(byte[])
                        && typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                    {
                        continue;
                    }
                    GridColumn column = new GridColumn();
                    column.FieldName = property.Name;
                    column.Caption = property.DisplayName;
                    column.Name = "col" + property.Name;
                    column.VisibleIndexValue = index++;
                    columns.Add(column);
                }
            }
            finally
            {
                rebuilding = wasRebuilding;
            }
        }

        private void OnSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (!CheckNewList() && (e.ListChangedType == ListChangedType.Reset
                || e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged))
            {
                RefreshFields();
            }
            if (editHandle >= source.Count)
            {
                CloseActiveEditor(false);
            }
            if (groupSource != null)
            {
                BuildGroupRows();
            }
            else if (attached != null && e.ListChangedType == ListChangedType.ItemChanged
                && e.NewIndex >= 0 && e.NewIndex < attached.Grid.Rows.Count)
            {
                attached.Grid.InvalidateRow(e.NewIndex);
            }
            InvalidateFooter();
            CheckFocusedRow();
        }

        /// <summary>
        /// When the source's list is a new one (its DataSource was set), drops the open editor and
        /// takes the new fields; the focused row is then reported anew. True when the list was new.
        /// </summary>
        private bool CheckNewList()
        {
            if (ReferenceEquals(source.List, boundList))
            {
                return false;
            }
            boundList = source.List;
            CloseActiveEditor(false);
            lastFocusedHandle = GridControl.InvalidRowHandle;
            RefreshFields();
            return true;
        }

        /// <summary>Takes the source's item properties; a view with no columns then gets its automatic columns.</summary>
        private void RefreshFields()
        {
            properties = source.GetItemProperties(null);
            if (columns.Count == 0)
            {
                AutoPopulateColumns();
                if (columns.Count > 0 && IsReady)
                {
                    BuildGridColumns();
                }
            }
        }

        private void OnSourcePositionChanged(object sender, EventArgs e)
        {
            CheckNewList();
            if (groupSource != null && !syncingPosition)
            {
                syncingPosition = true;
                try
                {
                    int display = Array.IndexOf(groupHandles, source.Position);
                    if (display >= 0)
                    {
                        groupSource.Position = display;
                    }
                }
                finally
                {
                    syncingPosition = false;
                }
            }
            CheckFocusedRow();
        }

        private void OnGroupPositionChanged(object sender, EventArgs e)
        {
            if (!syncingPosition)
            {
                int handle = DisplayToHandle(groupSource.Position);
                if (handle >= 0 && handle != source.Position)
                {
                    syncingPosition = true;
                    try
                    {
                        source.Position = handle;
                    }
                    finally
                    {
                        syncingPosition = false;
                    }
                }
            }
            CheckFocusedRow();
        }

        /// <summary>Raises FocusedRowChanged when the focused handle differs from the one last reported.</summary>
        private void CheckFocusedRow()
        {
            if (attached == null || rebuilding)
            {
                return;
            }
            int focused = GetFocusedHandle();
            if (focused == lastFocusedHandle)
            {
                return;
            }
            int previous = lastFocusedHandle;
            lastFocusedHandle = focused;
            CloseActiveEditor(true);
            RaiseFocusedRowChanged(previous, focused);
        }

        private int GetFocusedHandle()
        {
            if (source == null || source.Count == 0)
            {
                return GridControl.InvalidRowHandle;
            }
            if (groupSource != null)
            {
                return DisplayToHandle(groupSource.Position);
            }
            return source.Position >= 0 ? source.Position : GridControl.InvalidRowHandle;
        }

        private void SetFocusedHandle(int handle)
        {
            if (source == null)
            {
                return;
            }
            if (groupSource != null)
            {
                int display = Array.IndexOf(groupHandles, handle);
                if (display >= 0)
                {
                    groupSource.Position = display;
                }
                return;
            }
            if (handle >= 0 && handle < source.Count)
            {
                source.Position = handle;
            }
        }

        /// <summary>The handle of a row of the DataGridView (negative for a group caption row).</summary>
        internal int DisplayToHandle(int displayRow)
        {
            if (groupSource != null)
            {
                return displayRow >= 0 && displayRow < groupHandles.Length ? groupHandles[displayRow] : GridControl.InvalidRowHandle;
            }
            return source != null && displayRow >= 0 && displayRow < source.Count ? displayRow : GridControl.InvalidRowHandle;
        }

        /// <summary>The DataGridView row showing a handle, or -1.</summary>
        internal int HandleToDisplay(int handle)
        {
            if (groupSource != null)
            {
                return Array.IndexOf(groupHandles, handle);
            }
            return source != null && handle >= 0 && handle < source.Count ? handle : -1;
        }

        /// <summary>The number of data rows.</summary>
        internal int DataRowCount
        {
            get { return source != null ? source.Count : 0; }
        }

        // Grouping -------------------------------------------------------------------------------

        /// <summary>The column the rows are grouped by, or null when the view is not grouped.</summary>
        internal virtual GridColumn GetGroupColumn()
        {
            return null;
        }

        /// <summary>The caption of a group row.</summary>
        internal virtual string GetGroupText(GridColumn column, object value, int count)
        {
            return column.HeaderText + ": " + FormatValue(column, value);
        }

        private void BuildGroupRows()
        {
            GridColumn groupColumn = source != null ? GetGroupColumn() : null;
            if (groupColumn == null)
            {
                if (groupSource != null)
                {
                    groupSource.PositionChanged -= OnGroupPositionChanged;
                    groupSource.Dispose();
                    groupSource = null;
                    groupHandles = new int[0];
                }
                return;
            }
            int count = source.Count;
            object[] keys = new object[count];
            List<int> order = new List<int>();
            for (int i = 0; i < count; i++)
            {
                keys[i] = GetRowCellValue(i, groupColumn);
                order.Add(i);
            }
            order.Sort((a, b) =>
            {
                int byKey = CompareValues(keys[a], keys[b]);
                return byKey != 0 ? byKey : a.CompareTo(b);
            });
            List<object> rows = new List<object>();
            List<int> handles = new List<int>();
            int groupIndex = 0;
            for (int i = 0; i < order.Count; i++)
            {
                object key = keys[order[i]];
                if (i == 0 || CompareValues(key, keys[order[i - 1]]) != 0)
                {
                    int size = 0;
                    while (i + size < order.Count && CompareValues(keys[order[i + size]], key) == 0)
                    {
                        size++;
                    }
                    rows.Add(GetGroupText(groupColumn, key, size));
                    handles.Add(-1 - groupIndex);
                    groupIndex++;
                }
                rows.Add(source[order[i]]);
                handles.Add(order[i]);
            }
            groupHandles = handles.ToArray();
            if (groupSource == null)
            {
                groupSource = new BindingSource();
                groupSource.PositionChanged += OnGroupPositionChanged;
            }
            syncingPosition = true;
            try
            {
                groupSource.DataSource = rows;
                int display = Array.IndexOf(groupHandles, source.Position);
                if (display >= 0)
                {
                    groupSource.Position = display;
                }
            }
            finally
            {
                syncingPosition = false;
            }
        }

        private static int CompareValues(object a, object b)
        {
            if (a == DBNull.Value)
            {
                a = null;
            }
            if (b == DBNull.Value)
            {
                b = null;
            }
            if (a == null || b == null)
            {
                return a == null ? (b == null ? 0 : -1) : 1;
            }
            if (a.GetType() == b.GetType() && a is IComparable)
            {
                return ((IComparable)a).CompareTo(b);
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        // Values ---------------------------------------------------------------------------------

        private PropertyDescriptor FindProperty(object row, string fieldName)
        {
            PropertyDescriptor property = properties != null ? properties.Find(fieldName, false) : null;
            if (property == null || !property.ComponentType.IsInstanceOfType(row))
            {
                PropertyDescriptorCollection own = TypeDescriptor.GetProperties(row);
                property = own.Find(fieldName, false) ?? own.Find(fieldName, true);
            }
            return property;
        }

        /// <summary>The value of a column in a row: the list item's property or the DataRow's column named by FieldName.</summary>
        internal object GetRowCellValue(int handle, GridColumn column)
        {
            object row = GetRow(handle);
            if (row == null || string.IsNullOrEmpty(column.FieldName))
            {
                return null;
            }
            DataRowView rowView = row as DataRowView;
            if (rowView != null)
            {
                DataColumn dataColumn = rowView.Row.Table.Columns[column.FieldName];
                if (dataColumn == null || rowView.Row.RowState == DataRowState.Deleted)
                {
                    return null;
                }
                object value = rowView[dataColumn.Ordinal];
                // A database null comes back as null here, unlike DevExpress, where
                // GetRowCellValue returns DBNull.Value for an empty DataTable cell.
                return value == DBNull.Value ? null : value;
            }
            PropertyDescriptor property = FindProperty(row, column.FieldName);
            return property != null ? property.GetValue(row) : null;
        }

        /// <summary>The type of a column's field, or null when the rows have no such field.</summary>
        internal Type GetFieldType(int handle, GridColumn column, out bool readOnly)
        {
            readOnly = true;
            object row = GetRow(handle);
            if (row == null || string.IsNullOrEmpty(column.FieldName))
            {
                return null;
            }
            DataRowView rowView = row as DataRowView;
            if (rowView != null)
            {
                DataColumn dataColumn = rowView.Row.Table.Columns[column.FieldName];
                if (dataColumn == null)
                {
                    return null;
                }
                readOnly = dataColumn.ReadOnly;
                return dataColumn.DataType;
            }
            PropertyDescriptor property = FindProperty(row, column.FieldName);
            if (property == null)
            {
                return null;
            }
            readOnly = property.IsReadOnly;
            return property.PropertyType;
        }

        /// <summary>Writes a value to a row's field (the DataRow column or the item's property).</summary>
        internal void SetRowCellValue(int handle, GridColumn column, object value)
        {
            // The value is written straight into the row, and no CellValueChanged event is raised,
            // unlike DevExpress, whose SetRowCellValue raises CellValueChanged.
            object row = GetRow(handle);
            if (row == null)
            {
                return;
            }
            DataRowView rowView = row as DataRowView;
            if (rowView != null)
            {
                rowView.Row[column.FieldName] = value ?? DBNull.Value;
            }
            else
            {
                PropertyDescriptor property = FindProperty(row, column.FieldName);
                if (property == null || property.IsReadOnly)
                {
                    return;
                }
                property.SetValue(row, value);
            }
            if (attached != null)
            {
                int display = HandleToDisplay(handle);
                if (display >= 0 && display < attached.Grid.Rows.Count)
                {
                    attached.Grid.InvalidateRow(display);
                }
            }
            InvalidateFooter();
        }

        /// <summary>True for fields that hold pictures: they are drawn, not edited in the cell.</summary>
        internal static bool IsPictureType(Type type)
        {
            return type != null && (typeof(Image).IsAssignableFrom(type) || type == typeof(byte[]));
        }

        /// <summary>The type of a column's field from the source's item properties (null when unknown).</summary>
        internal Type GetFieldTypeFromProperties(GridColumn column)
        {
            if (properties == null || string.IsNullOrEmpty(column.FieldName))
            {
                return null;
            }
            PropertyDescriptor property = properties.Find(column.FieldName, false);
            return property != null ? property.PropertyType : null;
        }

        /// <summary>The text a cell shows: through the column's ColumnEdit, else its DisplayFormat, else the value's text.</summary>
        internal string FormatValue(GridColumn column, object value)
        {
            if (value is Image)
            {
                return string.Empty;
            }
            try
            {
                if (column.ColumnEdit != null)
                {
                    return column.ColumnEdit.GetDisplayText(value) ?? string.Empty;
                }
                if (value == null || value == DBNull.Value)
                {
                    return string.Empty;
                }
                if (column.DisplayFormat.FormatType != DevExpress.Utils.FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                {
                    return column.DisplayFormat.GetDisplayText(value);
                }
            }
            catch (FormatException)
            {
            }
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal string GetDisplayText(int handle, GridColumn column)
        {
            return FormatValue(column, GetRowCellValue(handle, column));
        }
    }
}
