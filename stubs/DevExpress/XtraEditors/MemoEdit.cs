// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : this(new RepositoryItemMemoEdit())
        {
        }

        protected internal MemoEdit(RepositoryItemMemoEdit properties)
            : base(properties, new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical })
        {
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }
}
