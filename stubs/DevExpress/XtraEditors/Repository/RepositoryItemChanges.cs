// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        /// <summary>Raised when a setting that the editors show changes; the editors over this item refresh.</summary>
        internal event EventHandler PropertiesChanged;

        protected void OnPropertiesChanged()
        {
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
