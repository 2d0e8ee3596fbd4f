/*
 * Handles the lookup editors of the bill form and what happens when a lookup completes.
 * GoodsAssociate builds the goods lookups for the current goods mode, adds six module flags to
 * each as conditions, and wires them to the handlers here. AbstractassociateGoodsEventHandler
 * fills the focused detail row with the chosen goods. When a type is chosen,
 * AbstractassociateGoodsCTFTypeCodeEventHandler rebuilds the row's sub-item list from the type
 * definition, then overlays data and pictures from any existing records the manager returns. Both
 * handlers reject a choice that repeats another row through IsExistRepeatGoodOrGivenGodd, and
 * raise gChangeSign while gInsertSign is off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

using LANVELIN.WinClient.Common;

using Galvilix.Model.Common;
using Galvilix.Model.QSM;
using Galvilix.IManager.Common;
using Galvilix.IManager.QSM;

using LANVELIN.WinClient.Common.AssociateControl;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using System.Drawing;

namespace LANVELIN.WinClient
{
    public partial class FrmCTFBill : BaseForm
    {
        #region 联想
        /// <summary>
        /// 索证类别联想
        /// </summary>
        private void AbstractassociateGoodsCTFTypeCodeEventHandler(AssociateEventArgs e)
        {
            // Nothing happens without a focused detail row, so the casts below can assume
            // bsCTFBillDetail has a current item.
            if (bsCTFBillDetail.Current != null)
            {
                CTFBillDetailInfo cBillDetailInfo = (CTFBillDetailInfo)bsCTFBillDetail.Current;
                DataRow row = e.CurrentDataRow;
                CTFBillInfo cBillInfo = (CTFBillInfo)bsCurrentCTFBill.Current;
                // The operation column gets a plain text editor on every lookup, and the row is
                // marked as new. It becomes "修改" further down only if existing records are found.
                colOptType.ColumnEdit = new RepositoryItemTextEdit();
                cBillDetailInfo.OptType = 0;//每次联想设置为新增
                cBillDetailInfo.OptTypets = "新增";//每次联想设置为新增
                // Only a lookup that finished in the OK state with a non-empty code fills the row.
                // A cancelled lookup or an empty code goes to the final else branch, which clears
                // the type.
                if (e.CurrentState == AssociateStateEnum.OK && (!String.IsNullOrEmpty(row["Code"].ToString())))
                {
                    cBillDetailInfo.CTFTypeCode = row["Code"].ToString();
                    cBillDetailInfo.CTFTypeName = row["Name"].ToString();
                    string quality = row["QualityName"].ToString();
                    // Quality is 0 only when the quality name is exactly "必备". Any other text,
                    // including an empty one, gives 1.
                    if (quality=="必备")
                    { 
                    cBillDetailInfo.Quality= 0;
                    
                    }
                    else
                    {
                        cBillDetailInfo.Quality = 1;
                    }
                
                   //-------------------------------------------------------------------------
                  bool isExistRepeat = IsExistRepeatGoodOrGivenGodd(cBillDetailInfo.GoodsCode, Global.Supplier.SupplierCode, cBillDetailInfo.CTFTypeCode, gvDetail.FocusedRowHandle, bsCTFBillDetail);

                  if (isExistRepeat)
                  {
                      // 该索证已存在，请重新联想
                      XtraMessageBox.ShowErrorMessage("该索证已存在，请重新联想！");
                      // On a duplicate, the lookup editor is emptied and focus goes back to the
                      // goods code column. The else branch at the end of this block also clears
                      // the type code and name.
                      e.CurrentEdit.EditValue = string.Empty;
                      gvDetail.FocusedColumn = colGoodsCode;
                  }
                  //-------------------------------------------------------------------------
                  if (!isExistRepeat)
                  {
                      // ResetBindings(false) refreshes the grid's values without re-reading the
                      // list schema.
                      bsCTFBillDetail.ResetBindings(false);
                      // The sub-item list is emptied before it is rebuilt. Without this, each
                      // repeated lookup on the same row would append another full set of
                      // sub-items.
                      cBillDetailInfo.SJdetail.Clear();
                      CTFTypeMappingInfo cTFTypeMapping = new CTFTypeMappingInfo();
                      // subInfo holds the sub-item definitions of the chosen type. Each one
                      // becomes one CTFBillSubDetailInfo in the loop below.
                      IList subInfo = cTFBillManager.FindInfoIDByCTFTypeCode(cBillDetailInfo.CTFTypeCode);
                      // 索证类别 建卡，建档
                      if (frmType == "1")
                      {
                          // The type mapping is loaded with fixed arguments (1, 1) when frmType is
                          // "1". Otherwise the second argument is 0 and the third follows the
                          // goods mode.
                          cTFTypeMapping = cTFBillManager.LoadCTFTypeMappingInfo(cBillDetailInfo.CTFTypeCode, 1, 1);
                      }
                      else
                      {
                          // state is 1 when meGoods shows "商品" and 0 for any other text.
                          int state = meGoods.Text == "商品" ? 1 : 0;
                          cTFTypeMapping = cTFBillManager.LoadCTFTypeMappingInfo(cBillDetailInfo.CTFTypeCode, 0, state);
                      }
                      if (cTFTypeMapping != null)
                      {
                          // When the mapping says no audit is needed (IsNeedAudit 0), the audit
                          // date column is made read-only. Any other value makes it editable. If
                          // no mapping is found, the column keeps its last setting.
                          if (cTFTypeMapping.IsNeedAudit == 0)
                          {
                              colYAuditDate.OptionsColumn.ReadOnly = true;
                          }
                          else
                          {
                              colYAuditDate.OptionsColumn.ReadOnly = false;
                          }
                      }
                      // Each definition is copied into a new sub-item that carries the row's bill
                      // number and inside ID. InfoData starts from the definition's default, and
                      // the switch below may replace it.
                      for (int i = 0; i < subInfo.Count; i++)
                      {
                          CTFBillSubDetailInfo detailInfo = new CTFBillSubDetailInfo();
                          CTFTypeSubJionInfo jionInfo = subInfo[i] as CTFTypeSubJionInfo;
                          detailInfo.InfoName = jionInfo.InfoName;
                          detailInfo.ControlType = jionInfo.ControlType;
                          detailInfo.BillNumber = cBillDetailInfo.BillNumber;
                          detailInfo.InsideID = cBillDetailInfo.InsideID;
                          detailInfo.InfoID = jionInfo.InfoID;
                          detailInfo.SubJionSequence = jionInfo.SequenceNumber;
                          detailInfo.InfoData = jionInfo.ControlDefaultData;

                          cBillDetailInfo.SJdetail.Add(detailInfo);

                          // colInfoData has a single ColumnEdit that is reassigned on each pass.
                          // After the loop, the column carries the editor made for the last
                          // sub-item handled.
                          switch (detailInfo.ControlType)
                          {

                              case CTFControlTypeEnum.文本:
                                  colInfoData.ColumnEdit = new RepositoryItemTextEdit();
                                  break;
                              case CTFControlTypeEnum.日期:
                                  RepositoryItemDateEdit dateEdit = new RepositoryItemDateEdit();
                                  colInfoData.ColumnEdit = dateEdit;
                                  // The date editor shows and edits dates as yyyyMMdd. The stored
                                  // default is written as yyyy-MM-dd text.
                                  dateEdit.DisplayFormat.FormatString = "yyyyMMdd";
                                  dateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                  dateEdit.EditFormat.FormatString = "yyyyMMdd";

                                  // A date sub-item ignores its definition default and takes the
                                  // current date from managerSys for "QSM".
                                  DateTime dateTime = managerSys.GetCurrentDate("QSM");
                                  detailInfo.InfoData = dateTime.ToString("yyyy-MM-dd");

                                  break;
                              case CTFControlTypeEnum.下拉列表:
                                  CTFBillDetailInfo currentDetail = bsCTFBillDetail.Current as CTFBillDetailInfo;
                                  // The dropdown's definition is loaded again by the current row's
                                  // type code and the sub-item's InfoID to read its
                                  // ControlDefaultData.
                                  CTFTypeSubJionInfo fieldInfo = cTFBillManager.LoadCTFTypeInfo(currentDetail.CTFTypeCode, detailInfo.InfoID);

                                  //源字符串
                                  String source = fieldInfo.ControlDefaultData;
                                  // The default data is a ';'-separated list of "key,text" pairs,
                                  // for example "1,Yes;2,No"; the first pair's text becomes the
                                  // default, and every non-empty pair adds its text as a dropdown
                                  // item; a pair without a comma is its own text.
                                  String[] entries = source.Split(";".ToCharArray());
                                  // Split always returns at least one element, so entries[0]
                                  // exists. An empty source gives the single entry "", and the
                                  // default becomes "".
                                  string defaultStr = "";
                                  string firstEntry = entries[0].ToString();
                                  string[] firstPair = firstEntry.Split(",".ToCharArray());
                                  defaultStr = firstPair[firstPair.Length > 1 ? 1 : 0];
                                  RepositoryItemComboBox comboBox = new RepositoryItemComboBox();
                                  // HideTextEditor stops typing in the combo box, so a value can
                                  // only be picked from the items.
                                  comboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                                  colInfoData.ColumnEdit = comboBox;

                                  foreach (string strValue in entries)
                                  {
                                      if (!String.IsNullOrEmpty(strValue))
                                      {
                                          // Empty entries, such as the one after a trailing ';',
                                          // are skipped. Each other entry is passed through
                                          // ListItemText before it is added.
                                          comboBox.Items.Add(ListItemText(strValue));
                                      }
                                  }
                                  detailInfo.InfoData = defaultStr;
                                  break;
                          }

                      }
                      // The sub-item grid is bound to the row's own SJdetail list, so edits in
                      // that grid go straight into the current detail row.
                      bsCTFBillSubJionInfoDetail.DataSource = cBillDetailInfo.SJdetail;
                      // The row's supplier code comes from peSuppCode's text here. The duplicate
                      // check above used Global.Supplier.SupplierCode instead.
                      cBillDetailInfo.SupplierCode = peSuppCode.Text; bsCTFBillSubJionInfoDetail.ResetBindings(true);
                     
                        // Existing records are searched by supplier, goods code, type, the text of
                        // cbAgentmadestring and the bill's IsGood value. An empty result leaves
                        // the row as a new entry with the defaults built above.
                        IList ctfInfos = cTFBillManager.LoadCTFInfos(cBillDetailInfo.SupplierCode, cBillDetailInfo.GoodsCode, cBillDetailInfo.CTFTypeCode, cbAgentmadestring.Text,cBillInfo.IsGood);
                        if (ctfInfos.Count != 0)
                        {
                            for (int i = 0; i < ctfInfos.Count; i++)
                            {
                                // Each non-null record overwrites the row's dates, remark, code
                                // and sub-item data, so when several records come back, the last
                                // non-null one decides the final values.
                                Galvilix.Model.QSM.CTFInfo cTF = ctfInfos[i] as Galvilix.Model.QSM.CTFInfo;
                                
                                if (cTF != null)
                                {
                                    //判断修改
                                    cBillDetailInfo.OptTypets = "修改";
                                    cBillDetailInfo.YAuditDate = cTF.YAuditDate;
                                    cBillDetailInfo.CTFEndDate = cTF.CTFEndDate;
                                    cBillDetailInfo.CTFRemark = cTF.CTFRemark;
                                    cBillDetailInfo.CTFCode = cTF.CTFCode;
                                   
                                    // Sub-items are matched to the record's sub-entries by InfoID,
                                    // and the first match supplies InfoData. A sub-item with no
                                    // match keeps the default set in the build loop.
                                    if (cTF.SJDetail.Count > 0)
                                    {
                                        for (int k = 0; k < cBillDetailInfo.SJdetail.Count; k++)
                                        {
                                            CTFBillSubDetailInfo subDetailInfo = cBillDetailInfo.SJdetail[k] as CTFBillSubDetailInfo;
                                            for (int j = 0; j < cTF.SJDetail.Count; j++)
                                            {
                                                if (subDetailInfo.InfoID == (cTF.SJDetail[j] as CTFSubInfo).InfoID)
                                                {
                                                    subDetailInfo.InfoData = (cTF.SJDetail[j] as CTFSubInfo).InfoData;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                   
                                   //图片--得明细集合
                                    if (cTF.PicDetail.Count > 0)
                                    {
                                        //先清空
                                        cBillDetailInfo.PicDetail.Clear();
                                        // The record's pictures are copied into new bill picture
                                        // items holding only path, remark and sequence. The image
                                        // bytes are filled in below.
                                        foreach (CTFPicInfo picInfo in cTF.PicDetail)
                                        {
                                            CTFBillPicDetailInfo billPic = new CTFBillPicDetailInfo();
                                            billPic.PicPath = picInfo.PicPath;
                                            billPic.PicRemark = picInfo.PicRemark;
                                            billPic.PicSequence = picInfo.PicSequence;
                                            
                                            cBillDetailInfo.PicDetail.Add(billPic);

                                        }
                                        //获取预览图
                                        Hashtable pictureBytes = cTFBillManager.PicMinDetail(cBillDetailInfo);
                                        //更新图

                                        for (int z = 0; z < cBillDetailInfo.PicDetail.Count; z++)
                                        {
                                            CTFBillPicDetailInfo billPic = cBillDetailInfo.PicDetail[z] as CTFBillPicDetailInfo;
                                            // Only pictures flagged IsNewPic get their bytes and
                                            // image. The flag is then cleared so the bytes are not
                                            // fetched into that item again.
                                            if (billPic.IsNewPic)
                                            {
                                                //整体数据
                                                billPic.Bt = (byte[])pictureBytes[billPic.PicSequence];
                                                //整体图片
                                                if (billPic.Bt != null)
                                                {
                                                    // GDI+ needs the source stream to stay open for as
                                                    // long as a Bitmap made from it. The 170x156 copy
                                                    // does not depend on the stream, so both the
                                                    // original bitmap and the stream can be disposed at
                                                    // once.
                                                    Stream stream = new MemoryStream(billPic.Bt);
                                                    Bitmap bitmap = new Bitmap(stream);
                                                    billPic.Pic = new Bitmap(bitmap, 170, 156);
                                                    bitmap.Dispose();
                                                    stream.Dispose();
                                                }
                                                billPic.IsNewPic = false;
                                            }
                                        }
                                        // The picture grid is bound to the row's own PicDetail
                                        // list.
                                        bsCTFBillPicDetail.DataSource = cBillDetailInfo.PicDetail;

                                        // With exactly one picture, the row thumbnail (100x60) is
                                        // made from that picture's bytes. With more than one, it
                                        // is made from peVisible's image. The list is never empty
                                        // here, because at least one picture was just added.
                                        if (bsCTFBillPicDetail.List.Count == 1)
                                        {
                                            //预览图
                                            CTFBillPicDetailInfo billPic = bsCTFBillPicDetail.List[0] as CTFBillPicDetailInfo;
                                            //整体数据
                                            billPic.Bt = (byte[])pictureBytes[billPic.PicSequence];
                                            //整体图片
                                            if (billPic.Bt != null)
                                            {
                                                Stream stream = new MemoryStream(billPic.Bt);
                                                Bitmap bitmap = new Bitmap(stream);
                                                cBillDetailInfo.Pic = new Bitmap(bitmap, 100, 60);
                                                bitmap.Dispose();
                                                stream.Dispose();
                                            }
                                        }
                                        else if (bsCTFBillPicDetail.List.Count > 1)
                                        {
                                            // This assumes peVisible has an image loaded. new
                                            // Bitmap(Image, int, int) does not accept a null
                                            // image.
                                            cBillDetailInfo.Pic = new Bitmap(this.peVisible.Image, 100, 60);
                                        }
                                    }
                                    // The detail grid is refreshed after each record so the
                                    // overwritten values show.
                                    bsCTFBillDetail.ResetBindings(true);
                                }
                            }
                        }
                  }
                  else
                  {
                      // This branch runs when the choice was a duplicate: the rejected type is
                      // removed from the row.
                      cBillDetailInfo.CTFTypeCode = string.Empty;
                      cBillDetailInfo.CTFTypeName = string.Empty;
                  }
                }
                else
                {
                    // A cancelled or empty lookup clears the type, moves focus back to the type
                    // column and empties the sub-item grid.
                    cBillDetailInfo.CTFTypeCode = string.Empty;
                    cBillDetailInfo.CTFTypeName = string.Empty;
                    gvDetail.FocusedColumn = colCTFTypeCode;
                    bsCTFBillSubJionInfoDetail.Clear();
                    bsCTFBillDetail.ResetBindings(true);
                }
                // Unless gInsertSign is set, any type lookup, even a rejected or cancelled one,
                // raises gChangeSign.
                if (!gInsertSign)
                {
                    gChangeSign = true;
                }
            }
        }

        /// <summary>
        /// 定义商品联想条件集
        /// </summary>
        /// <param name="moduleFlags">定义了数组长度为6</param>
        private void GoodsAssociate(IList moduleFlags)
        {
            // Any meGoods text other than "商品" uses the lookup modes that include 索证, and all
            // their events go to AbstractassociatecateEventHandler. The "商品" branch uses the plain
            // goods modes with four grid lookups.
            if (meGoods.Text != "商品")//商品
            {
                // Each lookup object is created anew, so calling this method again replaces the
                // earlier lookups held in these fields.
                associateGoodsCode = new GridAssociate("QSM", "gdGoodsCode", AssociateManager, AssociateModeEnum.简码配置索证物品选择, null);
                associateGoodsCode.Mask.ShowPlaceHolders = false;
                associateGoodsCode.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociatecateEventHandler);

                associateGoodsName = new GridAssociate("QSM", "gdGoodsName", AssociateManager, AssociateModeEnum.简码配置索证物品选择名称, null);
                associateGoodsName.Mask.ShowPlaceHolders = false;
                associateGoodsName.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociatecateEventHandler);

                // The condition keys are added in a fixed order: keyword first, then
                // moduleFlags[0] to [5]. moduleFlags must hold at least six entries, or the
                // indexer fails on a missing index.
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.关键字.ToString(), string.Empty);
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.供应链.ToString(), moduleFlags[0].ToString());
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.零售.ToString(), moduleFlags[1].ToString());
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.会员.ToString(), moduleFlags[2].ToString());
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.积分.ToString(), moduleFlags[3].ToString());
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.酒店.ToString(), moduleFlags[4].ToString());
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.餐饮.ToString(), moduleFlags[5].ToString());

                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.关键字.ToString(), string.Empty);
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.供应链.ToString(), moduleFlags[0].ToString());
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.零售.ToString(), moduleFlags[1].ToString());
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.会员.ToString(), moduleFlags[2].ToString());
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.积分.ToString(), moduleFlags[3].ToString());
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.酒店.ToString(), moduleFlags[4].ToString());
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.餐饮.ToString(), moduleFlags[5].ToString());

                // One lookup instance is shared by several columns: the two goods code columns and
                // layoutViewColumn37 use the code lookup, and the two name columns and
                // layoutViewColumn38 use the name lookup.
                colGoodsCode.ColumnEdit = associateGoodsCode;
                colGoodsName.ColumnEdit = associateGoodsName;
                colGoodsCode1.ColumnEdit = associateGoodsCode;
                colGoodsName1.ColumnEdit = associateGoodsName;
                layoutViewColumn37.ColumnEdit = associateGoodsCode;
                layoutViewColumn38.ColumnEdit = associateGoodsName;

                //关联物种类 联想
                associateGoods = new EditAssociate("QSM", "peCategoryCode", AssociateManager, AssociateModeEnum.简码配置索证物品选择, this.peCategoryCode, null);
                associateGoods.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateGoods);
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.关键字.ToString(), string.Empty);
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.供应链.ToString(), moduleFlags[0].ToString());
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.零售.ToString(), moduleFlags[1].ToString());
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.会员.ToString(), moduleFlags[2].ToString());
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.积分.ToString(), moduleFlags[3].ToString());
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.酒店.ToString(), moduleFlags[4].ToString());
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.餐饮.ToString(), moduleFlags[5].ToString());

            }
            else
            {
                //关联物种类 联想
                associateGoods = new EditAssociate("QSM", "peCategoryCode", AssociateManager, AssociateModeEnum.简码配置物品选择, this.peCategoryCode, null);
                associateGoods.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateGoods);
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.关键字.ToString(), string.Empty);
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.供应链.ToString(), moduleFlags[0].ToString());
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.零售.ToString(), moduleFlags[1].ToString());
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.会员.ToString(), moduleFlags[2].ToString());
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.积分.ToString(), moduleFlags[3].ToString());
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.酒店.ToString(), moduleFlags[4].ToString());
                associateGoods.CurrentConditions.Add(AssociateConditionEnum.餐饮.ToString(), moduleFlags[5].ToString());



                // 商品档案开启,则根据简码自动完成
                associateGoodsCode = new GridAssociate("QSM", "gdGoodsCode", AssociateManager, AssociateModeEnum.简码配置物品选择, null);
                associateGoodsCode.Mask.ShowPlaceHolders = false;

                // The code, name, goods-number and barcode lookups all report to
                // AbstractassociateGoodsEventHandler. That handler reads the No and BarCode fields
                // in this mode.
                associateGoodsCode.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateGoodsEventHandler);

                associateGoodsName = new GridAssociate("QSM", "gdGoodsName", AssociateManager, AssociateModeEnum.简码配置物品名称选择, null);
                associateGoodsName.Mask.ShowPlaceHolders = false;
                associateGoodsName.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateGoodsEventHandler);

                associateGoodsNo = new GridAssociate("QSM", "gdGoodsNo", AssociateManager, AssociateModeEnum.简码配置货号选择, null);
                associateGoodsNo.Mask.ShowPlaceHolders = false;
                associateGoodsNo.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateGoodsEventHandler);

                associateBaseBarCode = new GridAssociate("QSM", "gdBaseBarCode", AssociateManager, AssociateModeEnum.简码配置条码选择, null);
                associateBaseBarCode.Mask.ShowPlaceHolders = false;
                associateBaseBarCode.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateGoodsEventHandler);

                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.关键字.ToString(), string.Empty);
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.供应链.ToString(), moduleFlags[0].ToString());
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.零售.ToString(), moduleFlags[1].ToString());
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.会员.ToString(), moduleFlags[2].ToString());
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.积分.ToString(), moduleFlags[3].ToString());
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.酒店.ToString(), moduleFlags[4].ToString());
                associateGoodsCode.CurrentConditions.Add(AssociateConditionEnum.餐饮.ToString(), moduleFlags[5].ToString());

                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.关键字.ToString(), string.Empty);
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.供应链.ToString(), moduleFlags[0].ToString());
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.零售.ToString(), moduleFlags[1].ToString());
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.会员.ToString(), moduleFlags[2].ToString());
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.积分.ToString(), moduleFlags[3].ToString());
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.酒店.ToString(), moduleFlags[4].ToString());
                associateGoodsName.CurrentConditions.Add(AssociateConditionEnum.餐饮.ToString(), moduleFlags[5].ToString());

                // The goods-number lookup gets only the keyword condition, without the six module
                // flags.
                associateGoodsNo.CurrentConditions.Add(AssociateConditionEnum.关键字.ToString(), string.Empty);

                associateBaseBarCode.CurrentConditions.Add(AssociateConditionEnum.关键字.ToString(), string.Empty);
                associateBaseBarCode.CurrentConditions.Add(AssociateConditionEnum.供应链.ToString(), moduleFlags[0].ToString());
                associateBaseBarCode.CurrentConditions.Add(AssociateConditionEnum.零售.ToString(), moduleFlags[1].ToString());
                associateBaseBarCode.CurrentConditions.Add(AssociateConditionEnum.会员.ToString(), moduleFlags[2].ToString());
                associateBaseBarCode.CurrentConditions.Add(AssociateConditionEnum.积分.ToString(), moduleFlags[3].ToString());
                associateBaseBarCode.CurrentConditions.Add(AssociateConditionEnum.酒店.ToString(), moduleFlags[4].ToString());
                associateBaseBarCode.CurrentConditions.Add(AssociateConditionEnum.餐饮.ToString(), moduleFlags[5].ToString());

                // Only this branch puts a lookup on the barcode column. The other branch leaves
                // colBaseBarCode's editor as it was.
                colGoodsCode.ColumnEdit = associateGoodsCode;
                colGoodsName.ColumnEdit = associateGoodsName;
                colBaseBarCode.ColumnEdit = associateBaseBarCode;

                colGoodsCode1.ColumnEdit = associateGoodsCode;
                colGoodsName1.ColumnEdit = associateGoodsName;


            }
        }

        /// <summary>
        /// 物品编号、名称 条码、货号
        /// </summary>
        /// <param name="e"></param>
        private void AbstractassociateGoodsEventHandler(AssociateEventArgs e)
        {
            // Like the type handler, this does nothing without a focused detail row.
            if (bsCTFBillDetail.Current != null)
            {
                CTFBillInfo cBillInfo = (CTFBillInfo)bsCurrentCTFBill.Current;
                CTFBillDetailInfo cBillDetailInfo = (CTFBillDetailInfo)bsCTFBillDetail.Current;
                // A goods choice is refused with a message until the bill has a supplier code. The
                // test is against "", so only an empty code is refused.
                if (cBillInfo.SupplierCode != "")
                {

                    DataRow row = e.CurrentDataRow;

                    // Only an OK lookup with a non-empty code fills the row. Anything else clears
                    // goods code, name, number and barcode in the final else branch.
                    if (e.CurrentState == AssociateStateEnum.OK && !String.IsNullOrEmpty(row["Code"].ToString()))
                    {
                        cBillDetailInfo.GoodsCode = row["Code"].ToString();
                        cBillDetailInfo.GoodsName = row["Name"].ToString();

                        // Goods number and barcode are read from the row only in "商品" mode. In the
                        // other mode, the lookup row is not read for the No and BarCode fields.
                        if (meGoods.Text == "商品")//商品
                        {
                            cBillDetailInfo.GoodsNo = row["No"].ToString();
                            cBillDetailInfo.BaseBarCode = row["BarCode"].ToString();
                        }
                        //若此物品已是同类别、同供应商，则弹出提示
                        GoodsCTFTypeAssociate(cBillDetailInfo.GoodsCode);
                        // Unlike the type handler, this test uses the bill's supplier code, with
                        // the row's current type code. Empty type codes on both rows still count
                        // as equal.
                        bool isExistRepeat = IsExistRepeatGoodOrGivenGodd(cBillDetailInfo.GoodsCode, cBillInfo.SupplierCode, cBillDetailInfo.CTFTypeCode, gvDetail.FocusedRowHandle, bsCTFBillDetail);

                        if (isExistRepeat)
                        {
                            // 该索证已存在，请重新联想
                            XtraMessageBox.ShowErrorMessage("该索证已存在，请重新联想！");
                            e.CurrentEdit.EditValue = string.Empty;
                            gvDetail.FocusedColumn = colGoodsCode;
                        }

                        if (!isExistRepeat)
                        {
                            // The chosen code is written into the code lookup's editor. This
                            // happens whichever of the four lookups fired, so that editor always
                            // holds the goods code.
                            associateGoodsCode.BaseAssociate.PopEdit.EditValue = cBillDetailInfo.GoodsCode;
                            bsCTFBillDetail.ResetBindings(true);
                            // After a valid goods choice, focus moves to the type column, which
                            // starts the type lookup step.
                            gvDetail.FocusedColumn = colCTFTypeCode;
                        }
                        else
                        {
                            // A rejected duplicate leaves the row with no goods at all, not with
                            // the previous goods.
                            cBillDetailInfo.GoodsCode = string.Empty;
                            cBillDetailInfo.GoodsName = string.Empty;
                            cBillDetailInfo.GoodsNo = string.Empty;
                            cBillDetailInfo.BaseBarCode = string.Empty;
                        }
                    }
                    else
                    {
                        cBillDetailInfo.GoodsCode = string.Empty;
                        cBillDetailInfo.GoodsName = string.Empty;
                        cBillDetailInfo.GoodsNo = string.Empty;
                        cBillDetailInfo.BaseBarCode = string.Empty;
                    }
                    // Any goods lookup that passes the supplier test, even a failed one, raises
                    // gChangeSign unless gInsertSign is set.
                    if (!gInsertSign)
                    {
                        gChangeSign = true;
                    }
                }
                else
                {
                    XtraMessageBox.Show("请先选择供应商");
                }
            }
        }

        //判断物品或供应商是否已存在，若存在则为重复
        private bool IsExistRepeatGoodOrGivenGodd(string GoodsCode, string SupplierCode, string CTFTypeCode, int pos, BindingSource bs)
        {
            // i counts list positions, and the row whose position equals pos is skipped so the row
            // under edit does not match itself. Example: with three rows and pos 1, rows 0 and 2
            // are compared. This relies on the focused row handle equalling the list position. A
            // pos matching no position skips nothing.
            int i = 0;
            foreach (CTFBillDetailInfo item in bs.List)
            {
                if (i++ != pos)
                {
                    // The strings are compared with ==, which is ordinal and case-sensitive. Two
                    // null codes count as equal. The first match returns true at once.
                    if (item.GoodsCode == GoodsCode && item.SupplierCode == SupplierCode && item.CTFTypeCode == CTFTypeCode)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        //判断供应商或供应商是否已存在，若存在则为重复
        private bool IsExistRepeatSupplierOrGivenGodd(string SupplierCode, string CTFTypeCode, int pos, BindingSource bs)
        {
            // Same positional skip as above, but goods are ignored: another row with the same
            // supplier and type counts as a repeat.
            int i = 0;
            foreach (CTFBillDetailInfo item in bs.List)
            {
                if (i++ != pos)
                {
                    if (item.SupplierCode == SupplierCode && item.CTFTypeCode == CTFTypeCode)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region 光标

        /// <summary>
        /// Runs whenever meGoods's text changes, including changes made from code. The layout
        /// changes apply only when frmType is "0".
        /// </summary>
        private void meGoods_TextChanged(object sender, EventArgs e)
        {
            // Changing the goods mode empties the list of required types, so no card is kept from
            // deletion by a type required under the old mode.
            requiredCTFTypes = new ArrayList();
            if (frmType == "0")
            {

                // For any text other than "商品", the label is renamed to "商品分类:". For "商品", the
                // barcode column is shown. This handler reverses neither change.
                if (meGoods.Text != "商品")//商品
                {
                    labelControl7.Text = "商品分类:";
                }
                else
                {
                    colBaseBarCode.Visible = true;
                }
                
            }
        }

        #endregion
    }
}
