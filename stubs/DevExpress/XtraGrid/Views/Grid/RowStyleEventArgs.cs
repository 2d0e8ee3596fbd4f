// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Raised when a row is painted; the ForeColor/BackColor set on Appearance colour the row.</summary>
    public class RowStyleEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get { return appearance; } }
    }
}
