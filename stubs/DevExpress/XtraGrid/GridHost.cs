// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The DataGridView a GridControl shows its MainView through. Enter does not move to the next
    /// row: it is reported through EnterKeyDown, as the views treat it as a key of their own.
    /// A move of the current cell to another row by the mouse or the keyboard first asks
    /// RowLeaving, which may refuse it.
    /// </summary>
    internal class GridHost : DataGridView
    {
        private bool keyboardMove;

        public GridHost()
        {
            DoubleBuffered = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            ReadOnly = true;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
            BackgroundColor = System.Drawing.SystemColors.Window;
            StandardTab = false;
        }

        /// <summary>Enter (without modifiers) pressed in the grid.</summary>
        public event KeyEventHandler EnterKeyDown;

        /// <summary>Raised before each paint, so that per-paint caches can be cleared.</summary>
        public event EventHandler BeforePaint;

        /// <summary>Asked with the index of the current row before the user moves to another row; false keeps the row.</summary>
        public Func<int, bool> RowLeaving { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData == Keys.Enter || keyData == Keys.Escape) && ContainsFocus && !Focused)
            {
                // Pressed in a cell editor: its own KeyDown (a lookup list first, then the view) takes it.
                return false;
            }
            if (keyData == Keys.Enter)
            {
                EnterKeyDown?.Invoke(this, new KeyEventArgs(keyData));
                return true;
            }
            keyboardMove = true;
            try
            {
                return base.ProcessDialogKey(keyData);
            }
            finally
            {
                keyboardMove = false;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                EnterKeyDown?.Invoke(this, e);
                e.Handled = true;
                return;
            }
            keyboardMove = true;
            try
            {
                base.OnKeyDown(e);
            }
            finally
            {
                keyboardMove = false;
            }
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            int current = CurrentCellAddress.Y;
            if ((throughMouseClick || keyboardMove) && current >= 0 && rowIndex != current && RowLeaving != null && !RowLeaving(current))
            {
                return false;
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            BeforePaint?.Invoke(this, EventArgs.Empty);
            base.OnPaint(e);
        }
    }
}
