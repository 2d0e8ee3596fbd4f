// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A link showing Properties.Image and the value's text; a click raises Click on it and on its Properties.</summary>
    public class HyperLinkEdit : BaseEdit
    {
        private readonly LinkLabel linkLabel;

        public HyperLinkEdit()
            : this(new RepositoryItemHyperLinkEdit())
        {
        }

        protected internal HyperLinkEdit(RepositoryItemHyperLinkEdit properties)
            : base(properties)
        {
            linkLabel = new LinkLabel { ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight };
            SetEditorControl(linkLabel);
            Size = new Size(100, 20);
        }

        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        protected override void OnEditValueChanged()
        {
            RefreshEditor();
            base.OnEditValueChanged();
        }

        protected override void UpdateEditorControl()
        {
            base.UpdateEditorControl();
            linkLabel.Image = Properties.Image;
            linkLabel.Text = Properties.GetDisplayText(EditValue);
        }
    }
}
