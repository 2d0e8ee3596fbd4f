using System.Data;
using System.Text;
using System.Windows.Forms;

namespace LANVELIN.WinClient.Common
{
    /// <summary>
    /// A multi-select list of a query condition under its own caption: the Value texts of a list
    /// dataset (columns Key, Value) with a check box each.
    /// </summary>
    public class CheckedList : GroupBox
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly DataTable table;

        public CheckedList(string conditionName, DataTable table)
        {
            this.table = table;
            Text = conditionName;
            foreach (DataRow row in table.Rows)
            {
                list.Items.Add(row["Value"].ToString());
            }
            Controls.Add(list);
        }

        /// <summary>The Keys of the checked rows, each followed by a comma ("A,B,"); "" when none is checked.</summary>
        public string GetAllSelect()
        {
            StringBuilder keys = new StringBuilder();
            foreach (int index in list.CheckedIndices)
            {
                keys.Append(table.Rows[index]["Key"]).Append(',');
            }
            return keys.ToString();
        }
    }
}
