// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text box editor. EditValue is null until set; typing makes it the typed text. Text is
    /// the shown text of EditValue, and setting Text sets EditValue; TextChanged follows both.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox textBox;

        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        protected internal TextEdit(RepositoryItemTextEdit properties)
            : this(properties, new TextBox())
        {
        }

        /// <summary>Makes an editor that shows its value in the given control (a TextBox gets typing, mask and MaxLength).</summary>
        protected TextEdit(RepositoryItemTextEdit properties, Control editorControl)
            : base(properties)
        {
            textBox = editorControl as TextBox;
            if (textBox != null)
            {
                textBox.TextChanged += OnTextBoxTextChanged;
                textBox.KeyPress += OnTextBoxKeyPress;
            }
            SetEditorControl(editorControl);
            Size = new System.Drawing.Size(100, 20);
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text
        {
            get { return base.Text; }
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
            string text = Properties.GetDisplayText(EditValue);
            if (textBox != null)
            {
                textBox.ReadOnly = Properties.ReadOnly;
                textBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                if (textBox.Text != text)
                {
                    textBox.Text = text;
                }
            }
            base.Text = text;
        }

        /// <summary>The text box's text changed: unless it is being refreshed, the text becomes EditValue.</summary>
        protected virtual void OnTextBoxTextChanged(object sender, EventArgs e)
        {
            if (!IsRefreshing)
            {
                EditValue = textBox.Text;
            }
        }

        private void OnTextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            MaskProperties mask = Properties.Mask;
            if (mask.MaskType != MaskType.RegEx || string.IsNullOrEmpty(mask.EditMask) || char.IsControl(e.KeyChar)) return;
            string text = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength)
                .Insert(textBox.SelectionStart, e.KeyChar.ToString());
            if (!Regex.IsMatch(text, "^(?:" + mask.EditMask + ")$"))
            {
                e.Handled = true;
            }
        }
    }
}
