// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors
{
    // The grid's part of BaseEdit: a cell editor gets the cell's value without raising EditValueChanged.
    public partial class BaseEdit
    {
        /// <summary>Sets EditValue without raising EditValueChanged on the editor or on its Properties.</summary>
        internal void LoadEditValue(object value)
        {
            Properties.RunWithoutEditValueChanged(() =>
            {
                EventHandler handlers = EditValueChanged;
                EditValueChanged = null;
                try
                {
                    EditValue = value;
                }
                finally
                {
                    EditValueChanged = handlers + EditValueChanged;
                }
            });
        }
    }
}
