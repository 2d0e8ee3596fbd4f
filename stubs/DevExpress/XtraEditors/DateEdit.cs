// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A date picker. EditValue is a DateTime or null (shown blank); a value set as yyyyMMdd
    /// text is shown as that date. A pick sets EditValue to the picked day.
    /// </summary>
    public class DateEdit : ButtonEdit
    {
        private readonly DateTimePicker picker;

        public DateEdit()
            : this(new RepositoryItemDateEdit())
        {
        }

        protected internal DateEdit(RepositoryItemDateEdit properties)
            : base(properties, new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " })
        {
            picker = (DateTimePicker)EditorControl;
            picker.ValueChanged += OnPickerValueChanged;
            picker.CloseUp += OnPickerCloseUp;
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override void UpdateEditorControl()
        {
            picker.MinDate = DateTimePicker.MinimumDateTime;
            picker.MaxDate = DateTimePicker.MaximumDateTime;
            picker.MinDate = Clamp(Properties.MinValue, DateTimePicker.MinimumDateTime);
            picker.MaxDate = Clamp(Properties.MaxValue, DateTimePicker.MaximumDateTime);
            DateTime? date = RepositoryItemDateEdit.ToDate(EditValue);
            if (date.HasValue && date.Value >= picker.MinDate && date.Value <= picker.MaxDate)
            {
                picker.CustomFormat = PickerFormat();
                if (picker.Value != date.Value)
                {
                    picker.Value = date.Value;
                }
            }
            else
            {
                picker.CustomFormat = " ";
            }
            picker.Enabled = !Properties.ReadOnly;
            base.UpdateEditorControl();
        }

        private static DateTime Clamp(DateTime limit, DateTime noLimit)
        {
            if (limit == DateTime.MinValue) return noLimit;
            if (limit < DateTimePicker.MinimumDateTime) return DateTimePicker.MinimumDateTime;
            if (limit > DateTimePicker.MaximumDateTime) return DateTimePicker.MaximumDateTime;
            return limit;
        }

        /// <summary>The DisplayFormat as a picker pattern; a one-letter standard format becomes the short date pattern.</summary>
        private string PickerFormat()
        {
            string format = Properties.DisplayFormat.FormatString;
            return string.IsNullOrEmpty(format) || format.Length == 1 || format.Contains("{")
                ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern
                : format;
        }

        private void OnPickerValueChanged(object sender, EventArgs e)
        {
            if (!IsRefreshing)
            {
                EditValue = picker.Value.Date;
            }
        }

        private void OnPickerCloseUp(object sender, EventArgs e)
        {
            if (!IsRefreshing && EditValue == null)
            {
                EditValue = picker.Value.Date;
            }
        }
    }
}
