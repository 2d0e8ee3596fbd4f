// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the editors: a value (EditValue) and the RepositoryItem that holds its settings and
    /// events. Each change of EditValue raises EditValueChanged on the editor and on its Properties.
    /// </summary>
    public partial class BaseEdit : Control, ISupportInitialize
    {
        private readonly RepositoryItem properties;
        private object editValue;

        protected BaseEdit(RepositoryItem properties)
        {
            this.properties = properties;
        }

        public RepositoryItem Properties { get { return properties; } }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); properties.RaiseMouseDown(this, e); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
