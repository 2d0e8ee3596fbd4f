using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvilix.Model.Common;
using LANVELIN.IService;

namespace LANVELIN.WinClient.Common.AssociateControl
{
    /// <summary>
    /// The lookup (联想) behind one or more editors. Typing in an editor, or Enter or F4 there,
    /// shows the rows that IAssociateLANVELINManager.Associate returns for the mode, the editor's
    /// text and CurrentConditions; Up and Down move the highlight, Escape closes the list, and
    /// Enter or a click on a row picks it: the editor takes the row's value and Associated is
    /// raised with the row and the state OK.
    /// </summary>
    public class AssociateBase
    {
        public delegate void AssociateEventHandler(AssociateEventArgs e);

        private readonly IAssociateLANVELINManager manager;
        private readonly AssociateModeEnum mode;
        private readonly string valueColumn;
        private readonly bool standalone;
        private readonly Func<BaseEdit> createEdit;
        private readonly Dictionary<string, string> conditions = new Dictionary<string, string>();
        private readonly Dictionary<BaseEdit, string> shownTexts = new Dictionary<BaseEdit, string>();
        private AssociatePopup popup;
        private BaseEdit popEdit;

        /// <param name="key">The lookup's name; one ending in Name, No or BarCode puts that column of the row in the editor.</param>
        /// <param name="standalone">True for an editor of its own, where Enter always shows the list; a grid cell's editor shows it on Enter only after typing.</param>
        /// <param name="createEdit">Makes an editor for PopEdit while no editor has been attached.</param>
        internal AssociateBase(string key, IAssociateLANVELINManager manager, AssociateModeEnum mode, IDictionary<string, string> conditions, bool standalone, Func<BaseEdit> createEdit)
        {
            this.manager = manager;
            this.mode = mode;
            this.standalone = standalone;
            this.createEdit = createEdit;
            valueColumn = ValueColumn(key, mode);
            if (conditions != null)
            {
                foreach (KeyValuePair<string, string> condition in conditions)
                {
                    this.conditions[condition.Key] = condition.Value;
                }
            }
        }

        public event AssociateEventHandler Associated;

        /// <summary>The conditions sent with the typed text, keyed by AssociateConditionEnum names.</summary>
        public IDictionary<string, string> CurrentConditions
        {
            get { return conditions; }
        }

        /// <summary>The editor the lookup last worked in.</summary>
        public BaseEdit PopEdit
        {
            get
            {
                if (popEdit == null && createEdit != null)
                {
                    popEdit = createEdit();
                }
                return popEdit;
            }
        }

        internal void Attach(BaseEdit edit)
        {
            edit.KeyDown += OnKeyDown;
            edit.KeyUp += OnKeyUp;
            edit.Leave += OnLeave;
            edit.VisibleChanged += OnVisibleChanged;
            shownTexts[edit] = edit.Text;
            popEdit = edit;
        }

        internal void Detach(BaseEdit edit)
        {
            edit.KeyDown -= OnKeyDown;
            edit.KeyUp -= OnKeyUp;
            edit.Leave -= OnLeave;
            edit.VisibleChanged -= OnVisibleChanged;
            shownTexts.Remove(edit);
            HidePopup();
        }

        private void OnVisibleChanged(object sender, EventArgs e)
        {
            BaseEdit edit = (BaseEdit)sender;
            shownTexts[edit] = edit.Text;
            if (!edit.Visible)
            {
                HidePopup();
            }
        }

        private void OnLeave(object sender, EventArgs e)
        {
            HidePopup();
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            BaseEdit edit = (BaseEdit)sender;
            popEdit = edit;
            bool listShown = popup != null && popup.Visible;
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    if (listShown && popup.SelectedRow != null)
                    {
                        Pick(edit, popup.SelectedRow);
                        e.Handled = true;
                    }
                    else if (standalone || edit.Text != shownTexts[edit])
                    {
                        e.Handled = ShowList(edit) || standalone;
                    }
                    break;
                case Keys.F4:
                    ShowList(edit);
                    e.Handled = true;
                    break;
                case Keys.Down:
                case Keys.Up:
                    if (listShown)
                    {
                        popup.MoveHighlight(e.KeyCode == Keys.Down ? 1 : -1);
                        e.Handled = true;
                    }
                    break;
                case Keys.Escape:
                    if (listShown)
                    {
                        HidePopup();
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>After a key that changed the text, shows the rows matching the new text.</summary>
        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            BaseEdit edit = (BaseEdit)sender;
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down
                || e.KeyCode == Keys.F4 || e.KeyCode == Keys.Tab)
            {
                return;
            }
            bool listShown = popup != null && popup.Visible;
            if (edit.Text != shownTexts[edit] && (!listShown || edit.Text != (string)popup.Tag))
            {
                ShowList(edit);
            }
        }

        /// <summary>Shows the rows matching the editor's text; false when there are none.</summary>
        private bool ShowList(BaseEdit edit)
        {
            string text = edit.Text;
            DataTable rows = manager.Associate(mode, text, conditions);
            if (rows == null || rows.Rows.Count == 0)
            {
                HidePopup();
                return false;
            }
            if (popup == null || popup.IsDisposed)
            {
                popup = new AssociatePopup();
                popup.Picked += (sender, e) =>
                {
                    if (popup.SelectedRow != null)
                    {
                        Pick(popEdit, popup.SelectedRow);
                    }
                };
            }
            popup.Tag = text;
            popup.ShowRows(edit, rows);
            return true;
        }

        private void Pick(BaseEdit edit, DataRow row)
        {
            HidePopup();
            string value = row.Table.Columns.Contains(valueColumn) ? Convert.ToString(row[valueColumn]) : string.Empty;
            shownTexts[edit] = value;
            edit.EditValue = value;
            popEdit = edit;
            Associated?.Invoke(new AssociateEventArgs(row, AssociateStateEnum.OK, edit));
        }

        private void HidePopup()
        {
            if (popup != null && popup.Visible)
            {
                popup.Hide();
            }
        }

        /// <summary>The column of a picked row that the editor shows.</summary>
        private static string ValueColumn(string key, AssociateModeEnum mode)
        {
            if (key.EndsWith("Name"))
            {
                return "Name";
            }
            if (key.EndsWith("No"))
            {
                return "No";
            }
            if (key.EndsWith("BarCode"))
            {
                return "BarCode";
            }
            switch (mode)
            {
                case AssociateModeEnum.Name:
                case AssociateModeEnum.QSM_CTF_TYPE_NAME:
                case AssociateModeEnum.简码配置索证物品选择名称:
                case AssociateModeEnum.简码配置物品名称选择:
                case AssociateModeEnum.CTFGoodsName:
                    return "Name";
                case AssociateModeEnum.简码配置货号选择:
                case AssociateModeEnum.CTFGoodsNo:
                    return "No";
                case AssociateModeEnum.简码配置条码选择:
                case AssociateModeEnum.CTFGoodsBar:
                    return "BarCode";
                default:
                    return "Code";
            }
        }
    }
}
