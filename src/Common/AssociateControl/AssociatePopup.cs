using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LANVELIN.WinClient.Common.AssociateControl
{
    /// <summary>
    /// The list of a lookup: a borderless window under the editor that shows the matching rows and
    /// gives the focus back to the editor; a click on a row, or Enter in the list, picks it.
    /// </summary>
    internal class AssociatePopup : Form
    {
        private readonly PickList list = new PickList();

        public AssociatePopup()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(360, 180);
            list.Dock = DockStyle.Fill;
            list.BackgroundColor = SystemColors.Window;
            list.EnterPressed += (sender, e) => Picked?.Invoke(this, EventArgs.Empty);
            list.ReadOnly = true;
            list.AllowUserToAddRows = false;
            list.AllowUserToDeleteRows = false;
            list.AllowUserToResizeRows = false;
            list.RowHeadersVisible = false;
            list.MultiSelect = false;
            list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            list.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            list.CellMouseClick += (sender, e) =>
            {
                if (e.RowIndex >= 0 && e.Button == MouseButtons.Left)
                {
                    Highlight(e.RowIndex);
                    Picked?.Invoke(this, EventArgs.Empty);
                }
            };
            Controls.Add(list);
        }

        /// <summary>Raised when the user clicks a row.</summary>
        public event EventHandler Picked;

        public DataTable Rows { get; private set; }

        /// <summary>The highlighted row, or null.</summary>
        public DataRow SelectedRow
        {
            get
            {
                DataGridViewRow row = list.CurrentRow;
                return row == null ? null : ((DataRowView)row.DataBoundItem).Row;
            }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>Shows the rows under the editor with the first one highlighted.</summary>
        public void ShowRows(Control editor, DataTable rows)
        {
            Rows = rows;
            list.DataSource = rows;
            Location = editor.PointToScreen(new Point(0, editor.Height));
            Height = Math.Min(180, list.ColumnHeadersHeight + rows.Rows.Count * list.RowTemplate.Height + SystemInformation.HorizontalScrollBarHeight + 4);
            if (!Visible)
            {
                Form owner = editor.FindForm();
                Show(owner);
                owner.Activate();
                editor.Focus();
                foreach (TextBox box in editor.Controls.OfType<TextBox>())
                {
                    box.Select(box.TextLength, 0);
                }
            }
            Highlight(0);
        }

        /// <summary>Moves the highlight by the given number of rows.</summary>
        public void MoveHighlight(int by)
        {
            if (list.CurrentRow != null)
            {
                Highlight(Math.Max(0, Math.Min(list.Rows.Count - 1, list.CurrentRow.Index + by)));
            }
        }

        private void Highlight(int index)
        {
            if (index < list.Rows.Count && list.Columns.Count > 0)
            {
                list.CurrentCell = list.Rows[index].Cells[0];
            }
        }

        /// <summary>The rows; Enter in it picks the highlighted one.</summary>
        private sealed class PickList : DataGridView
        {
            public event EventHandler EnterPressed;

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    EnterPressed?.Invoke(this, EventArgs.Empty);
                    return true;
                }
                return base.ProcessDataGridViewKey(e);
            }
        }
    }
}
