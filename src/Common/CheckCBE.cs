using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace LANVELIN.WinClient.Common
{
    /// <summary>
    /// A checked combo box of a query condition: the box shows the checked texts, its button drops
    /// down the list with a check box per item.
    /// </summary>
    public class CheckCBE : UserControl
    {
        private readonly TextBox text = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
        private readonly Button dropButton = new Button { Dock = DockStyle.Right, Width = 18 };
        private readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false, BackColor = SystemColors.Window };
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        private readonly List<string> keys = new List<string>();

        /// <summary>
        /// The items come from listData ("value,text;value,text") with the values in defaultValues
        /// ("value,value") checked when isStatic, else from the rows (Key, Value) of table.
        /// </summary>
        public CheckCBE(string listData, string defaultValues, bool isStatic, DataTable table)
        {
            if (isStatic)
            {
                string[] checkedValues = (defaultValues ?? "").Split(',');
                foreach (string pair in (listData ?? "").Split(';'))
                {
                    string[] parts = pair.Split(',');
                    if (parts[0] != "")
                    {
                        AddItem(parts[0], parts.Length > 1 ? parts[1] : parts[0], checkedValues.Contains(parts[0]));
                    }
                }
            }
            else
            {
                foreach (DataRow row in table.Rows)
                {
                    AddItem(row["Key"].ToString(), row["Value"].ToString(), false);
                }
            }
            Height = text.PreferredHeight;
            Controls.Add(text);
            Controls.Add(dropButton);
            dropDown.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, AutoSize = false });
            dropButton.Click += (sender, e) => ShowList();
            dropButton.Paint += (sender, e) => ControlPaint.DrawComboButton(e.Graphics, dropButton.ClientRectangle, ButtonState.Normal);
            list.ItemCheck += (sender, e) => ShowChecked(e.Index, e.NewValue == CheckState.Checked);
            ShowChecked(-1, false);
        }

        /// <summary>The checked values, each followed by a comma ("A,B,"); "" when none is checked.</summary>
        public string getCheckValue()
        {
            StringBuilder values = new StringBuilder();
            foreach (int index in list.CheckedIndices)
            {
                values.Append(keys[index]).Append(',');
            }
            return values.ToString();
        }

        private void AddItem(string key, string itemText, bool isChecked)
        {
            keys.Add(key);
            list.Items.Add(itemText, isChecked);
        }

        private void ShowList()
        {
            ToolStripControlHost host = (ToolStripControlHost)dropDown.Items[0];
            list.Font = Font;
            host.Size = new Size(Width, Math.Min(200, Math.Max(1, list.Items.Count) * (Font.Height + 4) + 4));
            dropDown.Show(this, new Point(0, Height));
        }

        /// <summary>Shows the checked texts, the item at changed taking the state isChecked (ItemCheck comes before the change).</summary>
        private void ShowChecked(int changed, bool isChecked)
        {
            List<string> texts = new List<string>();
            for (int i = 0; i < list.Items.Count; i++)
            {
                if (i == changed ? isChecked : list.GetItemChecked(i))
                {
                    texts.Add(list.Items[i].ToString());
                }
            }
            text.Text = string.Join(",", texts);
        }
    }
}
