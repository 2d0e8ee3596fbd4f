using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Galvilix.Common.OptReturn;
using Galvilix.Model.QSM;

namespace LANVELIN.WinClient
{
    /// <summary>
    /// The two handlers the designer wires that the other parts lack: 删除 and Enter on the
    /// manufacturer name.
    /// </summary>
    public partial class FrmCTFBill : BaseForm
    {
        /// <summary>
        /// 删除: after a confirmation deletes the open bill (a saved one from the database with its
        /// details, extra fields and pictures), then reloads the list and starts a new bill.
        /// </summary>
        private void bbidelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CTFBillInfo bill = bsCurrentCTFBill.Current as CTFBillInfo;
                if (bill == null)
                {
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除当前单据吗?", "SRP提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                if (!bill.IsNewBill)
                {
                    OperateReturnInfo result = cTFBillManager.DeleteCTFBill(bill);
                    if (result.ReturnCode != (int)ExecuteResult.Success)
                    {
                        XtraMessageBox.Show(result);
                        return;
                    }
                }
                LoadCTFBill();
                LoadCTFCount();
                NewCTFBill();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// Enter on the manufacturer name (代理的生产商证照): loads that manufacturer's certificate
        /// cards for the supplier as 供应商 does for the supplier itself (show() reads the name from
        /// cbAgentmadestring), keeping 代理的生产商证照 ticked.
        /// </summary>
        private void cbAgentmadestring_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || !cedlsc.Checked || cbAgentmadestring.Text == "")
            {
                return;
            }
            cedlzj.CheckedChanged -= cedlzj_CheckedChanged;
            cedlsc.CheckedChanged -= cedlsc_CheckedChanged;
            try
            {
                show();
                cedlzj.Checked = false;
                cedlsc.Checked = true;
                cbAgentmadestring.Visible = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
            finally
            {
                cedlzj.CheckedChanged += cedlzj_CheckedChanged;
                cedlsc.CheckedChanged += cedlsc_CheckedChanged;
            }
        }
    }
}
