// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum Locations { Default, Top, Bottom, Left, Right }

    public enum GroupElementLocation { Default, BeforeText, AfterText }

    /// <summary>How a value is turned into text: FormatString applied through string.Format when FormatType is not None.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            string format = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            return string.Format(format, value);
        }
    }
}
