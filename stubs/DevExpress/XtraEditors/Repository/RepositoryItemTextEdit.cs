// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties mask = new MaskProperties();
        private int maxLength;

        /// <summary>The most characters the user can type; 0 means no limit.</summary>
        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                if (maxLength == value) return;
                maxLength = value;
                OnPropertiesChanged();
            }
        }

        public MaskProperties Mask { get { return mask; } }

        public override BaseEdit CreateEditor()
        {
            return new TextEdit(this);
        }
    }
}
