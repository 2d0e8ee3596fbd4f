// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A date editor: a date is typed (yyyyMMdd, or as the culture writes dates) or picked from the
    /// calendar its button drops. EditValue is a DateTime or null (blank); a value set as yyyyMMdd text
    /// is taken as that date. Typed text is taken once it is a whole date, and when the editor is left or
    /// Enter or Tab is pressed. Text that is not a date within MinValue..MaxValue leaves EditValue as it is.
    /// </summary>
    public class DateEdit : ButtonEdit
    {
        private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        private bool typing;

        public DateEdit()
            : this(new RepositoryItemDateEdit())
        {
        }

        protected internal DateEdit(RepositoryItemDateEdit properties)
            : base(properties, new TextBox())
        {
            Button drop = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
            drop.Paint += (sender, e) => ControlPaint.DrawComboButton(e.Graphics, drop.ClientRectangle, ButtonState.Normal);
            drop.Click += OnDropClick;
            Controls.Add(drop);
            dropDown.Items.Add(new ToolStripControlHost(calendar) { Padding = Padding.Empty });
            calendar.DateSelected += OnCalendarDateSelected;
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string && ((string)value).Trim().Length > 0)
                {
                    DateTime? date = RepositoryItemDateEdit.ToDate(((string)value).Trim());
                    if (!date.HasValue || !InRange(date.Value))
                    {
                        return;
                    }
                    value = date.Value.Date;
                }
                base.EditValue = value is string ? null : value;
            }
        }

        /// <summary>Typed text becomes EditValue once it is a whole date (as the box shows dates, or yyyyMMdd); the text stays as typed.</summary>
        protected override void OnTextBoxTextChanged(object sender, EventArgs e)
        {
            DateTime date;
            if (!IsRefreshing && DateTime.TryParseExact(EditorControl.Text, new[] { "yyyyMMdd", "d" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) && InRange(date))
            {
                typing = true;
                try
                {
                    EditValue = date;
                }
                finally
                {
                    typing = false;
                }
            }
        }

        protected override void UpdateEditorControl()
        {
            if (!typing)
            {
                base.UpdateEditorControl();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                TakeText();
            }
            base.OnKeyDown(e);
        }

        /// <summary>Tab takes the text before it moves on (a grid writes the cell as its current cell moves).</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Tab)
            {
                TakeText();
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnLeave(EventArgs e)
        {
            TakeText();
            base.OnLeave(e);
        }

        /// <summary>Makes the typed text EditValue when it is a date (or blank), then shows EditValue again.</summary>
        private void TakeText()
        {
            EditValue = EditorControl.Text;
            RefreshEditor();
        }

        private bool InRange(DateTime date)
        {
            return (Properties.MinValue == DateTime.MinValue || date >= Properties.MinValue)
                && (Properties.MaxValue == DateTime.MinValue || date <= Properties.MaxValue);
        }

        private void OnDropClick(object sender, EventArgs e)
        {
            if (Properties.ReadOnly)
            {
                return;
            }
            DateTime? date = RepositoryItemDateEdit.ToDate(EditValue);
            calendar.SetDate(date ?? DateTime.Today);
            dropDown.Show(this, new Point(0, Height));
        }

        private void OnCalendarDateSelected(object sender, DateRangeEventArgs e)
        {
            dropDown.Close();
            if (InRange(e.Start.Date))
            {
                EditValue = e.Start.Date;
            }
        }
    }
}
