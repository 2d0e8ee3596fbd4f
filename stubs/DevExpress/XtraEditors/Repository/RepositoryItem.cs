// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings and events of an editor. A standalone editor owns one as its Properties;
    /// a grid column or bar item shares one among the editors it creates, and those editors
    /// raise the item's events with themselves as sender.
    /// </summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceDisabled = new AppearanceObject();
        private readonly AppearanceObject appearanceFocused = new AppearanceObject();
        private readonly AppearanceObject appearanceReadOnly = new AppearanceObject();
        private bool readOnly;

        public string Name { get; set; }
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                if (readOnly == value) return;
                readOnly = value;
                OnPropertiesChanged();
            }
        }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }
        public AppearanceObject AppearanceFocused { get { return appearanceFocused; } }
        public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }

        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;

        /// <summary>Creates an editor that uses this item as its Properties (for grid cells and bar items).</summary>
        public virtual BaseEdit CreateEditor()
        {
            throw new NotSupportedException(GetType().Name + " makes no editor");
        }

        /// <summary>The text shown for a value in a cell that is not being edited.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return editValue == null || editValue == DBNull.Value ? string.Empty : editValue.ToString();
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
