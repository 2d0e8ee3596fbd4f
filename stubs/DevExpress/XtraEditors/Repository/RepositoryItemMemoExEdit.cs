// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a memo edited in a drop-down; its editor is a ButtonEdit over them.</summary>
    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
    }
}
