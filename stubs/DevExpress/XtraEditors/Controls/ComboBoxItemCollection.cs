// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The items of a combo box; the editors over the combo's settings show each change.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        private readonly Action changed;

        internal ComboBoxItemCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(object[] items)
        {
            foreach (object item in items)
            {
                Items.Add(item);
            }
            changed();
        }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); changed(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }
}
