// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    /// <summary>Asks whether the focus may leave a row; Allow = false keeps it there.</summary>
    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow)
        {
            RowHandle = rowHandle;
            Allow = allow;
        }

        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }
}
