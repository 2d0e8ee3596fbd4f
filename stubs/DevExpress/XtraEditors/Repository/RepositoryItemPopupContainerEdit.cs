// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor()
        {
            return new PopupContainerEdit(this);
        }
    }
}
