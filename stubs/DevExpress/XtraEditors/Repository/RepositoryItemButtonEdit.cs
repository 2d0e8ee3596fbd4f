// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons;

        public RepositoryItemButtonEdit()
        {
            // Buttons starts empty; DevExpress starts it with one Ellipsis button.
            buttons = new EditorButtonCollection(OnPropertiesChanged);
        }

        public EditorButtonCollection Buttons { get { return buttons; } }

        public override BaseEdit CreateEditor()
        {
            return new ButtonEdit(this);
        }
    }
}
