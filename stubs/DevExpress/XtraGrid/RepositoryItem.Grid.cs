// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Repository
{
    // The grid's part of RepositoryItem: loading a cell's value into an editor raises no EditValueChanged.
    public partial class RepositoryItem
    {
        /// <summary>Runs an action with the item's EditValueChanged handlers detached.</summary>
        internal void RunWithoutEditValueChanged(Action action)
        {
            EventHandler handlers = EditValueChanged;
            EditValueChanged = null;
            try
            {
                action();
            }
            finally
            {
                EditValueChanged = handlers + EditValueChanged;
            }
        }
    }
}
