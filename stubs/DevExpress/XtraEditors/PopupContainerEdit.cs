// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text box with a drop-down button. Lookup helpers hang their own list under it, working
    /// through its public events and values (the text box is EditorControl for subclasses).
    /// </summary>
    public class PopupContainerEdit : ButtonEdit
    {
        public PopupContainerEdit()
            : this(new RepositoryItemPopupContainerEdit())
        {
        }

        protected internal PopupContainerEdit(RepositoryItemPopupContainerEdit properties)
            : base(properties)
        {
        }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
    }
}
