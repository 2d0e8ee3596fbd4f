// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view made of columns over the rows of its GridControl's data source. A row handle is the
    /// index of the row in the data source (GridControl.InvalidRowHandle when there is none); the
    /// focused row is the BindingSource's position, and each follows the other.
    /// </summary>
    public partial class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly List<GridColumn> visibleOrder = new List<GridColumn>();
        private readonly List<GridColumnSortInfo> sortInfo = new List<GridColumnSortInfo>();
        private readonly ColumnViewOptionsBehavior optionsBehavior = new ColumnViewOptionsBehavior();
        private GridColumn focusedColumn;

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get { return columns; } }
        public List<GridColumnSortInfo> SortInfo { get { return sortInfo; } }
        public ColumnViewOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowAllowEventHandler BeforeLeaveRow;

        /// <summary>The focused row: the index of the BindingSource's current row.</summary>
        public int FocusedRowHandle
        {
            get { return GetFocusedHandle(); }
            set { SetFocusedHandle(value); }
        }

        /// <summary>The column of the focused cell; setting it closes the open editor and moves the focus to that column's cell.</summary>
        public GridColumn FocusedColumn
        {
            get
            {
                GridColumn current = GetCurrentGridColumn();
                return current ?? focusedColumn;
            }
            set
            {
                CloseEditor();
                focusedColumn = value;
                FocusCell(value);
            }
        }

        /// <summary>The list item of a row (a DataRowView for a DataTable source); null for no row.</summary>
        public object GetRow(int rowHandle)
        {
            if (source == null || rowHandle < 0 || rowHandle >= source.Count)
            {
                return null;
            }
            return source[rowHandle];
        }

        /// <summary>Writes the open cell editor's value to its row and closes the editor.</summary>
        public void CloseEditor()
        {
            CloseActiveEditor(true);
        }

        protected override void OnEndInit()
        {
            NormalizeVisibleOrder();
            RefreshLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Detach();
                DisposeEditors();
            }
            base.Dispose(disposing);
        }

        // Column order --------------------------------------------------------------------------

        /// <summary>The columns shown, in their shown order.</summary>
        internal virtual List<GridColumn> GetShownColumns()
        {
            return new List<GridColumn>(visibleOrder);
        }

        internal virtual bool IsColumnShown(GridColumn column)
        {
            return GetColumnVisibleIndex(column) >= 0;
        }

        internal virtual int GetColumnVisibleIndex(GridColumn column)
        {
            return IsInitializing ? column.VisibleIndexValue : visibleOrder.IndexOf(column);
        }

        internal virtual void SetColumnVisibleIndex(GridColumn column, int index)
        {
            if (IsInitializing)
            {
                column.VisibleIndexValue = index < 0 ? -1 : index;
                return;
            }
            visibleOrder.Remove(column);
            if (index >= 0)
            {
                visibleOrder.Insert(Math.Min(index, visibleOrder.Count), column);
            }
            RenumberVisible();
            OnColumnsLayoutChanged();
        }

        internal virtual void SetColumnVisible(GridColumn column, bool visible)
        {
            if (IsInitializing)
            {
                if (visible != column.VisibleIndexValue >= 0)
                {
                    column.VisibleIndexValue = visible ? int.MaxValue : -1;
                }
                return;
            }
            if (visible == visibleOrder.Contains(column))
            {
                return;
            }
            SetColumnVisibleIndex(column, visible ? visibleOrder.Count : -1);
        }

        internal void OnColumnAdded(GridColumn column)
        {
            column.View = this;
            if (!IsInitializing && column.VisibleIndexValue >= 0 && !visibleOrder.Contains(column))
            {
                visibleOrder.Insert(Math.Min(column.VisibleIndexValue, visibleOrder.Count), column);
                RenumberVisible();
            }
            OnColumnsLayoutChanged();
        }

        internal void OnColumnRemoved(GridColumn column)
        {
            if (column.View == this)
            {
                column.View = null;
            }
            if (visibleOrder.Remove(column))
            {
                RenumberVisible();
            }
            OnColumnsLayoutChanged();
        }

        private void NormalizeVisibleOrder()
        {
            List<GridColumn> shown = new List<GridColumn>();
            foreach (GridColumn column in columns)
            {
                if (column.VisibleIndexValue >= 0)
                {
                    shown.Add(column);
                }
            }
            List<GridColumn> ordered = new List<GridColumn>(shown);
            ordered.Sort((a, b) =>
            {
                int byIndex = a.VisibleIndexValue.CompareTo(b.VisibleIndexValue);
                return byIndex != 0 ? byIndex : shown.IndexOf(a).CompareTo(shown.IndexOf(b));
            });
            visibleOrder.Clear();
            visibleOrder.AddRange(ordered);
            RenumberVisible();
        }

        private void RenumberVisible()
        {
            foreach (GridColumn column in columns)
            {
                column.VisibleIndexValue = visibleOrder.IndexOf(column);
            }
        }

        internal void RaiseFocusedRowChanged(int previous, int focused)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
        }

        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>Asks BeforeLeaveRow whether the focus may leave the row.</summary>
        internal bool RaiseBeforeLeaveRow(int rowHandle)
        {
            RowAllowEventArgs e = new RowAllowEventArgs(rowHandle, true);
            BeforeLeaveRow?.Invoke(this, e);
            return e.Allow;
        }
    }
}
