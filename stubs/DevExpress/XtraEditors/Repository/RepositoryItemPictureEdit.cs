// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a picture editor; its value is an Image (or the bytes of one), shown with no text.</summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; OnPropertiesChanged(); }
        }

        public PictureStoreMode PictureStoreMode { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new PictureEdit(this);
        }

        public override string GetDisplayText(object editValue)
        {
            return editValue is Image || editValue is byte[] ? string.Empty : base.GetDisplayText(editValue);
        }
    }
}
