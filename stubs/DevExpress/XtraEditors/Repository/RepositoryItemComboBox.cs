// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection items;
        private TextEditStyles textEditStyle;

        public RepositoryItemComboBox()
        {
            // Buttons stays empty here; in DevExpress a new combo box's settings hold one Combo
            // button.
            items = new ComboBoxItemCollection(OnPropertiesChanged);
        }

        public ComboBoxItemCollection Items { get { return items; } }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                if (textEditStyle == value) return;
                textEditStyle = value;
                OnPropertiesChanged();
            }
        }

        public bool AllowFocused { get; set; } = true;

        public override BaseEdit CreateEditor()
        {
            return new ComboBoxEdit(this);
        }
    }
}
