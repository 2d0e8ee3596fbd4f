// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Globalization;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a date editor: the value is a DateTime (or null) shown in DisplayFormat.</summary>
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private readonly FormatInfo displayFormat = new FormatInfo { FormatType = FormatType.DateTime, FormatString = "d" };
        private readonly FormatInfo editFormat = new FormatInfo { FormatType = FormatType.DateTime, FormatString = "d" };
        private readonly RepositoryItemButtonEdit vistaTimeProperties = new RepositoryItemButtonEdit();
        private DateTime maxValue;
        private DateTime minValue;

        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }
        public RepositoryItemButtonEdit VistaTimeProperties { get { return vistaTimeProperties; } }

        /// <summary>The latest date the user can pick; DateTime.MinValue means no limit.</summary>
        public DateTime MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnPropertiesChanged(); }
        }

        /// <summary>The earliest date the user can pick; DateTime.MinValue means no limit.</summary>
        public DateTime MinValue
        {
            get { return minValue; }
            set { minValue = value; OnPropertiesChanged(); }
        }

        /// <summary>This item itself (an old self-reference that the bill form still calls).</summary>
        public RepositoryItemDateEdit Properties { get { return this; } }

        public override BaseEdit CreateEditor()
        {
            return new DateEdit(this);
        }

        public override string GetDisplayText(object editValue)
        {
            DateTime? date = ToDate(editValue);
            return date.HasValue ? displayFormat.GetDisplayText(date.Value) : base.GetDisplayText(editValue);
        }

        /// <summary>The date a value stands for: a DateTime, or text in yyyyMMdd or another parsable form.</summary>
        internal static DateTime? ToDate(object value)
        {
            if (value is DateTime) return (DateTime)value;
            string text = value as string;
            if (string.IsNullOrEmpty(text)) return null;
            DateTime date;
            if (DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, out date))
            {
                return date;
            }
            return null;
        }
    }
}
