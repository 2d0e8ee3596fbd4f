// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a link: Image is the link's icon; a click on the link raises Click.</summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItem
    {
        private Image image;

        public Image Image
        {
            get { return image; }
            set { image = value; OnPropertiesChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            return new HyperLinkEdit(this);
        }
    }
}
