// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Adds no recent-entry handling, unlike the DevExpress MRUEdit.
    /// </summary>
    public class MRUEdit : ComboBoxEdit
    {
        public MRUEdit()
            : this(new RepositoryItemMRUEdit())
        {
        }

        protected internal MRUEdit(RepositoryItemMRUEdit properties)
            : base(properties)
        {
        }

        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }
    }
}
