using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Galvilix.Common.OptReturn;
using Galvilix.Model.QSM;

namespace LANVELIN.WinClient
{
    /// <summary>
    /// 删除, Enter on the manufacturer name and the bill's remark, the cards 调入 adds, and the
    /// extra fields of auto-filled cards.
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

        /// <summary>The user's edit of the bill's remark (not the binding showing it) marks an existing bill changed, as editing a card does.</summary>
        private void reRemark_EditValueChanged(object sender, EventArgs e)
        {
            if (!gInsertSign && reRemark.ContainsFocus)
            {
                gChangeSign = true;
            }
        }

        /// <summary>
        /// 调入: adds one card per certificate type of the rows FrmLoadCTFGoodsSet returns (stored
        /// query 5001) that the bill has not got yet for the same goods, as the auto-fills add them:
        /// the type with its mapping's 证照性质 and yearly audit, its extra fields, and the stored
        /// certificate's code, dates, remark, field values and pictures.
        /// </summary>
        private void AddLoadedCards(DataTable rows)
        {
            try
            {
                CTFBillInfo bill = bsCurrentCTFBill.Current as CTFBillInfo;
                foreach (DataRow row in rows.Rows)
                {
                    string type = Convert.ToString(row["CTFTypeCode"]);
                    string goods = rows.Columns.Contains("GoodsCode") ? Convert.ToString(row["GoodsCode"]) : string.Empty;
                    bool onBill = false;
                    foreach (CTFBillDetailInfo other in bsCTFBillDetail.List)
                    {
                        onBill |= other.CTFTypeCode == type && other.GoodsCode == goods;
                    }
                    if (type == string.Empty || onBill)
                    {
                        continue;
                    }
                    CTFBillDetailInfo card = bsCTFBillDetail[bsCTFBillDetail.Count - 1] as CTFBillDetailInfo;
                    if (card.CTFTypeCode != string.Empty)
                    {
                        bsCTFBillDetail.Position = bsCTFBillDetail.Count - 1;
                        card = NewARowInCTFBillDetail();
                        bsCTFBillDetail.Add(card);
                    }
                    card.OptTypets = "修改";
                    card.CTFTypeCode = type;
                    card.CTFTypeName = Convert.ToString(row["CTFTypeName"]);
                    card.IsNeedAudit = Convert.ToInt32(row["IsNeedAudit"]);
                    card.GoodsCode = goods;
                    card.GoodsName = rows.Columns.Contains("GoodsName") ? Convert.ToString(row["GoodsName"]) : string.Empty;
                    card.GoodsNo = rows.Columns.Contains("GoodsNo") ? Convert.ToString(row["GoodsNo"]) : string.Empty;
                    card.BaseBarCode = rows.Columns.Contains("BaseBarCode") ? Convert.ToString(row["BaseBarCode"]) : string.Empty;
                    card.SupplierCode = peSuppCode.Text;
                    card.EnterpriseNature = cedl.Checked ? 1 : 0;
                    CTFTypeMappingInfo mapping = frmType == "1"
                        ? cTFBillManager.LoadCTFTypeMappingInfo(type, 1, 1)
                        : cTFBillManager.LoadCTFTypeMappingInfo(type, 0, meGoods.Text == "商品" ? 1 : 0);
                    if (mapping != null)
                    {
                        card.Quality = mapping.Quality;
                        card.IsNeedAudit = mapping.IsNeedAudit;
                    }
                    BuildSubDetail(card);
                    foreach (CTFInfo stored in cTFBillManager.LoadCTFInfos(peSuppCode.Text, goods, type, cbAgentmadestring.Text, bill.IsGood))
                    {
                        card.YAuditDate = stored.YAuditDate;
                        card.CTFEndDate = stored.CTFEndDate;
                        card.CTFRemark = stored.CTFRemark;
                        card.CTFCode = stored.CTFCode;
                        foreach (CTFBillSubDetailInfo value in card.SJdetail)
                        {
                            foreach (CTFSubInfo storedValue in stored.SJDetail)
                            {
                                if (storedValue.InfoID == value.InfoID)
                                {
                                    value.InfoData = storedValue.InfoData;
                                }
                            }
                        }
                        card.PicDetail.Clear();
                        foreach (CTFPicInfo storedPicture in stored.PicDetail)
                        {
                            CTFBillPicDetailInfo picture = new CTFBillPicDetailInfo();
                            picture.PicPath = storedPicture.PicPath;
                            picture.PicRemark = storedPicture.PicRemark;
                            picture.PicSequence = storedPicture.PicSequence;
                            card.PicDetail.Add(picture);
                        }
                    }
                    Hashtable bytes = cTFBillManager.PicMinDetail(card);
                    foreach (CTFBillPicDetailInfo picture in card.PicDetail)
                    {
                        picture.Bt = (byte[])bytes[picture.PicSequence];
                        if (picture.Bt != null)
                        {
                            using (MemoryStream stream = new MemoryStream(picture.Bt))
                            using (Bitmap full = new Bitmap(stream))
                            {
                                picture.Pic = new Bitmap(full, 170, 156);
                            }
                            picture.IsNewPic = false;
                        }
                    }
                    if (card.PicDetail.Count == 1 && ((CTFBillPicDetailInfo)card.PicDetail[0]).Pic != null)
                    {
                        card.Pic = new Bitmap(((CTFBillPicDetailInfo)card.PicDetail[0]).Pic, 100, 60);
                    }
                    else if (card.PicDetail.Count > 1)
                    {
                        card.Pic = new Bitmap(peVisible.Image, 100, 60);
                    }
                }
                bsCTFBillDetail.ResetBindings(false);
                gvDetail_FocusedRowChanged(null, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(int.MinValue, bsCTFBillDetail.Position));
                if (!gInsertSign)
                {
                    gChangeSign = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// Gives an auto-filled card the extra fields (SJdetail) of its type with their defaults,
        /// as a type pick does: a date field today's server date, a list field its first text.
        /// </summary>
        private void BuildSubDetail(CTFBillDetailInfo card)
        {
            card.SJdetail = new ArrayList();
            foreach (CTFTypeSubJionInfo field in cTFBillManager.FindInfoIDByCTFTypeCode(card.CTFTypeCode))
            {
                CTFBillSubDetailInfo value = new CTFBillSubDetailInfo();
                value.InfoID = field.InfoID;
                value.InfoName = field.InfoName;
                value.ControlType = field.ControlType;
                value.BillNumber = card.BillNumber;
                value.InsideID = card.InsideID;
                value.SubJionSequence = field.SequenceNumber;
                value.InfoData = field.ControlDefaultData;
                if (field.ControlType == CTFControlTypeEnum.日期)
                {
                    value.InfoData = managerSys.GetCurrentDate("QSM").ToString("yyyy-MM-dd");
                }
                else if (field.ControlType == CTFControlTypeEnum.下拉列表)
                {
                    value.InfoData = ListItemText(field.ControlDefaultData.Split(';')[0]);
                }
                card.SJdetail.Add(value);
            }
        }

        /// <summary>The text of a list field's "key,text" entry: what follows its first comma, or the whole entry without one.</summary>
        private static string ListItemText(string entry)
        {
            string[] pair = entry.Split(',');
            return pair[pair.Length > 1 ? 1 : 0];
        }
    }
}
