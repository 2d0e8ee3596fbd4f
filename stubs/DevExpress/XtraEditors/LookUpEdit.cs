// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A pick list over the rows of Properties.DataSource. EditValue is the picked row's
    /// ValueMember; setting it from code selects the row with that value. Text is the row's
    /// DisplayMember (NullText when no row matches). F4 opens the list.
    /// </summary>
    public class LookUpEdit : ButtonEdit
    {
        private readonly ComboBox comboBox;
        private List<KeyValuePair<object, string>> rows = new List<KeyValuePair<object, string>>();

        public LookUpEdit()
            : this(new RepositoryItemLookUpEdit())
        {
        }

        protected internal LookUpEdit(RepositoryItemLookUpEdit properties)
            : base(properties, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            comboBox = (ComboBox)EditorControl;
            comboBox.SelectedIndexChanged += OnComboBoxSelectedIndexChanged;
            comboBox.KeyDown += OnComboBoxKeyDown;
        }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override void UpdateEditorControl()
        {
            rows = Properties.GetRows();
            bool same = comboBox.Items.Count == rows.Count;
            for (int i = 0; same && i < rows.Count; i++)
            {
                same = (string)comboBox.Items[i] == rows[i].Value;
            }
            if (!same)
            {
                comboBox.BeginUpdate();
                comboBox.Items.Clear();
                foreach (KeyValuePair<object, string> row in rows)
                {
                    comboBox.Items.Add(row.Value);
                }
                comboBox.EndUpdate();
            }
            // Read-only disables the list here, so the control greys out and takes no focus,
            // unlike DevExpress, where a read-only lookup stays enabled and only refuses changes.
            comboBox.Enabled = !Properties.ReadOnly;
            int index = RepositoryItemLookUpEdit.IndexOf(rows, EditValue);
            if (comboBox.SelectedIndex != index)
            {
                comboBox.SelectedIndex = index;
            }
            base.UpdateEditorControl();
        }

        private void OnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBox.SelectedIndex;
            if (!IsRefreshing && index >= 0 && index < rows.Count)
            {
                EditValue = rows[index].Key;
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
