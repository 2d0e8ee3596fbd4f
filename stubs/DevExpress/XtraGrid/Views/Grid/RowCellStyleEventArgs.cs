// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Raised when a cell is painted; the ForeColor/BackColor set on Appearance colour the cell.</summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public RowCellStyleEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get { return appearance; } }
    }
}
