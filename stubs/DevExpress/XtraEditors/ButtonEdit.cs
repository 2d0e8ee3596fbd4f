// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text box with the buttons of Properties.Buttons at its right.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly bool showsButtons;
        private readonly List<Control> buttons = new List<Control>();

        public ButtonEdit()
            : this(new RepositoryItemButtonEdit())
        {
        }

        protected internal ButtonEdit(RepositoryItemButtonEdit properties)
            : base(properties)
        {
            showsButtons = true;
        }

        /// <summary>Makes an editor over a control that brings its own drop-down button (combo box, date picker).</summary>
        protected ButtonEdit(RepositoryItemButtonEdit properties, Control editorControl)
            : base(properties, editorControl)
        {
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override void UpdateEditorControl()
        {
            base.UpdateEditorControl();
            if (showsButtons && buttons.Count != Properties.Buttons.Count)
            {
                foreach (Control button in buttons)
                {
                    button.Dispose();
                }
                buttons.Clear();
                foreach (EditorButton editorButton in Properties.Buttons)
                {
                    Control button = CreateButton(editorButton);
                    buttons.Add(button);
                    Controls.Add(button);
                }
            }
        }

        private Control CreateButton(EditorButton editorButton)
        {
            var button = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
            if (editorButton.Kind == ButtonPredefines.Combo)
            {
                button.Paint += (sender, e) => ControlPaint.DrawComboButton(e.Graphics, button.ClientRectangle, ButtonState.Normal);
            }
            else
            {
                // Every kind other than Combo shows the same "..." text here, while DevExpress
                // draws each predefined kind with its own glyph.
                button.Text = "...";
            }
            button.Click += (sender, e) => EditorControl.Focus();
            RelayEvents(button);
            return button;
        }
    }
}
