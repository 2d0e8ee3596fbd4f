// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a checked combo box; its editor is a PopupContainerEdit over them.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
    }
}
