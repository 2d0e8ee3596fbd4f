// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Globalization;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A column's footer summary. Count shows the row count, Sum the sum of the column's values,
    /// Custom (with no handler) the DisplayFormat text alone; DisplayFormat defaults to "{0}".
    /// </summary>
    public class GridColumnSummaryItem
    {
        private readonly GridColumn owner;
        private SummaryItemType summaryType;
        private string displayFormat = string.Empty;

        internal GridColumnSummaryItem(GridColumn owner)
        {
            this.owner = owner;
        }

        public SummaryItemType SummaryType
        {
            get { return summaryType; }
            set
            {
                summaryType = value;
                owner.OnSummaryChanged();
            }
        }

        public string DisplayFormat
        {
            get { return displayFormat; }
            set
            {
                displayFormat = value ?? string.Empty;
                owner.OnSummaryChanged();
            }
        }

        /// <summary>The footer text for a computed value (the row count, the sum, or null for Custom).</summary>
        internal string Format(object value)
        {
            string format = displayFormat;
            if (string.IsNullOrEmpty(format))
            {
                if (summaryType == SummaryItemType.Custom)
                {
                    return string.Empty;
                }
                format = "{0}";
            }
            else if (!format.Contains("{"))
            {
                format = summaryType == SummaryItemType.Custom ? format : "{0:" + format + "}";
            }
            try
            {
                return string.Format(CultureInfo.CurrentCulture, format, value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }
    }
}
