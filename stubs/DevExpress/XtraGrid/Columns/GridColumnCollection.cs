// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>The columns of a view: by position, or by FieldName (null when no column has it).</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                {
                    if (string.Equals(column.FieldName, fieldName, StringComparison.Ordinal))
                    {
                        return column;
                    }
                }
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            view.OnColumnAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            GridColumn item = this[index];
            base.RemoveItem(index);
            view.OnColumnRemoved(item);
        }

        protected override void SetItem(int index, GridColumn item)
        {
            GridColumn old = this[index];
            base.SetItem(index, item);
            view.OnColumnRemoved(old);
            view.OnColumnAdded(item);
        }

        protected override void ClearItems()
        {
            GridColumn[] old = new GridColumn[Count];
            CopyTo(old, 0);
            base.ClearItems();
            foreach (GridColumn item in old)
            {
                view.OnColumnRemoved(item);
            }
        }
    }
}
