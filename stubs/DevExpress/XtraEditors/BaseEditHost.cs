// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Hosting of the WinForms control that shows an editor's value and takes the user's input.
    /// The hosted control fills the editor; its mouse and key events are raised again on the
    /// editor (and so on its Properties), and focus given to the editor goes on to it.
    /// </summary>
    public partial class BaseEdit
    {
        private Control editorControl;
        private int refreshing;

        /// <summary>The WinForms control that shows the value and takes the user's input.</summary>
        protected Control EditorControl { get { return editorControl; } }

        /// <summary>True while the editor control is being updated from EditValue and Properties.</summary>
        protected bool IsRefreshing { get { return refreshing > 0; } }

        protected void SetEditorControl(Control control)
        {
            editorControl = control;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            RelayEvents(control);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Properties.PropertiesChanged += OnPropertiesChanged;
        }

        /// <summary>Raises the user's clicks and the mouse and key events on a part of the editor as the editor's own.</summary>
        protected void RelayEvents(Control part)
        {
            part.Click += (sender, e) => OnClick(e);
            part.DoubleClick += (sender, e) => OnDoubleClick(e);
            part.KeyDown += (sender, e) => OnKeyDown(e);
            part.KeyPress += (sender, e) => OnKeyPress(e);
            part.KeyUp += (sender, e) => OnKeyUp(e);
            part.MouseDown += (sender, e) => OnMouseDown(
                new MouseEventArgs(e.Button, e.Clicks, e.X + part.Left, e.Y + part.Top, e.Delta));
            part.MouseUp += (sender, e) => OnMouseUp(
                new MouseEventArgs(e.Button, e.Clicks, e.X + part.Left, e.Y + part.Top, e.Delta));
        }

        /// <summary>Shows the current EditValue and Properties on the editor control.</summary>
        protected void RefreshEditor()
        {
            if (editorControl == null) return;
            refreshing++;
            try
            {
                UpdateEditorControl();
            }
            finally
            {
                refreshing--;
            }
        }

        protected virtual void UpdateEditorControl()
        {
            if (!Properties.Appearance.ForeColor.IsEmpty)
            {
                editorControl.ForeColor = Properties.Appearance.ForeColor;
            }
        }

        private void OnPropertiesChanged(object sender, EventArgs e)
        {
            RefreshEditor();
        }

        /// <summary>
        /// Shows the value; an editor with data bindings has them checked again, as Mono's bindings
        /// made before the editor's handle existed (an editor on a panel shown later) stay idle.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            RefreshEditor();
            if (DataBindings.Count > 0)
            {
                OnBindingContextChanged(EventArgs.Empty);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            editorControl?.Focus();
        }

        protected override void Select(bool directed, bool forward)
        {
            if (editorControl != null)
            {
                editorControl.Select();
                if (!editorControl.Focused && editorControl.CanFocus)
                {
                    editorControl.Focus();
                }
            }
            else
            {
                base.Select(directed, forward);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && editorControl != null)
            {
                Properties.PropertiesChanged -= OnPropertiesChanged;
            }
            base.Dispose(disposing);
        }
    }
}
