// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : Collection<EditorButton>
    {
        private readonly Action changed;

        internal EditorButtonCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Items.Add(button);
            }
            changed();
        }

        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); changed(); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }
}
