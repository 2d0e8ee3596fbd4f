/*
 * Handles picking goods for a certificate bill and turns one pick into a set of certificate rows
 * in the detail grid. When the goods associate control confirms a row, the current detail row gets
 * the goods fields and is checked against the other rows for duplicates. Certificate types are
 * then gathered from the type mappings and from detail query 5001. Types that already have a bill
 * are dropped, and each remaining type fills the current row with stored dates, sub-info and
 * pictures before another row is added. The remaining handlers manage the agent-made combo box,
 * the two mutually exclusive checkboxes, the picture form callback, end-date recalculation and
 * grid key and colour behaviour.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using LANVELIN.WinClient.Common;
using Galvilix.Model.QSM;
using LANVELIN.WinClient.Common.AssociateControl;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace LANVELIN.WinClient
{
    public partial class FrmCTFBill : BaseForm
    {
        private void AbstractassociateGoods(AssociateEventArgs e)
        {
            // Nothing happens when the detail grid has no current row, so every later cast to the
            // current row assumes one exists.
            if (bsCTFBillDetail.Current != null)
            {
                CTFBillInfo ctfInfo = bsCurrentCTFBill.Current as CTFBillInfo;
                CTFBillDetailInfo ctfDetailInfo = bsCTFBillDetail.Current as CTFBillDetailInfo;
                // EnterpriseNature follows the cedl checkbox, 1 when checked and 0 otherwise, and
                // is copied onto each auto-added row later.
                if (cedl.Checked)
                {
                    ctfInfo.EnterpriseNature = 1;
                }
                else
                {
                    ctfInfo.EnterpriseNature = 0;
                }
                // An empty supplier code stops the whole pick and shows the message in the else
                // branch; no goods fields are changed in that case.
                if (ctfInfo.SupplierCode != "")
                {
                    DataRow row = e.CurrentDataRow;
                    if (row != null)
                    {
                        // Only a confirmed pick with a non-empty Code builds rows; a cancelled
                        // pick or an empty code goes to the else branch, which blanks the goods
                        // fields of the current row.
                        if (e.CurrentState == AssociateStateEnum.OK && !string.IsNullOrEmpty(row["Code"].ToString()))
                        {        //控制证件项目新建
                            // The detail list is emptied before NewCTFBill runs, but ctfDetailInfo
                            // still holds the row object read at the start of the method, and the
                            // goods fields below are written to that object.
                            bsCTFBillDetail.Clear();
                            NewCTFBill();
                            ctfDetailInfo.GoodsCode = row["Code"].ToString();
                            ctfDetailInfo.GoodsName = row["Name"].ToString();
                            // No and BarCode are read only in 商品 mode and only when the picked row
                            // has exactly six columns, so other row shapes keep the previous
                            // values.
                            if (meGoods.Text == "商品" && row.ItemArray.Length == 6)
                            {
                                ctfDetailInfo.GoodsNo = row["No"].ToString();
                                ctfDetailInfo.BaseBarCode = row["BarCode"].ToString();    //经销证
                            }
                            ctfDetailInfo.Agentmade = cbAgentmadestring.Text;
                            GoodsCTFTypeAssociate(ctfDetailInfo.GoodsCode);
                            // Keys for every other row are built by joining GoodsCode, CTFTypeCode
                            // and Agentmade with no separator; for example goods "A1", an empty
                            // type and agent "X" give "A1X".
                            IList insertIds = new ArrayList();   //查找重复数据
                            // The row at the current Position is skipped, so the row being filled
                            // is never compared with itself.
                            for (int i = 0; i < bsCTFBillDetail.List.Count; i++)
                            {
                                if (i != bsCTFBillDetail.Position)
                                {
                                    CTFBillDetailInfo other = bsCTFBillDetail.List[i] as CTFBillDetailInfo;
                                    if (!insertIds.Contains(other.GoodsCode + other.Agentmade))
                                    {
                                        insertIds.Add(other.GoodsCode + other.CTFTypeCode+other.Agentmade);
                                    }
                                }
                            }
                            // A match shows the message and returns at once, so the change flag,
                            // trailing-row removal and rebinding at the end of the method do not
                            // run.
                            for (int i = 0; i < insertIds.Count; i++)
                            {
                                if (ctfDetailInfo.GoodsCode + ctfDetailInfo.CTFTypeCode+ctfDetailInfo.Agentmade == insertIds[i].ToString())
                                {
                                    XtraMessageBox.Show("不能重复录入");
                                    return;
                                }
                            }
                            // A typed agent name that is not yet in the list is stored in the
                            // combo items, using the SelectedIndex field kept by the
                            // SelectedIndexChanged handler.
                            if (cbAgentmadestring.Text != "")
                            {
                                bool listed = false;
                                for (int i = 0; i < cbAgentmadestring.Properties.Items.Count; i++)
                                {
                                    if (cbAgentmadestring.Properties.Items[i].ToString() == cbAgentmadestring.Text)
                                    {
                                        listed = true;
                                    }
                                }
                                if (!listed)
                                {
                                    // With SelectedIndex 0 the text is appended as a new item;
                                    // with any other index inside the item range it replaces the
                                    // item at that index; an index at or past the count changes
                                    // nothing.
                                    if (SelectedIndex == 0)
                                    {
                                        cbAgentmadestring.Properties.Items.Add(this.cbAgentmadestring.Text);
                                    }
                                    else if (SelectedIndex < cbAgentmadestring.Properties.Items.Count)
                                    {
                                        cbAgentmadestring.Properties.Items[SelectedIndex] = this.cbAgentmadestring.Text;
                                    }
                                }
                            }
                            peCategoryCode.Text = "";
                            IList insertCTF = new ArrayList();
                            IList Ctfs = new ArrayList();
                            IList categories;
                            // In 商品 mode the mappings come from the first category returned for
                            // the goods; if the goods has no category, Ctfs stays empty and
                            // requiredCTFTypes keeps its earlier value.
                            if (meGoods.Text == "商品")
                            {
                                categories = cTFBillManager.LoadCTFCategoryCode(ctfDetailInfo.GoodsCode);
                                if (categories.Count != 0)
                                {
                                    CTFBillDetailInfo category = categories[0] as CTFBillDetailInfo;
                                    associateGoodsCTFTypeCode.CurrentConditions[AssociateConditionEnum.GoodsCode.ToString()] = ctfDetailInfo.GoodsCode;									
                                    // Ctfs starts as the mapped certificate types and is extended
                                    // below with types found by the warning query.
                                    Ctfs = cTFBillManager.LoadCTFTypeMaps(0, 0, category.CategoryCode,ctfDetailInfo.GoodsCode, ctfInfo.SupplierCode, cbAgentmadestring.Text);
                                    // requiredCTFTypes is loaded with the same query as Ctfs but kept as a
                                    // separate list, so adding to Ctfs below does not change it.
                                    requiredCTFTypes = cTFBillManager.LoadCTFTypeMaps(0, 0, category.CategoryCode, ctfDetailInfo.GoodsCode, ctfInfo.SupplierCode, cbAgentmadestring.Text);
                                }
                               
                            }                            
                            else
                            {                               
								// The goods condition is set only when the associate control
								// exists; the mapping load below runs either way, passing the
								// goods code in both code positions with a second argument of 1.
								if(associateGoodsCTFTypeCode != null)
					            {
 									associateGoodsCTFTypeCode.CurrentConditions[AssociateConditionEnum.GoodsCode.ToString()] = ctfDetailInfo.GoodsCode;
								}
                                Ctfs = cTFBillManager.LoadCTFTypeMaps(0, 1, ctfDetailInfo.GoodsCode, ctfDetailInfo.GoodsCode, ctfInfo.SupplierCode, cbAgentmadestring.Text);
                                requiredCTFTypes = cTFBillManager.LoadCTFTypeMaps(0, 1, ctfDetailInfo.GoodsCode, ctfDetailInfo.GoodsCode, ctfInfo.SupplierCode, cbAgentmadestring.Text);
                            }
                            //控制预警周期
						    string today = string.Empty;
                            // The date comes from managerSys for "QSM" rather than the local
                            // clock, and yyyyMMdd gives fixed-width strings that compare in date
                            // order as plain text.
                            DateTime now = managerSys.GetCurrentDate("QSM");
                            today = now.ToString("yyyyMMdd");
                            string warningDays = WaringDay();
                            string sqlWhere = string.Empty;
                            int IsGoods;
                            if (ctfInfo.IsGood)
                            {
                                IsGoods = 1;
                            }                             
                            else
                            {IsGoods = 0;}
                            DateTime warningEnd = now.AddDays(string.IsNullOrEmpty(warningDays) ? 0 : Convert.ToDouble(warningDays));      //当前日期加上预警天数
                            // The audit limit is the warning end moved back one year; with a
                            // warning of 30 days it is 30 days ahead of today minus one year.
                            DateTime auditWarningEnd = warningEnd.AddYears(-1);               //当前日期加上预警天数减去一年
                            string ends = warningEnd.ToString("yyyyMMdd");        
                            string yauditDate = auditWarningEnd.ToString("yyyyMMdd");   
						    // Both branches produce the same date test, and the IsGood branch also
						    // restricts the query to the bill's supplier; supplier and goods codes
						    // pass through EscapeSqlLiteral before being placed between quotes.
						    if (IsGoods == 1)
                            {
                                sqlWhere = "and  c.SupplierCode='" + EscapeSqlLiteral(ctfInfo.SupplierCode) + "' and c.GoodsCode='" + EscapeSqlLiteral(ctfDetailInfo.GoodsCode) + "'and  c.IsGoods='" + IsGoods + "' and  ";
                                // A certificate matches when it has already ended before today,
                                // ends on or before the warning end, or has a non-empty annual
                                // audit date on or before the audit limit; the fragment begins
                                // with "and", so it is not a whole clause.
                                sqlWhere += "(('" + today + "' > CTFEndDate )";
                                sqlWhere += "or('" + ends + "' >= CTFEndDate)";
                                sqlWhere += "or(YAuditDate !='' and '" + yauditDate + "' >= YAuditDate))";
                            }
                            else
                            {
                                sqlWhere = "and c.GoodsCode='" + EscapeSqlLiteral(ctfDetailInfo.GoodsCode) + "'and  c.IsGoods='" + IsGoods + "' and  ";
                                sqlWhere += "(('" + today + "' > CTFEndDate )";
                                sqlWhere += "or('" + ends + "' >= CTFEndDate)";
                                sqlWhere += "or(YAuditDate !='' and '" + yauditDate + "' >= YAuditDate))";
                            }
                            try
						    {//5001明细查询
                                // A missing definition for query 5001 is not an error; no warning
                                // types are added and processing goes on with the mapped types
                                // only.
                                DetailQueryInfo deInfo = DetailQueryManager.LoadDetailQuery("QSM", "5001");
                                if (deInfo != null)
                                {
                                    DataTable dt = DetailQueryManager.ExecuteDetailQSMQuery("QSM", sqlWhere, deInfo, false).Tables[0];
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        CTFBillDetailInfo ctfDetail = new CTFBillDetailInfo();
                                        // Rows without a certificate type code are skipped.
                                        if (dt.Rows[i]["CTFTypeCode"].ToString() != "")
                                        {
                                            ctfDetail.CTFTypeCode = dt.Rows[i]["CTFTypeCode"].ToString();
                                            ctfDetail.CTFTypeName = dt.Rows[i]["CTFTypeName"].ToString();
                                            // IsNeedAudit is taken from the query row first and is
                                            // overwritten below when a type mapping is found.
                                            ctfDetail.IsNeedAudit = Convert.ToInt32(dt.Rows[i]["IsNeedAudit"]);//是否需要审核
                                            ctfDetail.GoodsCode = ctfDetailInfo.GoodsCode;
                                            CTFTypeMappingInfo ctfTypeMapping = new CTFTypeMappingInfo();
                                            // frmType "1" loads the mapping with arguments 1 and
                                            // 1; any other form type passes 0 and then 1 in 商品
                                            // mode or 0 otherwise.
                                            if (frmType == "1")
                                            {
                                                ctfTypeMapping = cTFBillManager.LoadCTFTypeMappingInfo(ctfDetail.CTFTypeCode, 1, 1);
                                                if (ctfTypeMapping != null)
                                                {
                                                    ctfDetail.Quality = ctfTypeMapping.Quality;
                                                    ctfDetail.IsNeedAudit = ctfTypeMapping.IsNeedAudit;
                                                }
                                            }
                                            else
                                            {
                                                int IGoods;
                                                if (meGoods.Text == "商品")
                                                { IGoods = 1; }
                                                else
                                                { IGoods = 0; }
                                                ctfTypeMapping = cTFBillManager.LoadCTFTypeMappingInfo(ctfDetail.CTFTypeCode, 0, IGoods);
                                                if (ctfTypeMapping != null)
                                                {
                                                    ctfDetail.Quality = ctfTypeMapping.Quality;
                                                    ctfDetail.IsNeedAudit = ctfTypeMapping.IsNeedAudit;
                                                }
                                            }
                                            // Rows whose type name is "税务登记证" are never added, and
                                            // a type already present in Ctfs is not added twice,
                                            // so each type code appears at most once from this
                                            // query.
                                            if (ctfDetail.CTFTypeName != "税务登记证")   //去掉税务登记证项目
                                            {
                                                bool isNewType = true;
                                                for (int j = 0; j < Ctfs.Count; j++)    //去掉映射维护里面已经存在的项目
                                                {
                                                    CTFBillDetailInfo mapped = Ctfs[j] as CTFBillDetailInfo;
                                                    if (mapped.CTFTypeCode == ctfDetail.CTFTypeCode)
                                                    {
                                                        isNewType = false;
                                                    }
                                                }
                                                if (isNewType)
                                                {
                                                    Ctfs.Add(ctfDetail);
                                                }
                                            }
                                        }                                    
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure in the query shows its message and leaves the
                                // method, so no rows are built even for the mapped types.
                                XtraMessageBox.ShowErrorMessage("明细查询5001错误:\r\n" + ex.Message);
                                return;
                            }
                            // Only types with no existing bill for the supplier in peSuppCode,
                            // this type and this goods are kept; the supplier code here comes from
                            // the text box, not from the bill object.
                            for (int i = 0; i < Ctfs.Count; i++)
                            {//是否在证件库中已经存在
                                CTFBillDetailInfo CTFTypeMapping = Ctfs[i] as CTFBillDetailInfo;
								IList list = cTFBillManager.FindCTFBillbyDetails(peSuppCode.Text, CTFTypeMapping.CTFTypeCode, ctfDetailInfo.GoodsCode);
                                if (list.Count == 0)
                                {
                                    insertCTF.Add(CTFTypeMapping);
                                }
                            }
                            //自动加行
                            for (int i = 0; i < insertCTF.Count; i++)
                            {
                                CTFBillDetailInfo item = insertCTF[i] as CTFBillDetailInfo;
                                CTFBillInfo ctfBillInfo = bsCurrentCTFBill.Current as CTFBillInfo;
                                CTFBillDetailInfo ctfDetail = bsCTFBillDetail.Current as CTFBillDetailInfo;
                                ctfDetail.OptTypets = "修改";
                                ctfDetail.CTFTypeCode = item.CTFTypeCode;
                                ctfDetail.CTFTypeName = item.CTFTypeName;
                                ctfDetail.GoodsCode = ctfDetailInfo.GoodsCode;
                                ctfDetail.GoodsName = ctfDetailInfo.GoodsName;
                                ctfDetail.EnterpriseNature = ctfInfo.EnterpriseNature;
                                ctfDetail.Quality = item.Quality;
                                // Auto-filled rows are marked with OptTypets "修改" and Isdelete 1,
                                // and BuildSubDetail is called after the type is set.
                                ctfDetail.Isdelete = 1;
                                BuildSubDetail(ctfDetail);
                                // askIfReviewed is set to 1 once any row is auto-filled.
                                askIfReviewed = 1;
								// Istrue records whether a goods certificate already exists for
								// this goods and type; it is only read after the mapping lookup,
								// which may overwrite Quality copied from the item.
								CTFInfo ctf =  cTFBillManager.LoadGoodsCTFInfo(ctfDetail.GoodsCode, ctfDetail.CTFTypeCode);
								CTFTypeMappingInfo ctfTypeMapping = new CTFTypeMappingInfo(); 
							    // Same frmType rule as in the query loop: the mapping, when found,
							    // replaces Quality and IsNeedAudit on the row.
							    if(frmType =="1")
                                {
					                ctfTypeMapping = cTFBillManager.LoadCTFTypeMappingInfo(ctfDetail.CTFTypeCode,1,1);
						            if(ctfTypeMapping != null)
						            {
						             ctfDetail.Quality = 	ctfTypeMapping.Quality;
						             ctfDetail.IsNeedAudit = ctfTypeMapping.IsNeedAudit;
						            }
						           }
					            else
					             {
				                    int IGoods;
					                if(meGoods.Text == "商品")
					                {IGoods = 1;}
					                else
					                {IGoods = 0;}
					                 ctfTypeMapping = cTFBillManager.LoadCTFTypeMappingInfo(ctfDetail.CTFTypeCode,0, IGoods);
						            if(ctfTypeMapping != null)
						            {
					                ctfDetail.Quality = 	ctfTypeMapping.Quality;
						             ctfDetail.IsNeedAudit = ctfTypeMapping.IsNeedAudit;
						            }
							         }
                                 if (ctf != null)
                                 {
                                     ctfDetail.Istrue = true;
                                 }
                                 else
                                 {
                                     ctfDetail.Istrue = false;
                                 }
                                 if (meGoods.Text == "商品")
                                 {
                                     ctfDetail.BaseBarCode = ctfDetailInfo.BaseBarCode;     //经销证
                                 }
                                 // Stored certificates are matched by supplier, goods, type, agent
                                 // text and the bill's IsGood flag; when several are returned,
                                 // each non-null one overwrites the same fields, so the last one
                                 // wins.
                                 IList storedCtfs = cTFBillManager.LoadCTFInfos(ctfInfo.SupplierCode, ctfDetail.GoodsCode,ctfDetail.CTFTypeCode, cbAgentmadestring.Text, ctfBillInfo.IsGood);
                                 if (storedCtfs.Count != 0)
                                 {
                                     for (int j = 0; j < storedCtfs.Count; j++)
                                     {
                                         CTFInfo stored = storedCtfs[j] as CTFInfo;
                                         if (stored != null)
                                         {
                                             ctfDetail.OptTypets = "修改";
                                             ctfDetail.YAuditDate = stored.YAuditDate;
                                             ctfDetail.CTFEndDate = stored.CTFEndDate;
                                             ctfDetail.CTFRemark = stored.CTFRemark;
                                             ctfDetail.CTFCode = stored.CTFCode;
                                             if (stored.SJDetail.Count > 0)
                                             {
                                                 // Sub-info values are copied by matching InfoID,
                                                 // taking the first stored entry with that ID; sub
                                                 // rows with no match keep what BuildSubDetail gave
                                                 // them.
                                                 for (int k = 0; k < ctfDetail.SJdetail.Count; k++)
                                                 {
                                                     CTFBillSubDetailInfo subInfo = ctfDetail.SJdetail[k] as CTFBillSubDetailInfo;
                                                     for (int h = 0; h < stored.SJDetail.Count; h++)
                                                     {
                                                         if (subInfo.InfoID == (stored.SJDetail[h] as CTFSubInfo).InfoID)
                                                         {
                                                             subInfo.InfoData = (stored.SJDetail[h] as CTFSubInfo).InfoData;
                                                             break;
                                                         }
                                                     }
                                                 }
                                             }
                                             // Pictures are replaced only when the stored
                                             // certificate has any, and the row's own picture list
                                             // is cleared first so stored pictures are not
                                             // appended to old ones.
                                             if (stored.PicDetail.Count > 0)
                                             {
                                                 ctfDetail.PicDetail.Clear();
                                                 foreach (CTFPicInfo picInfo in stored.PicDetail)
                                                 {
                                                     CTFBillPicDetailInfo pic = new CTFBillPicDetailInfo();
                                                     pic.PicPath = picInfo.PicPath;
                                                     pic.PicRemark = picInfo.PicRemark;
                                                     pic.PicSequence = picInfo.PicSequence;
                                                     ctfDetail.PicDetail.Add(pic);
                                                 }
                                                 // PicMinDetail returns picture bytes keyed by
                                                 // PicSequence; only pictures flagged IsNewPic get
                                                 // bytes and a 170 by 156 thumbnail, and the flag is
                                                 // cleared afterwards.
                                                 Hashtable pictureBytes = cTFBillManager.PicMinDetail(ctfDetail);
                                                 for (int k = 0; k < ctfDetail.PicDetail.Count; k++)
                                                 {
                                                     CTFBillPicDetailInfo pic = ctfDetail.PicDetail[k] as CTFBillPicDetailInfo;
                                                     if (pic.IsNewPic)
                                                     {
                                                         pic.Bt = (byte[])pictureBytes[pic.PicSequence];
                                                         if (pic.Bt != null)
                                                         {
                                                             // The decoded bitmap and its stream are disposed
                                                             // once the resized copy exists, since the copy does
                                                             // not need them.
                                                             System.IO.Stream stream = new System.IO.MemoryStream(pic.Bt);
                                                             Bitmap bitmap = new Bitmap(stream);
                                                             pic.Pic = new Bitmap(bitmap, 170, 156);
                                                             bitmap.Dispose();
                                                             stream.Dispose();
                                                         }
                                                         pic.IsNewPic = false;
                                                     }
                                                 }
                                                 this.bsCTFBillPicDetail.DataSource = ctfDetail.PicDetail;
                                                 // The grid thumbnail is 100 by 60: with one picture
                                                 // it is made from that picture's bytes, with more
                                                 // than one it is the peVisible image, and with none
                                                 // the row's Pic is left as it was.
                                                 if (this.bsCTFBillPicDetail.List.Count == 1)
                                                 {
                                                     CTFBillPicDetailInfo pic = this.bsCTFBillPicDetail.List[0] as CTFBillPicDetailInfo;
                                                     pic.Bt = (byte[])pictureBytes[pic.PicSequence];
                                                     if (pic.Bt != null)
                                                     {
                                                         System.IO.Stream stream = new System.IO.MemoryStream(pic.Bt);
                                                         Bitmap bitmap = new Bitmap(stream);
                                                         ctfDetail.Pic = new Bitmap(bitmap, 100, 60);
                                                         bitmap.Dispose();
                                                         stream.Dispose();
                                                     }
                                                 }
                                                 else if (this.bsCTFBillPicDetail.List.Count > 1)
                                                 {
                                                     ctfDetail.Pic = new Bitmap(this.peVisible.Image, 100, 60);
                                                 }
                                                 this.bsCTFBillDetail.ResetBindings(true);
                                             }
                                         }
                                     }
                                 }
                                 else
                                 {//当前证件库中没有记录时，清空明细
                                     // With no stored certificate the row keeps its type and goods
                                     // but loses any sub-info and pictures it had.
                                     this.bsCTFBillDetail.ResetBindings(true);
                                     ctfDetail.SJdetail.Clear();
                                     ctfDetail.PicDetail.Clear();
                                 }
                                // The sub-info grid is bound to this row's SJdetail, so it shows
                                // the row just filled, and the supplier code is taken from the
                                // text box.
                                this.bsCTFBillSubJionInfoDetail.DataSource = ctfDetail.SJdetail;
                                ctfDetail.SupplierCode = peSuppCode.Text;
                                this.bsCTFBillSubJionInfoDetail.ResetBindings(true);
                                // A new row is added after each filled row, so the list ends with
                                // one spare row.
                                AddARowInCTFBill(-1);
                                gvDetail.FocusedColumn = this.colCTFTypeCode;
                            }
                            this.bsCTFBillDetail.ResetBindings(true);
                            gvDetail.FocusedColumn = this.colCTFTypeCode;
                        }
                        else
                        {
                            ctfDetailInfo.GoodsCode = string.Empty;
                            ctfDetailInfo.GoodsName = string.Empty;
                            ctfDetailInfo.GoodsNo = string.Empty;
                            ctfDetailInfo.BaseBarCode = string.Empty;
                            gvDetail.FocusedColumn = this.colGoodsCode;
                        }
                        // The change flag is set only when the form is not in insert mode.
                        if (!gInsertSign)
                        {
                            gChangeSign = true;
                        }
                        // The last row is removed whenever more than one exists, which drops the
                        // spare row added after the final type; a single row is always kept.
                        if (bsCTFBillDetail.Count > 1)
                        {
                            bsCTFBillDetail.RemoveAt(bsCTFBillDetail.Count - 1);
                        }
                        bsCTFBillDetail.ResetBindings(true);
                        bsCTFBillDetail.MoveFirst();
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("请先选择供应商");
                }
            }
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null stays null and concatenates as an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Handles a category pick: it sets the goods fields of the current row and refreshes the
        /// type associate, but runs no duplicate check and adds no certificate rows.
        /// </summary>
        private void AbstractassociatecateEventHandler(AssociateEventArgs e)
        {
            if (bsCTFBillDetail.Current != null)
            {
                CTFBillInfo ctfInfo = bsCurrentCTFBill.Current as CTFBillInfo;
                CTFBillDetailInfo ctfDetailInfo = bsCTFBillDetail.Current as CTFBillDetailInfo;
                if (ctfInfo.SupplierCode != "")
                {
                    DataRow row = e.CurrentDataRow;
                    if (e.CurrentState == AssociateStateEnum.OK && !string.IsNullOrEmpty(row["Code"].ToString()))
                    {       //经营类别是证件项目新建
                        ctfDetailInfo.GoodsCode = row["Code"].ToString();
                        ctfDetailInfo.GoodsName = row["Name"].ToString();
                        // In 商品 mode No and BarCode are read without checking the column count,
                        // unlike the goods pick handler.
                        if (meGoods.Text == "商品")
                        {
                            ctfDetailInfo.GoodsNo = row["No"].ToString();
                            ctfDetailInfo.BaseBarCode = row["BarCode"].ToString();   //经销证
                        }
                        bsCTFBillDetail.ResetBindings(true);
                        gvDetail.FocusedColumn = this.colCTFTypeCode;
                        GoodsCTFTypeAssociate(ctfDetailInfo.GoodsCode);
                    }
                    else
                    {
                        // A cancelled pick or an empty code blanks all four goods fields of the
                        // current row.
                        ctfDetailInfo.GoodsCode = string.Empty;
                        ctfDetailInfo.GoodsName = string.Empty;
                        ctfDetailInfo.GoodsNo = string.Empty;
                        ctfDetailInfo.BaseBarCode = string.Empty;
                    }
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

        /// <summary>
        /// A typed value gives index -1 and keeps the last real index in SelectedIndex, which the
        /// goods pick uses to decide where a new agent name goes.
        /// </summary>
        private void cbAgentmadestring_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbAgentmadestring.SelectedIndex != -1)
            {
                SelectedIndex = cbAgentmadestring.SelectedIndex;
            }
            // Any change of agent resets the detail list to one new row, so rows built for one
            // agent never stay under another.
            bsCTFBillDetail.Clear();
            bsCTFBillDetail.Add(NewARowInCTFBillDetail());
        }

        /// <summary>
        /// Opens the shared picture form for the row. Passed rows (CTFAuditeSignEnum.ChangeP) open it with b = 1.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            CTFBillDetailInfo ctfBillDetail = bsCTFBillDetail.Current as CTFBillDetailInfo;
            // Rows without a certificate type do not open the picture form.
            if (ctfBillDetail.CTFTypeCode != "")
            {
                int newly = 0;
                // newly is 1 only for rows whose AuditeSign equals CTFAuditeSignEnum.ChangeP, and
                // is passed to the form as b.
                if (ctfBillDetail.AuditeSign == (int)CTFAuditeSignEnum.ChangeP)
                {
                    newly = 1;
                }
                FrmCTFPic frm = FrmCTFPic.getInstance();               
                frm.CTFBillDetail = ctfBillDetail;
                frm.b = newly;
                // The handler is removed before it is added, so CTFPicCallBack runs once however
                // often the link is clicked.
                frm.BillEvent -= new FrmCTFPic.CTFBillEventHandler(CTFPicCallBack);
                frm.BillEvent += new FrmCTFPic.CTFBillEventHandler(CTFPicCallBack);
                frm.Show();
                frm.Activate();
                frm.ShowInTaskbar = true;
                // Opening the picture form counts as a change unless the form is in insert mode.
                if (!gInsertSign)
                {
                    gChangeSign = true;
                }
                bsCTFBillDetail.ResetBindings(true);
            }
        }

        /// <summary>
        /// Sets the grid thumbnail of the current row from the pictures returned by the picture
        /// form: a 100 by 60 copy of the only picture's Pic, the peVisible image when there are
        /// several, and null when there are none.
        /// </summary>
        public void CTFPicCallBack(CTFBillDetailInfo ctfDetail)
        {
            CTFBillDetailInfo ctfBillDetail = bsCTFBillDetail.Current as CTFBillDetailInfo;
            // The picture grid is bound to the returned row's picture list, which need not be the
            // same object as the current row.
            this.bsCTFBillPicDetail.DataSource = ctfDetail.PicDetail;
            if (ctfDetail.PicDetail.Count == 1)
            {
                CTFBillPicDetailInfo pic = ctfDetail.PicDetail[0] as CTFBillPicDetailInfo;
                ctfBillDetail.Pic = new Bitmap(pic.Pic, 100, 60);
            }
            else if (ctfDetail.PicDetail.Count > 1)
            {
                ctfBillDetail.Pic = new Bitmap(this.peVisible.Image, 100, 60);
            }
            else if (ctfDetail.PicDetail.Count == 0)
            {
                ctfBillDetail.Pic = null;
            }
            this.bsCTFBillDetail.ResetBindings(true);
        }

        /// <summary>
        /// Any text change, including the placeholder text set by the checkbox handlers, resets the
        /// detail list to one new row.
        /// </summary>
        private void cbAgentmadestring_TextChanged(object sender, EventArgs e)
        {
            bsCTFBillDetail.Clear();
            bsCTFBillDetail.Add(NewARowInCTFBillDetail());
        }

        private void gvDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in the detail grid is sent on as Tab, so it moves to the next cell instead of
            // committing the row.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// The two checkboxes are kept opposite: each handler sets the other box, which runs that
        /// box's handler when the value really changes, and setting a box to the value it already
        /// has causes no further change.
        /// </summary>
        private void cedlzj_CheckedChanged(object sender, EventArgs e)
        {
            if (cedlzj.Checked)
            {
                cedlsc.Checked = false;
                this.cbAgentmadestring.Visible = false;
                // Clearing the agent text fires TextChanged, which also resets the detail list
                // before show runs.
                this.cbAgentmadestring.Text = "";
                show();
             
            }
            else
            {
                cedlsc.Checked = true;
                this.cbAgentmadestring.Visible = true;
                // The placeholder text is a real value of the combo box; the MouseDown handler
                // clears it when the box is clicked.
                cbAgentmadestring.Text = "请录入代理生产名称回车";
            }

        }

        private void cedlsc_CheckedChanged(object sender, EventArgs e)
        {
            if (cedlsc.Checked)
            {
                this.cbAgentmadestring.Visible = true;
                cbAgentmadestring.Text = "请录入代理生产名称回车";
                cedlzj.Checked = false;
                // Checking cedlsc shows the agent box with the placeholder text and starts a new
                // bill through NewCTFBill.
                NewCTFBill();
              
            }
            else
            {
                this.cbAgentmadestring.Visible = false;
                cedlzj.Checked = true;
            }
        }

        private void peCategoryCode_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clicking the category box clears it and, when the goods associate exists, rebuilds
            // it with moduleFlags and the supplier code from peSuppCode.
            peCategoryCode.Text = "";
            if(associateGoods !=null)
			{
				associateGoods.CurrentValue = string.Empty;
				GoodsAssociate(moduleFlags);
                SetGoodsAssociateConditions(peSuppCode.Text);
                associateGoods.CurrentConditions[AssociateConditionEnum.SupplierCode.ToString()] = peSuppCode.Text;		
            }
        }

        private void repositoryItemDateEdit2_EditValueChanged(object sender, EventArgs e)
        {
            peCategoryCode.Focus();
            bsCTFBillDetail.ResetBindings(true);
            CTFBillDetailInfo ctfBillDetail = bsCTFBillDetail.Current as CTFBillDetailInfo;
            // When an annual audit date is set, the end date becomes exactly one year after it,
            // except for the "税务登记证" type, whose end date is left alone.
            if (ctfBillDetail.YAuditDate != "" && ctfBillDetail.CTFTypeName != "税务登记证")
            {
                // ParseExact accepts only eight-digit yyyyMMdd text and throws on anything else.
                DateTime dt = DateTime.ParseExact(ctfBillDetail.YAuditDate, "yyyyMMdd", null);
                ctfBillDetail.CTFEndDate = dt.AddYears(1).ToString("yyyyMMdd");
            }
            bsCTFBillDetail.ResetBindings(true); 
        }

        private void gvtx_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Every cell of gvtx is drawn in red, whatever its row or column.
            e.Appearance.ForeColor = Color.Red;
        }

        private void cbAgentmadestring_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the exact placeholder text is cleared on click, so a name the user typed stays.
            if (cbAgentmadestring.Text == "请录入代理生产名称回车")
            {
                cbAgentmadestring.Text = "";
            }
        }
    }
}
