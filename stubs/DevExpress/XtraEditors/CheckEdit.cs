// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A check box showing Properties.Caption. EditValue is a bool. CheckedChanged (on the editor
    /// and on its Properties, with the editor as sender) follows every change of Checked, also
    /// one made from code; Click is raised only by a user's click.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox;
        private bool lastChecked;

        public CheckEdit()
            : this(new RepositoryItemCheckEdit())
        {
        }

        protected internal CheckEdit(RepositoryItemCheckEdit properties)
            : base(properties)
        {
            checkBox = new CheckBox { AutoSize = false };
            checkBox.CheckedChanged += OnCheckBoxCheckedChanged;
            SetEditorControl(checkBox);
            Size = new Size(75, 19);
            RefreshEditor();
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public override object EditValue
        {
            get { return base.EditValue ?? false; }
            set { base.EditValue = ToChecked(value); }
        }

        public bool Checked
        {
            get { return ToChecked(EditValue); }
            set { EditValue = value; }
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        protected override void OnEditValueChanged()
        {
            RefreshEditor();
            base.OnEditValueChanged();
            bool value = Checked;
            if (value != lastChecked)
            {
                lastChecked = value;
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            CheckedChanged?.Invoke(this, e);
            Properties.RaiseCheckedChanged(this, e);
        }

        protected override void UpdateEditorControl()
        {
            base.UpdateEditorControl();
            checkBox.Text = Properties.Caption;
            checkBox.AutoCheck = !Properties.ReadOnly;
            checkBox.Checked = Checked;
        }

        /// <summary>The size that shows the whole caption (used where the editor is sized to its content, as on a tool bar).</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            return checkBox.GetPreferredSize(proposedSize);
        }

        private void OnCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            if (!IsRefreshing)
            {
                Checked = checkBox.Checked;
            }
        }

        /// <summary>The check state a value stands for: a bool, "True"/"False" or "1"/"0" text, or a number other than 0.</summary>
        internal static bool ToChecked(object value)
        {
            if (value is bool) return (bool)value;
            string text = value as string;
            if (text != null)
            {
                bool result;
                return bool.TryParse(text, out result) ? result : text == "1";
            }
            return value is IConvertible && !(value is DBNull) && Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
        }
    }
}
