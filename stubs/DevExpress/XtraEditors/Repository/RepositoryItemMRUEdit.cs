// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public override BaseEdit CreateEditor()
        {
            return new MRUEdit(this);
        }
    }
}
