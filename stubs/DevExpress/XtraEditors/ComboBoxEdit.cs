// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A combo box over Properties.Items. EditValue is the picked item (or the typed text when
    /// TextEditStyle is Standard); SelectedIndex is its index in Items, and SelectedIndexChanged
    /// follows every change of it, from the user or from code. F4 opens the list.
    /// </summary>
    public class ComboBoxEdit : ButtonEdit
    {
        private readonly ComboBox comboBox;
        private int selectedIndex = -1;

        public ComboBoxEdit()
            : this(new RepositoryItemComboBox())
        {
        }

        protected internal ComboBoxEdit(RepositoryItemComboBox properties)
            : base(properties, new ComboBox())
        {
            comboBox = (ComboBox)EditorControl;
            comboBox.SelectedIndexChanged += OnComboBoxSelectedIndexChanged;
            comboBox.TextChanged += OnComboBoxTextChanged;
            comboBox.KeyDown += OnComboBoxKeyDown;
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        /// <summary>The index of EditValue in Properties.Items; setting it makes that item the EditValue (-1: null).</summary>
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != selectedIndex)
            {
                selectedIndex = index;
                OnSelectedIndexChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected override void UpdateEditorControl()
        {
            ComboBoxItemCollection items = Properties.Items;
            bool same = comboBox.Items.Count == items.Count;
            for (int i = 0; same && i < items.Count; i++)
            {
                same = Equals(comboBox.Items[i], items[i]);
            }
            if (!same)
            {
                comboBox.BeginUpdate();
                comboBox.Items.Clear();
                foreach (object item in items)
                {
                    comboBox.Items.Add(item);
                }
                comboBox.EndUpdate();
            }
            comboBox.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard
                ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // A read-only editor is disabled and greyed here, so it cannot be focused or have its
            // text selected; a read-only DevExpress editor stays enabled and only blocks edits.
            comboBox.Enabled = !Properties.ReadOnly;
            int index = SelectedIndex;
            if (comboBox.SelectedIndex != index)
            {
                comboBox.SelectedIndex = index;
            }
            string text = Properties.GetDisplayText(EditValue);
            if (comboBox.DropDownStyle == ComboBoxStyle.DropDown && comboBox.Text != text)
            {
                comboBox.Text = text;
            }
            base.UpdateEditorControl();
        }

        private void OnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsRefreshing && comboBox.SelectedIndex >= 0)
            {
                EditValue = Properties.Items[comboBox.SelectedIndex];
            }
        }

        private void OnComboBoxTextChanged(object sender, EventArgs e)
        {
            if (!IsRefreshing && comboBox.DropDownStyle == ComboBoxStyle.DropDown)
            {
                EditValue = comboBox.Text;
            }
        }

        private void OnComboBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && !Properties.ReadOnly)
            {
                comboBox.DroppedDown = true;
                e.Handled = true;
            }
        }
    }
}
