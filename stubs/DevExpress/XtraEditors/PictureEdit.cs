// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Shows a picture. EditValue is an Image or the bytes of one; Image reads it as an Image.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox pictureBox;
        private object imageSource;
        private Image image;

        public PictureEdit()
            : this(new RepositoryItemPictureEdit())
        {
        }

        protected internal PictureEdit(RepositoryItemPictureEdit properties)
            : base(properties)
        {
            pictureBox = new PictureBox();
            SetEditorControl(pictureBox);
            Size = new Size(100, 96);
        }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get
            {
                object value = EditValue;
                if (!ReferenceEquals(value, imageSource))
                {
                    imageSource = value;
                    byte[] bytes = value as byte[];
                    image = bytes != null && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
                }
                return image;
            }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            RefreshEditor();
            base.OnEditValueChanged();
        }

        protected override void UpdateEditorControl()
        {
            base.UpdateEditorControl();
            // Only Zoom is mapped, so Stretch, Squeeze and every other mode show the image
            // unscaled here, unlike DevExpress, which scales it as each mode names.
            pictureBox.SizeMode = Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
            pictureBox.Image = Image;
        }
    }
}
