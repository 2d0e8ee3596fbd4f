/*
 * Handles the mouse, toolbar and check-box events of the certificate bill form. The bbisupp,
 * bbiCategory and bbiGoods toolbar handlers pick one of three detail layouts by setting frmType,
 * their Down states and control visibility, then call GoodsAssociate, SetGoodsAssociateConditions
 * and NewCTFBill in that order. Those Down states later decide which view gvDetail_MouseDown
 * hit-tests, and that handler sets the shared ReadOnly flags of columns and date editors from the
 * clicked row. Clicking a bill in gvBill passes it to ChangeUpdateBill while gvDetail's change
 * handler is detached. Edits elsewhere raise gChangeSign unless gInsertSign is set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Galvilix.Common.OptReturn;
using LANVELIN.WinClient.Common;
using LANVELIN.WinClient.Common.AssociateControl;

using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraEditors;
using Galvilix.Model.Common;

using Galvilix.Model.QSM;
using System.Reflection.Emit;

namespace LANVELIN.WinClient
{
    /// <summary>
    /// 证照
    /// 功能描述：此面板界面业务逻辑实现。
    /// </summary>
    public partial class FrmCTFBill : BaseForm
    {
        /// <summary>
        /// Because gvDetail's CalcHitInfo result is assigned to a LayoutViewHitInfo, gvDetail is a
        /// layout view too. All the ReadOnly flags set below belong to columns and repository
        /// editors shared by every row, so after each click they follow the row that was clicked
        /// last.
        /// </summary>
        private void gvDetail_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                LayoutViewHitInfo hitInfo = new LayoutViewHitInfo();
                // The toolbar mode chooses the view to hit-test: gvDetail when bbisupp is down,
                // layoutView3 when bbiCategory is down, and otherwise layoutView1, which is the
                // case in goods mode.
                ColumnView view = this.layoutView1;
                if (bbisupp.Down)
                {
                    view = gvDetail;
                    hitInfo = gvDetail.CalcHitInfo(new Point(e.X, e.Y));
                }
                else if (bbiCategory.Down)
                {
                    view = this.layoutView3;
                    hitInfo = this.layoutView3.CalcHitInfo(new Point(e.X, e.Y));
                }
                else
                {
                    hitInfo = this.layoutView1.CalcHitInfo(new Point(e.X, e.Y));
                }

                // A negative row handle means the click did not land on a data row. Such clicks
                // skip every rule below, so the ReadOnly flags keep whatever the previous row set.
                if (hitInfo.RowHandle >= 0)
                {
                    CTFBillDetailInfo detailInfo = view.GetRow(hitInfo.RowHandle) as CTFBillDetailInfo;
                    // The reviewed-row prompt only appears while askIfReviewed is non-zero. Setting askIfReviewed to 0
                    // before the question means it is asked at most once until askIfReviewed is set again
                    // elsewhere.
                    if (askIfReviewed != 0)
                    {
                        if (detailInfo.Istrue)
                        {
                            askIfReviewed = 0;
                            // If the user does not confirm, the reviewed row is dropped. When it
                            // is the only detail row, NewCTFBill resets the whole bill; otherwise
                            // only that row is removed. ResetBindings(true) runs in both outcomes,
                            // including after a confirmation, so the bound views reread
                            // bsCTFBillDetail.
                            DialogResult dialogResult = XtraMessageBox.ShowQuestionMessage("该商品证照已做过审核,是否继续？");
                            if (dialogResult != DialogResult.OK)
                            {
                                if (bsCTFBillDetail.Count == 1)
                                {
                                    NewCTFBill();
                                }
                                else
                                {
                                    bsCTFBillDetail.Remove(detailInfo);
                                }
                            }
                            bsCTFBillDetail.ResetBindings(true);
                        }
                    }

                    if (detailInfo != null)
                    {
                        // For a "税务登记证" row, clicking the end-date or valid-until item shows the
                        // unlimited-term message. Its three date columns are then locked in every
                        // layout. Any other certificate type unlocks them again.
                        if (detailInfo.CTFTypeName == "税务登记证")
                        {
                            // The match uses the layout items' CustomizationFormText captions. If
                            // these captions are renamed in the designer, the message stops
                            // appearing, while the locking below still happens.
                            if (hitInfo.LayoutItem.CustomizationFormText == "证照结束日期" || hitInfo.LayoutItem.CustomizationFormText == "有效期至")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("该证照无限期");
                            }
                            colCTFGrantDate2.OptionsColumn.ReadOnly = true;
                            colCTFEndDate1.OptionsColumn.ReadOnly = true;
                            layoutViewColumn34.OptionsColumn.ReadOnly = true;
                        }
                        else
                        {
                            colCTFGrantDate2.OptionsColumn.ReadOnly = false;
                            colCTFEndDate1.OptionsColumn.ReadOnly = false;
                            layoutViewColumn34.OptionsColumn.ReadOnly = false;
                        }
                        // In goods mode the yearly-audit date columns always stay editable. In
                        // supplier and category modes they are locked when IsNeedAudit is 0, and a
                        // click on the "发证日期" or "年审日期" item shows the no-annual-audit message.
                        if (!bbiGoods.Down)
                        {
                            if (detailInfo.IsNeedAudit == 0)
                            {
                                if (hitInfo.LayoutItem.CustomizationFormText == "发证日期" || hitInfo.LayoutItem.CustomizationFormText == "年审日期")
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("该证照不存在年审");
                                }
                                colYAuditDate.OptionsColumn.ReadOnly = true;
                                colYAuditDate1.OptionsColumn.ReadOnly = true;
                                layoutViewColumn31.OptionsColumn.ReadOnly = true;
                            }
                            else
                            {
                                colYAuditDate.OptionsColumn.ReadOnly = false;
                                colYAuditDate1.OptionsColumn.ReadOnly = false;
                                layoutViewColumn31.OptionsColumn.ReadOnly = false;
                            }
                        }
                        else
                        {
                            colYAuditDate.OptionsColumn.ReadOnly = false;
                            colYAuditDate1.OptionsColumn.ReadOnly = false;
                            layoutViewColumn31.OptionsColumn.ReadOnly = false;
                        }
                    }
                    // An approved row ("审核通过") locks code, remark, type, goods and barcode columns
                    // in all three layouts. It also locks six repository date editors. A
                    // repository item's ReadOnly applies to every column that uses that editor,
                    // not only to this row.
                    if (detailInfo.AuditeSignst == "审核通过")
                    {
                        colCTFCode.OptionsColumn.ReadOnly = true;
                        repositoryItemDateEdit1.ReadOnly = true;
                        repositoryItemDateEdit6.ReadOnly = true;
                        colCTFRemark.OptionsColumn.ReadOnly = true;
                        colCTFTypeName.OptionsColumn.ReadOnly = true;
                        colCTFCode1.OptionsColumn.ReadOnly = true;
                        repositoryItemDateEdit3.ReadOnly = true;
                        repositoryItemDateEdit2.ReadOnly = true;
                        colCTFRemark1.OptionsColumn.ReadOnly = true;
                        colCTFTypeName1.OptionsColumn.ReadOnly = true;
                        colGoodsCode.OptionsColumn.ReadOnly = true;
                        colGoodsName.OptionsColumn.ReadOnly = true;
                        colBaseBarCode.OptionsColumn.ReadOnly = true;
                        colCTFCode2.OptionsColumn.ReadOnly = true;
                        repositoryItemDateEdit4.ReadOnly = true;
                        repositoryItemDateEdit7.ReadOnly = true;
                        colCTFRemark2.OptionsColumn.ReadOnly = true;
                        colCTFTypeName2.OptionsColumn.ReadOnly = true;
                        colGoodsCode1.OptionsColumn.ReadOnly = true;
                        colGoodsName1.OptionsColumn.ReadOnly = true;
                        layoutViewColumn37.OptionsColumn.ReadOnly = true;
                        layoutViewColumn38.OptionsColumn.ReadOnly = true;
                        layoutViewColumn36.OptionsColumn.ReadOnly = true;
                    }
                    else
                    {
                        // For a row that is not approved, the first block unlocks everything
                        // except layoutViewColumn36 to 38. The nested check then decides those
                        // three together with the type and goods columns. Example: QualityString
                        // "必备" with Isdelete 1 leaves code, remark and dates editable but fixes
                        // the certificate type and goods identity; any other combination unlocks
                        // them all.
                        colCTFCode.OptionsColumn.ReadOnly = false;
                        repositoryItemDateEdit1.ReadOnly = false;
                        repositoryItemDateEdit6.ReadOnly = false;
                        colCTFRemark.OptionsColumn.ReadOnly = false;
                        colCTFTypeName.OptionsColumn.ReadOnly = false;
                        colCTFCode1.OptionsColumn.ReadOnly = false;
                        repositoryItemDateEdit3.ReadOnly = false;
                        repositoryItemDateEdit2.ReadOnly = false;
                        colCTFRemark1.OptionsColumn.ReadOnly = false;
                        colCTFTypeName1.OptionsColumn.ReadOnly = false;
                        colGoodsCode.OptionsColumn.ReadOnly = false;
                        colGoodsName.OptionsColumn.ReadOnly = false;
                        colBaseBarCode.OptionsColumn.ReadOnly = false;
                        colCTFCode2.OptionsColumn.ReadOnly = false;
                        repositoryItemDateEdit4.ReadOnly = false;
                        repositoryItemDateEdit7.ReadOnly = false;
                        colCTFRemark2.OptionsColumn.ReadOnly = false;
                        colCTFTypeName2.OptionsColumn.ReadOnly = false;
                        colGoodsCode1.OptionsColumn.ReadOnly = false;
                        colGoodsName1.OptionsColumn.ReadOnly = false;
                        if (detailInfo.QualityString == "必备" && detailInfo.Isdelete == 1)
                        {
                            colCTFTypeName.OptionsColumn.ReadOnly = true;
                            colCTFTypeName1.OptionsColumn.ReadOnly = true;
                            colGoodsCode.OptionsColumn.ReadOnly = true;
                            colGoodsName.OptionsColumn.ReadOnly = true;
                            colBaseBarCode.OptionsColumn.ReadOnly = true;
                            layoutViewColumn37.OptionsColumn.ReadOnly = true;
                            layoutViewColumn38.OptionsColumn.ReadOnly = true;
                            layoutViewColumn36.OptionsColumn.ReadOnly = true;
                        }
                        else
                        {
                            colCTFTypeName.OptionsColumn.ReadOnly = false;
                            colCTFTypeName1.OptionsColumn.ReadOnly = false;
                            colGoodsCode.OptionsColumn.ReadOnly = false;
                            colGoodsName.OptionsColumn.ReadOnly = false;
                            colBaseBarCode.OptionsColumn.ReadOnly = false;
                            layoutViewColumn37.OptionsColumn.ReadOnly = false;
                            layoutViewColumn38.OptionsColumn.ReadOnly = false;
                            layoutViewColumn36.OptionsColumn.ReadOnly = false;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Exceptions raised anywhere in the rules above are shown in a message box and are
                // not rethrown to the grid.
                XtraMessageBox.Show(ex);
            }
        }

        private void gvBill_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Only a left click on a bill row loads that bill. Any other button, or a click outside
        /// the rows, still detaches and reattaches the handler but does nothing else.
        /// </summary>
        private void gvBill_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                //监听明细gvDetail单元格值变化的事件方法gvDetail_CellValueChanged，解除绑定
                this.gvDetail.CellValueChanged -= new CellValueChangedEventHandler(gvDetail_CellValueChanged);
                if (e.Button == MouseButtons.Left)
                {
                    //首先将列表控件的值保存到数据集bsCTFBill中
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gvBill.CalcHitInfo(new Point(e.X, e.Y));
                    // CloseEditor commits a pending in-cell edit of gvBill before another bill is
                    // read.
                    gvBill.CloseEditor();

                    // CURRENTYM first holds the server date formatted as six digits, year then
                    // month. It is replaced by the QSM system parameter CURRENTYM when
                    // GetSystemParameters succeeds.
                    string CURRENTYM = managerSys.GetCurrentDate("QSM").ToString("yyyyMM");    //再从服务器SYSConfigInfo表中读取当前年月
                    IList paralist = new ArrayList();
                    paralist.Add("CURRENTYM");
                    OperateReturnInfo result = managerSys.GetSystemParameters("QSM", paralist);
                    if (result.ReturnCode == (int)ExecuteResult.Success)
                    {
                        CURRENTYM = ((SystemParameterInfo)(result.ReturnInfo as IDictionary)["CURRENTYM"]).SystemParameterValue;
                    }
                    else
                    {
                        // If this throws, the catch below shows the error and the event is hooked
                        // back on in finally.
                        throw new Exception(result.ReturnInfo.ToString());
                    }

                    //读取点击左键那行的单据数据
                    if (hitInfo.RowHandle >= 0)
                    {
                        // The using block closes the wait dialog even when ChangeUpdateBill
                        // throws. The exception then reaches the catch below.
                        using (WaitDialogForm dlg = new WaitDialogForm("正在读取单据，请稍候..."))
                        {
                            // The grid row handle is used directly as the position in bsCTFBill.
                            CTFBillInfo ctfBill = bsCTFBill[hitInfo.RowHandle] as CTFBillInfo;
                            // BillYM is the first six characters of BillNumber. A BillNumber
                            // shorter than six characters makes Substring throw, which ends in the
                            // message box below.
                            ctfBill.BillYM = ctfBill.BillNumber.Substring(0, 6);

                            //下面的代码块为保存之前未保存的修改
                            if (bsCurrentCTFBill.Current != null)
                            {
                                CTFBillInfo currentctfBill = bsCurrentCTFBill.Current as CTFBillInfo;
                                for (int i = 0; i < currentctfBill.Detail.Count; i++)
                                {
                                    CTFBillDetailInfo detailInfo = currentctfBill.Detail[i] as CTFBillDetailInfo;
                                    IList statelistPicpath = new ArrayList();
                                    IList statelistPicRemark = new ArrayList();
                                    statelistPicpath.Clear();
                                    statelistPicRemark.Clear();
                                    for (int k = 0; k < detailInfo.PicDetail.Count; k++)
                                    {
                                        CTFBillPicDetailInfo PicdetailInfo = detailInfo.PicDetail[k] as CTFBillPicDetailInfo;
                                        statelistPicpath.Add(PicdetailInfo.PicPath);
                                        statelistPicRemark.Add(PicdetailInfo.PicRemark);
                                        if (statelistPicpath != this.PicPath)
                                        {
                                            this.gChangeSign = true;
                                        }
                                        if (statelistPicRemark != this.PicRemark)
                                        {
                                            this.gChangeSign = true;
                                        }
                                    }
                                }

                                if (this.gInsertSign || this.gChangeSign)
                                {
                                    ChangeUpdateBill(ctfBill);
                                }
                                else
                                {
                                    ChangeUpdateBill(ctfBill);
                                }
                            }
                            else
                            {
                                ChangeUpdateBill(ctfBill);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
            finally
            {
                //监听明细gvDetail单元格值变化的事件方法gvDetail_CellValueChanged，重新绑定
                this.gvDetail.CellValueChanged += new CellValueChangedEventHandler(gvDetail_CellValueChanged);
            }
        }

        private void bbiWindow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The dock manager and the clicked bar item are handed to ActiveCurrentDockPannel.
                // Any failure there is shown instead of propagated.
                ActiveCurrentDockPannel(dockManager1, sender);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        private void GoodsShowEditor(GridView target, BindingSource bs)
        {
        }

        /// <summary>
        /// 设置具体商品关联的关联条件
        /// </summary>
        private void SetGoodsAssociateConditions(string supplierCode)
        {
            // Writes the given supplier code under the SupplierCode key of both goods lookups. The
            // category and goods toolbar handlers pass peSuppCode.Text, so goods suggestions are
            // limited to the supplier currently entered.
            try
            {
                associateGoodsCode.CurrentConditions[AssociateConditionEnum.SupplierCode.ToString()] = supplierCode;
                associateGoodsName.CurrentConditions[AssociateConditionEnum.SupplierCode.ToString()] = supplierCode;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 控制编辑框可录入
        /// </summary>
        void gvDetail_ShownEditor(object sender, EventArgs e)
        {
            // The sender is cast with "as", so GoodsShowEditor receives null when the event comes
            // from something other than a GridView. It always gets the detail binding source.
            try
            {
                //控制gvDetail中的编辑框代码可录入
                GoodsShowEditor(sender as GridView, bsCTFBillDetail);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        private void bbiIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The loader dialog receives AssociateManager and the current frmType. Rows are added
            // only when the user closes it with OK and it produced a non-null Dt. There is no try
            // block here, unlike the other handlers.
            using (FrmLoadCTFGoodsSet frm = new FrmLoadCTFGoodsSet(AssociateManager, frmType))
            {
                if (frm.ShowDialog(this) == DialogResult.OK && frm.Dt != null)
                {
                    AddLoadedCards(frm.Dt);
                }
            }
        }

        /// <summary>
        /// While gInsertSign is set, the bill is new and already counts as unsaved. Cell edits
        /// therefore raise gChangeSign only when an existing bill is being edited.
        /// </summary>
        private void gvCTFSub_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (!this.gInsertSign)
                {
                    this.gChangeSign = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// This handler is detached by gvBill_MouseDown while a bill is being loaded. Values
        /// written into gvDetail during loading therefore do not raise gChangeSign.
        /// </summary>
        private void gvDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (!this.gInsertSign)
                {
                    this.gChangeSign = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// Any mouse down on the picture view counts as a change for an existing bill, whether or
        /// not a value is then edited.
        /// </summary>
        private void gvPic_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!this.gInsertSign)
                {
                    this.gChangeSign = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        private void FrmCTFBill_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Clicking the "图片说明" column makes lvPic editable, and clicking any other column makes it
        /// read-only. A click that hits no column leaves Editable as it was.
        /// </summary>
        private void gcPic_MouseDown(object sender, MouseEventArgs e)
        {
            //一定要将GridControl所在的区域范围设置到能点击到列标题的范围（一旦不能点击到还是无法实现外观上的设置）
            DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo hitInfo = lvPic.CalcHitInfo(e.X, e.Y);    //当点击列标题时 hitinfo.rowhandle可取-2147483648（就是所谓的命中到相应区域及列标题）
            if (hitInfo.Column != null)
            {
                if (hitInfo.Column.Caption == "图片说明")
                {
                    lvPic.OptionsBehavior.Editable = true;
                }
                else
                {
                    lvPic.OptionsBehavior.Editable = false;
                }
            }
        }

        private void cedl_CheckedChanged(object sender, EventArgs e)
        {
            // If an agent/manufacturer entry was chosen, switching the enterprise nature discards
            // the detail rows. It leaves a single fresh row from NewARowInCTFBillDetail and clears
            // the combo text.
            if (cbAgentmadestring.Text != "")
            {
                bsCTFBillDetail.Clear();
                bsCTFBillDetail.Add(NewARowInCTFBillDetail());
                cbAgentmadestring.Text = "";
            }
            // cedl and cesc are kept opposite. Unchecking cedl checks cesc and writes
            // EnterpriseNature 0; checking it checks cedlzj, unchecks cesc and writes 1. Setting
            // cesc.Checked can raise cesc_CheckedChanged, which sets cedl to the value it already
            // has. If CheckedChanged is raised only on a real change, the pair stops after one
            // round and both handlers write the same EnterpriseNature.
            if (cedl.Checked == false)
            {
                cesc.Checked = true;
                // Only when frmType is "1" are cedlzj and cedlsc shown or hidden here. In the
                // other modes their visibility is left to the toolbar handlers.
                if (frmType == "1")
                {
                    this.cedlzj.Visible = false;
                    this.cedlsc.Visible = false;
                    this.cbAgentmadestring.Visible = false;
                }

                // The value is written to whichever detail row is current in bsCTFBillDetail.
                // After the reset above, that is the fresh row.
                CTFBillDetailInfo detailInfo = bsCTFBillDetail.Current as CTFBillDetailInfo;
                detailInfo.EnterpriseNature = 0;
            }
            else
            {
                cedlzj.Checked = true;
                cesc.Checked = false;
                if (frmType == "1")
                {
                    this.cedlzj.Visible = true;
                    this.cedlsc.Visible = true;
                    this.cbAgentmadestring.Visible = false;
                }

                CTFBillDetailInfo detailInfo = bsCTFBillDetail.Current as CTFBillDetailInfo;
                detailInfo.EnterpriseNature = 1;
            }
        }

        private void cesc_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAgentmadestring.Text != "")
            {
                bsCTFBillDetail.Clear();
                bsCTFBillDetail.Add(NewARowInCTFBillDetail());
                cbAgentmadestring.Text = "";
            }
            // This is the mirror of cedl_CheckedChanged. An unchecked cesc means cedl is checked
            // and EnterpriseNature is 1; a checked cesc means 0.
            if(cesc.Checked == false)
            {
                cedl.Checked = true;
                if (frmType == "1")
                {
                    this.cedlzj.Visible = true;
                    this.cedlsc.Visible = true;
                    this.cbAgentmadestring.Visible = false;
                }
                CTFBillDetailInfo detailInfo = bsCTFBillDetail.Current as CTFBillDetailInfo;
                detailInfo.EnterpriseNature = 1;
            }
            else
            {
                cedl.Checked = false;
                if (frmType == "1")
                {
                    this.cedlzj.Visible = false;
                    this.cedlsc.Visible = false;
                    this.cbAgentmadestring.Visible = false;
                }
                CTFBillDetailInfo detailInfo = bsCTFBillDetail.Current as CTFBillDetailInfo;
                detailInfo.EnterpriseNature = 0;
            }
        }

        private void gvDetail_Click(object sender, EventArgs e)
        {
        }

        private void bbisupp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (WaitDialogForm dlg = new WaitDialogForm("正在打开模块，请稍候..."))
            {
                // After show() runs, the enterprise-nature label and the two check boxes are made
                // visible, because the category and goods handlers hide them.
                show();
                this.labelControl5.Visible = true;
                this.cedl.Visible = true;
                this.cesc.Visible = true;
            }
        }

        private void bbiCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (WaitDialogForm dlg = new WaitDialogForm("正在打开模块，请稍候..."))
            {
                // Setting cedl.Checked raises cedl_CheckedChanged if the value changes, while
                // frmType still has its previous value. For example, coming from frmType "1" with
                // cedl unchecked, that handler shows cedlzj and cedlsc and writes EnterpriseNature
                // 1. The lines below then set frmType to "0" and hide them again.
                cedl.Checked = true;
                this.labelControl7.Visible = true;
                this.peCategoryCode.Visible = true;
                meGoods.Text = "分类";
                frmType = "0";
                // Leaving only bbiCategory down makes gvDetail_MouseDown hit-test layoutView3, the
                // view in gcDetail3, which is shown filling the panel.
                bbisupp.Down = false;
                bbiCategory.Down = true;
                bbiGoods.Down = false;
                labelControl7.Text = "商品分类:";
                cbAgentmadestring.Text = "";
                this.gcDetail1.Visible = false;
                this.gcDetail2.Visible = false;
                this.gcDetail3.Visible = true;
                this.gcDetail3.Dock = DockStyle.Fill;

                this.labelControl5.Visible = false;
                this.cedl.Visible = false;
                this.cesc.Visible = false;

                this.cedlzj.Visible = false;
                this.cedlsc.Visible = false;
                this.cbAgentmadestring.Visible = false;

                // The supplier condition goes to the goods-code, goods-name and general goods
                // lookups after GoodsAssociate(moduleFlags). NewCTFBill then starts an empty bill,
                // and peCategoryCode shows a blue prompt to press Enter.
                GoodsAssociate(moduleFlags);
                SetGoodsAssociateConditions(peSuppCode.Text);
                associateGoods.CurrentConditions[AssociateConditionEnum.SupplierCode.ToString()] = peSuppCode.Text;

                NewCTFBill();
                peCategoryCode.Text = "请点击此处回车";
                peCategoryCode.ForeColor = Color.Blue;
            }
        }

        private void bbiGoods_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            using (WaitDialogForm dlg = new WaitDialogForm("正在打开模块，请稍候..."))
            {
                cedl.Checked = true;
                this.labelControl7.Visible = true;
                this.peCategoryCode.Visible = true;
                // meGoods.Text "商品" is what GoodsCTFTypeAssociate checks to pick its lookup modes.
                // Leaving only bbiGoods down sends gvDetail_MouseDown to layoutView1 and keeps the
                // audit-date columns editable.
                this.meGoods.Text = "商品";
                frmType = "0";
                bbisupp.Down = false;
                bbiCategory.Down = false;
                bbiGoods.Down = true;
                labelControl7.Text = "具体商品";
                this.gcDetail2.Visible = false;
                this.gcDetail3.Visible = false;
                this.gcDetail1.Visible = true;
                this.gcDetail1.Dock = DockStyle.Fill;
                this.cbAgentmadestring.Text = "";

                this.cedlzj.Visible = false;
                this.cedlsc.Visible = false;
                this.cbAgentmadestring.Visible = false;

                this.labelControl5.Visible = false;
                this.cedl.Visible = false;
                this.cesc.Visible = false;
                GoodsAssociate(moduleFlags);
                SetGoodsAssociateConditions(peSuppCode.Text);
                this.associateGoods.CurrentConditions[AssociateConditionEnum.SupplierCode.ToString()] = peSuppCode.Text;

                NewCTFBill();
                peCategoryCode.Text = "请点击此处回车";
                peCategoryCode.ForeColor = Color.Blue;
            }
        }

        private void GoodsCTFTypeAssociate(string GoodsCode)
        {
            // Each call builds new code and name lookups filtered by GoodsCode, both raising
            // AbstractassociateGoodsCTFTypeCodeEventHandler. Outside goods mode both use
            // QSM_CTF_TYPE_C_BY_GOODS and are bound to the plain and "1" columns plus
            // layoutViewColumn36. In goods mode the code lookup uses QSM_CTF_TYPE_C_N and the name
            // lookup QSM_CTF_TYPE_NAME. These are bound to the plain, "1" and "2" columns, so
            // layoutViewColumn36 keeps its previous editor there.
            if (meGoods.Text != "商品")
            {
                associateGoodsCTFTypeCode = new GridAssociate("QSM", "gdCTFTypeCode", AssociateManager, Galvilix.Model.Common.AssociateModeEnum.QSM_CTF_TYPE_C_BY_GOODS, null);
                associateGoodsCTFTypeCode.Mask.ShowPlaceHolders = false;
                associateGoodsCTFTypeCode.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateGoodsCTFTypeCodeEventHandler);
                associateGoodsCTFTypeName = new GridAssociate("QSM", "gdCTFTypeName", AssociateManager, Galvilix.Model.Common.AssociateModeEnum.QSM_CTF_TYPE_C_BY_GOODS, null);
                associateGoodsCTFTypeName.Mask.ShowPlaceHolders = false;
                associateGoodsCTFTypeName.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateGoodsCTFTypeCodeEventHandler);
                this.associateGoodsCTFTypeCode.CurrentConditions.Add(AssociateConditionEnum.GoodsCode.ToString(), GoodsCode);
                this.associateGoodsCTFTypeName.CurrentConditions.Add(AssociateConditionEnum.GoodsCode.ToString(), GoodsCode);
                //两个编辑框保持关联
                this.colCTFTypeCode.ColumnEdit = associateGoodsCTFTypeCode;
                this.colCTFTypeName.ColumnEdit = associateGoodsCTFTypeName;
                colCTFTypeCode1.ColumnEdit = associateGoodsCTFTypeCode;
                colCTFTypeName1.ColumnEdit = associateGoodsCTFTypeName;
                layoutViewColumn36.ColumnEdit = associateGoodsCTFTypeName;
            }
            else
            {
                associateGoodsCTFTypeCode = new GridAssociate("QSM", "gdCTFTypeCode", AssociateManager, Galvilix.Model.Common.AssociateModeEnum.QSM_CTF_TYPE_C_N, null);
                associateGoodsCTFTypeCode.Mask.ShowPlaceHolders = false;
                associateGoodsCTFTypeCode.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateGoodsCTFTypeCodeEventHandler);
                associateGoodsCTFTypeName = new GridAssociate("QSM", "gdCTFTypeName", AssociateManager, Galvilix.Model.Common.AssociateModeEnum.QSM_CTF_TYPE_NAME, null);
                associateGoodsCTFTypeName.Mask.ShowPlaceHolders = false;
                associateGoodsCTFTypeName.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateGoodsCTFTypeCodeEventHandler);
                this.associateGoodsCTFTypeCode.CurrentConditions.Add(AssociateConditionEnum.GoodsCode.ToString(), GoodsCode);
                this.associateGoodsCTFTypeName.CurrentConditions.Add(AssociateConditionEnum.GoodsCode.ToString(), GoodsCode);
                //两个编辑框保持关联
                this.colCTFTypeCode.ColumnEdit = associateGoodsCTFTypeCode;
                this.colCTFTypeName.ColumnEdit = associateGoodsCTFTypeName;
                colCTFTypeCode1.ColumnEdit = associateGoodsCTFTypeCode;
                colCTFTypeName1.ColumnEdit = associateGoodsCTFTypeName;
                colCTFTypeCode2.ColumnEdit = associateGoodsCTFTypeCode;
                colCTFTypeName2.ColumnEdit = associateGoodsCTFTypeName;
            }
        }
    }
}
