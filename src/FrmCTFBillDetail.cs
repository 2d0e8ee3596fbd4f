/*
 * Handles the detail region of the certificate bill form: creating a bill, splitting it into
 * detail rows, filling a row when a certificate type is picked, and adding or deleting rows. Three
 * binding sources are shared: bsCTFBillDetail holds the rows, while bsCTFBillSubJionInfoDetail and
 * bsCTFBillPicDetail show the extra fields and pictures of whichever row is current. They are
 * rebound whenever the current row changes. Several methods call the server manager to load type
 * templates, mappings and saved certificates. The string frmType picks between supplier mode "1"
 * and goods mode "0". The flags gInsertSign and gChangeSign record whether the bill is new or has
 * been edited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using LANVELIN.IService;
using Galvilix.Model.QSM;
using Galvilix.Model.MDM;
using LANVELIN.WinClient.Common;

namespace LANVELIN.WinClient
{
    public partial class FrmCTFBill : LANVELIN.WinClient.BaseForm
    {
        #region 索证明细区域事件

        /// <summary>
        /// Runs when the certificate-type association control returns a choice for the current row.
        /// It stamps the type and quality, checks for a duplicate, and applies the audit mapping.
        /// It then rebuilds the row's extra fields from the type template. Finally it pre-fills the
        /// row from any saved certificate for the same supplier, goods and type, including
        /// pictures. Any exception is shown in a message box rather than rethrown.
        /// </summary>
        private void AbstractassociateSupplierCTFTypeCodeEventHandler(Common.AssociateControl.AssociateEventArgs e)
        {
            try
            {
                // With no current detail row nothing happens, and the change flag is not set
                // either.
                if (bsCTFBillDetail.Current != null)
                {
                    CTFBillInfo info = bsCurrentCTFBill.Current as CTFBillInfo;
                    CTFBillDetailInfo Detail = bsCTFBillDetail.Current as CTFBillDetailInfo;
                    // Starts as "新增". It is switched to "修改" further down only when a saved
                    // certificate is found for this type.
                    Detail.OptTypets = "新增";
                    DataRow drCurrrent = e.CurrentDataRow;
                    // A row is filled only when the association finished with OK and returned a
                    // non-empty Code. Any other outcome clears the type code and name at the else
                    // branch below.
                    if (e.CurrentState == Common.AssociateControl.AssociateStateEnum.OK && !String.IsNullOrEmpty(drCurrrent["Code"].ToString()))
                    {

                        this.gvDetail.FocusedColumn = this.colCTFCode;
                        Detail.CTFTypeCode = drCurrrent["Code"].ToString();
                        Detail.CTFTypeName = drCurrrent["Name"].ToString();
                        string Qualit = drCurrrent["QualityName"].ToString();
                        // This is only a first guess from the returned quality name. When a
                        // mapping record exists, Quality is replaced by the mapping's value a few
                        // lines down.
                        if (Qualit == "必备")
                        {
                            Detail.Quality = 0;
                        }
                        else
                        {
                            Detail.Quality = 1;
                        }
                        
                        bool isExistRepeat = false;
                        // The focused row handle and the binding source go to the helper together
                        // with the supplier and type code. When it reports a repeat, the edit
                        // value is blanked and the else branch further down also clears the row's
                        // type and extra fields.
                        isExistRepeat = IsExistRepeatSupplierOrGivenGodd(info.SupplierCode, Detail.CTFTypeCode, this.gvDetail.FocusedRowHandle, this.bsCTFBillDetail);
                        if (isExistRepeat)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该索证已存在，请重新联想！");
                            e.CurrentEdit.EditValue = String.Empty;
                        }
                        if (!isExistRepeat)
                        {
                            // The template of extra fields for this type is loaded before the
                            // mapping lookup; it drives the SJdetail rebuild below.
                            IList list = cTFBillManager.FindInfoIDByCTFTypeCode(Detail.CTFTypeCode);
                            CTFTypeMappingInfo mappinfo = new CTFTypeMappingInfo();
                            // In supplier mode the mapping is fetched with the fixed arguments 1,
                            // 1. Otherwise the third argument is 1 when meGoods reads "商品" and 0
                            // for anything else.
                            if (frmType == "1")
                            {
                                mappinfo = cTFBillManager.LoadCTFTypeMappingInfo(Detail.CTFTypeCode, 1, 1);
                                if (mappinfo != null)
                                {
                                    Detail.Quality = mappinfo.Quality;
                                    Detail.IsNeedAudit = mappinfo.IsNeedAudit;
                                }
                            }
                            else
                            {
                                int Type;
                                if (meGoods.Text == "商品")
                                    Type = 1;
                                else
                                {
                                    Type = 0;
                                }
                                mappinfo = cTFBillManager.LoadCTFTypeMappingInfo(Detail.CTFTypeCode, 0, Type);
                                if (mappinfo != null)
                                {
                                    Detail.Quality = mappinfo.Quality;
                                    Detail.IsNeedAudit = mappinfo.IsNeedAudit;
                                }
                            }
                            // When a mapping exists, the audit-date column is editable only if the
                            // mapping requires audit (IsNeedAudit non-zero).
                            if (mappinfo != null)
                            {
                                if (mappinfo.IsNeedAudit == 0)
                                {
                                    this.colYAuditDate.OptionsColumn.ReadOnly = true;
                                }
                                else
                                {
                                    this.colYAuditDate.OptionsColumn.ReadOnly = false;
                                }
                            }
                            this.bsCTFBillDetail.ResetBindings(true);

                            // Any extra fields and pictures from a type previously chosen on this
                            // row are discarded before the new template is applied.
                            Detail.SJdetail.Clear();
                            Detail.PicDetail.Clear();
                            #region 处理审核与上传图片
                            // This repeats the toggle above but reads Detail.IsNeedAudit, so it
                            // also applies when no mapping was found. In that case the flag keeps
                            // whatever value the row already held.
                            if (Detail.IsNeedAudit != 0)
                            {
                                this.colYAuditDate.OptionsColumn.ReadOnly = false;
                            }
                            else
                            {
                                this.colYAuditDate.OptionsColumn.ReadOnly = true;
                            }
                            #endregion
                            #region 处理审核信息

                            // Builds one sub-detail per template entry, seeded with the template
                            // default. The shared colInfoData column is given an editor per entry,
                            // so after the loop the editor is the one set by the last text, date
                            // or drop-down entry. FieldName is reset to "InfoData" at the end of
                            // every pass.
                            for (int i = 0; i < list.Count; i++)
                            {
                                CTFBillSubDetailInfo subDetail = new CTFBillSubDetailInfo();
                                CTFTypeSubJionInfo sub = list[i] as CTFTypeSubJionInfo;
                                subDetail.InfoName = sub.InfoName;
                                subDetail.ControlType = sub.ControlType;
                                subDetail.BillNumber = Detail.BillNumber;
                                subDetail.InsideID = Detail.InsideID;
                                subDetail.InfoID = sub.InfoID;
                                subDetail.SubJionSequence = sub.SequenceNumber;
                                subDetail.InfoData = sub.ControlDefaultData;
                                Detail.SJdetail.Add(subDetail);
                                if (subDetail.ControlType == CTFControlTypeEnum.文本)
                                {
                                    colInfoData.FieldName = "InfoData";
                                    colInfoData.ColumnEdit = new RepositoryItemTextEdit();
                                }
                                if (subDetail.ControlType == CTFControlTypeEnum.日期)
                                {
                                    colInfoData.FieldName = "Dated";
                                    RepositoryItemDateEdit reDate = new RepositoryItemDateEdit();
                                    colInfoData.ColumnEdit = reDate;
                                    reDate.DisplayFormat.FormatString = "yyyyMMdd";
                                    reDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    reDate.EditFormat.FormatString = "yyyyMMdd";
                                    // Date fields start with today's date from the server, stored
                                    // as "yyyy-MM-dd", while the editor displays and edits it as
                                    // "yyyyMMdd".
                                    DateTime dtNowDate = managerSys.GetCurrentDate("QSM");
                                    subDetail.InfoData = dtNowDate.ToString("yyyy-MM-dd");
                                }
                                if (subDetail.ControlType == CTFControlTypeEnum.下拉列表)
                                {
                                    colInfoData.FieldName = "InfoData";
                                    CTFBillDetailInfo selCeritifyInfo = bsCTFBillDetail.Current as CTFBillDetailInfo;
                                    // The drop-down entries come from a fresh server lookup by
                                    // type code and InfoID, not from the template row already in
                                    // hand.
                                    CTFTypeSubJionInfo fieldInfo = this.cTFBillManager.LoadCTFTypeInfo(selCeritifyInfo.CTFTypeCode, subDetail.InfoID);
                                    // ControlDefaultData holds entries separated by ';', each
                                    // shaped "key,text". For example, "1,A;2,B" gives the items A
                                    // and B with A as the default. An entry without a comma is its
                                    // own text.
                                    string[] entries = fieldInfo.ControlDefaultData.Split(';');
                                    // An empty ControlDefaultData splits into a single empty
                                    // entry. That gives an empty default and no combo items,
                                    // because empty entries are skipped when items are added.
                                    string defaultText = "";
                                    string firstEntry = entries[0].ToString();
                                    string[] firstPair = firstEntry.Split(',');
                                    defaultText = firstPair[firstPair.Length > 1 ? 1 : 0];
                                    RepositoryItemComboBox comboBox = new RepositoryItemComboBox();
                                    comboBox.TextEditStyle = TextEditStyles.DisableTextEditor;
                                    colInfoData.ColumnEdit = comboBox;
                                    foreach (string entry in entries)
                                    {
                                        if (!String.IsNullOrEmpty(entry))
                                            comboBox.Items.Add(ListItemText(entry));
                                    }
                                    subDetail.InfoData = defaultText;
                                }
                                colInfoData.FieldName = "InfoData";
                            }
                            // The grid is bound to the new list. SupplierCode is taken from the
                            // supplier editor before the saved-certificate lookup, which uses it
                            // as its first key.
                            this.bsCTFBillSubJionInfoDetail.DataSource = Detail.SJdetail;
                            Detail.SupplierCode = this.peSuppCode.Text;
                            #endregion
                            this.bsCTFBillSubJionInfoDetail.ResetBindings(true);

                            #region 处理修改信息
                            // Looks up saved certificates for the same supplier, goods and type,
                            // plus the agent text and the bill's goods flag. Each non-null result
                            // overwrites the row in turn, so when several come back the last one
                            // wins.
                            IList ctflist = cTFBillManager.LoadCTFInfos(Detail.SupplierCode, Detail.GoodsCode, Detail.CTFTypeCode, this.cbAgentmadestring.Text, info.IsGood);
                            if (ctflist.Count != 0)
                            {
                                for (int i = 0; i < ctflist.Count; i++)
                                {
                                    CTFInfo ctfinfo = ctflist[i] as CTFInfo;
                                    if (ctfinfo != null)
                                    {
                                        // A saved certificate turns the row into a modification
                                        // and copies its audit date, end date, remark and number.
                                        Detail.OptTypets = "修改";
                                        Detail.YAuditDate = ctfinfo.YAuditDate;
                                        Detail.CTFEndDate = ctfinfo.CTFEndDate;
                                        Detail.CTFRemark = ctfinfo.CTFRemark;
                                        Detail.CTFCode = ctfinfo.CTFCode;
                                        #region 修改明细赋值
                                        if (ctfinfo.SJDetail.Count > 0)
                                        {
                                            // For each extra field, the first saved value with the
                                            // same InfoID replaces the template default. Fields
                                            // without a match keep their default.
                                            for (int j = 0; j < Detail.SJdetail.Count; j++)
                                            {
                                                CTFBillSubDetailInfo subInfo = Detail.SJdetail[j] as CTFBillSubDetailInfo;
                                                for (int k = 0; k < ctfinfo.SJDetail.Count; k++)
                                                {
                                                    if (subInfo.InfoID == (ctfinfo.SJDetail[k] as CTFSubInfo).InfoID)
                                                    {
                                                        subInfo.InfoData = (ctfinfo.SJDetail[k] as CTFSubInfo).InfoData;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        #endregion
                                        #region 处理单据上传图片赋值
                                        // Saved pictures replace the row's picture list only when
                                        // there is at least one. Each copy carries the path,
                                        // remark and sequence, and the bytes are fetched in one
                                        // call afterwards.
                                        if (ctfinfo.PicDetail.Count > 0)
                                        {
                                            Detail.PicDetail.Clear();
                                            foreach (CTFPicInfo item in ctfinfo.PicDetail)
                                            {
                                                CTFBillPicDetailInfo pic = new CTFBillPicDetailInfo();

                                                pic.PicPath = item.PicPath;
                                                pic.PicRemark = item.PicRemark;
                                                pic.PicSequence = item.PicSequence;

                                                Detail.PicDetail.Add(pic);
                                            }

                                            // The returned table is indexed by PicSequence. A
                                            // missing key yields null, which the byte[] cast keeps
                                            // as null, so that picture simply gets no image.
                                            Hashtable pictureBytes = cTFBillManager.PicMinDetail(Detail);

                                            for (int j = 0; j < Detail.PicDetail.Count; j++)
                                            {
                                                CTFBillPicDetailInfo pic = Detail.PicDetail[j] as CTFBillPicDetailInfo;
                                                // Only pictures still flagged IsNewPic are decoded
                                                // into 170×156 previews. The flag is cleared even
                                                // when no bytes were found, so the picture is not
                                                // fetched again.
                                                if (pic.IsNewPic == true)
                                                {
                                                    pic.Bt = (byte[])pictureBytes[pic.PicSequence];
                                                    if (pic.Bt != null)
                                                    {
                                                        Stream stream = new System.IO.MemoryStream(pic.Bt);
                                                        Bitmap bitmap = new Bitmap(stream);
                                                        // The scaled Bitmap is an independent copy, so the
                                                        // source bitmap and its stream can be disposed
                                                        // straight after.
                                                        pic.Pic = new Bitmap(bitmap, 170, 156);
                                                        bitmap.Dispose();
                                                        stream.Dispose();
                                                    }
                                                    pic.IsNewPic = false;

                                                }
                                            }
                                            this.bsCTFBillPicDetail.DataSource = Detail.PicDetail;
                                            // The row thumbnail is 100×60. With exactly one
                                            // picture it is made from that picture's bytes; with
                                            // more than one it is a scaled copy of peVisible's
                                            // image. With none, Detail.Pic is left as it was.
                                            if (bsCTFBillPicDetail.List.Count == 1)
                                            {
                                                CTFBillPicDetailInfo pic = bsCTFBillPicDetail.List[0] as CTFBillPicDetailInfo;
                                                pic.Bt = (byte[])pictureBytes[pic.PicSequence];
                                                if (pic.Bt != null)
                                                {
                                                    Stream stream = new System.IO.MemoryStream(pic.Bt);
                                                    Bitmap bitmap = new Bitmap(stream);
                                                    Detail.Pic = new Bitmap(bitmap, 100, 60);
                                                    bitmap.Dispose();
                                                    stream.Dispose();
                                                }
                                            }
                                            else if (bsCTFBillPicDetail.List.Count > 1)
                                            {
                                                Detail.Pic = new Bitmap(this.peVisible.Image, 100, 60);

                                            }
                                        }
                                        #endregion
                                        this.bsCTFBillDetail.ResetBindings(true);
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // Reached when the chosen type repeats an existing one. The type is
                            // cleared, focus goes back to the type-code column, and the
                            // extra-field grid is emptied.
                            Detail.CTFTypeCode = string.Empty;
                            Detail.CTFTypeName = string.Empty;
                            this.gvDetail.FocusedColumn = this.colCTFTypeCode;
                            this.bsCTFBillSubJionInfoDetail.Clear();
                            this.bsCTFBillDetail.ResetBindings(true);
                        }

                    }
                    else
                    {
                        // A cancelled or empty association clears the type and extra fields but
                        // leaves column focus where it was.
                        Detail.CTFTypeCode = string.Empty;
                        Detail.CTFTypeName = string.Empty;
                        this.bsCTFBillSubJionInfoDetail.Clear();
                    }
                    // On a bill that is not being newly inserted, any association on the current
                    // row marks the bill as changed.
                    if (!gInsertSign)
                    {
                        gChangeSign = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// 新建索证
        /// </summary>
        public void NewCTFBill()
        {
            // Creates a bill on the server and stamps it with the current supplier, department and
            // user. The goods flag comes from meGoods reading "商品". After binding, the bill is
            // split into detail rows and the side grids are pointed at the current row.
            try
            {
                ICTFBillLANVELINManager manager = ObjectFactory.GetInstance<ICTFBillLANVELINManager>();
                CTFBillInfo info = manager.NewCTFBill(Global.CurrentUser.EmployeeName, Global.CurrentUser.EmployeeCode);
                info.SupplierCode = Global.Supplier.SupplierCode;
                info.SupplierName = Global.Supplier.SupplierName;
                info.BuildDeptCode = Global.CurrentNode.Code;
                info.BuildManCode = Global.CurrentUser.EmployeeCode;
                info.BuildManName = Global.CurrentUser.EmployeeName;
                info.IsNewBill = true;
                info.IsGood = meGoods.Text == "商品";
                bsCurrentCTFBill.DataSource = info;
                this.bsCurrentCTFBill.ResetBindings(true);
                // gInsertSign is set before the rows are built, so later edits on this new bill do
                // not raise gChangeSign.
                gInsertSign = true;
                bsCTFBillSubJionInfoDetail.Clear();
                bsCTFBillPicDetail.Clear();
                this.BreakBillToBillDetail(info);
                // Called directly with int.MinValue as the previous handle. The handler reads only
                // bsCTFBillDetail.Current, so this rebinds the extra-field and picture grids to
                // the first row.
                gvDetail_FocusedRowChanged(this.gvDetail, new FocusedRowChangedEventArgs(int.MinValue, 0));
                this.gvDetail.OptionsBehavior.Editable = true;
                lvPic.OptionsBehavior.Editable = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 拆分索证大表为索证明细
        /// </summary>
        /// <param name="cinfo"></param>
        private void BreakBillToBillDetail(CTFBillInfo cinfo)
        {
            // Fills bsCTFBillDetail from the bill's details. Each row's extra fields are rebuilt
            // from the current type template, keeping saved values by InfoID. Pictures are decoded
            // from loadedPicBytes by row index. A bill without details gets one blank row. On
            // exit, the extra-field grid shows the first row's fields.
            try
            {
                IList firstSJdetail = new ArrayList();
                this.bsCTFBillDetail.Clear();

                if (cinfo.Detail != null && cinfo.Detail.Count > 0)
                {
                    for (int i = 0; i < cinfo.Detail.Count; i++)
                    {
                        this.bsCTFBillDetail.Add(cinfo.Detail[i]);

                        CTFBillDetailInfo detail = (cinfo.Detail[i] as CTFBillDetailInfo);

                        detail.SupplierCode = cinfo.SupplierCode;
                        detail.SupplierName = cinfo.SupplierName;

                        #region  处理审核信息控制表格

                        // AuditeSign 0 labels the row "未审核" as a new entry, and 1 labels it "审核重改"
                        // as a modification. Any other value leaves both labels untouched.
                        if (detail.AuditeSign == 0)
                        {
                            detail.AuditeSignst = "未审核";
                            detail.OptTypets = "新增";
                        }
                        if (detail.AuditeSign == 1)
                        {
                            detail.AuditeSignst = "审核重改";
                            detail.OptTypets = "修改";
                        }
                        #endregion

                        #region 创建CTFDetail对象，并赋值
                        ICTFBillLANVELINManager manager = ObjectFactory.GetInstance<ICTFBillLANVELINManager>();

                        IList list = manager.FindInfoIDByCTFTypeCode(detail.CTFTypeCode);
                        // A deep copy is taken because detail.SJdetail is cleared just below.
                        // Without it, the saved values would be lost before they could be matched
                        // by InfoID.
                        IList oldSJdetail = LANVELIN.WinClient.BaseForm.CreateDeepCopy<IList>(detail.SJdetail);
                        if (list.Count != 0)
                        {
                            detail.SJdetail.Clear();
                            for (int j = 0; j < list.Count; j++)
                            {
                                CTFBillSubDetailInfo subInfoDetail = new CTFBillSubDetailInfo();
                                CTFTypeSubJionInfo listInfo = list[j] as CTFTypeSubJionInfo;
                                #region 不是新单据的，给子控件中的值赋原来单据的值
                                // There is no break in this loop. If several old entries share an
                                // InfoID, the last one's value is kept.
                                for (int k = 0; k < oldSJdetail.Count; k++)
                                {
                                    CTFBillSubDetailInfo subInfo = oldSJdetail[k] as CTFBillSubDetailInfo;
                                    if (listInfo.InfoID == subInfo.InfoID)
                                    {
                                        subInfoDetail.InfoData = subInfo.InfoData;
                                    }
                                }

                                #endregion
                                subInfoDetail.InfoName = listInfo.InfoName;
                                subInfoDetail.ControlType = listInfo.ControlType;
                                subInfoDetail.BillNumber = detail.BillNumber;
                                subInfoDetail.InsideID = detail.InsideID;
                                subInfoDetail.InfoID = listInfo.InfoID;

                                // Only an exact empty string falls back to the template default; a
                                // null InfoData is compared unequal to "" and stays null.
                                if (subInfoDetail.InfoData == "")
                                {
                                    subInfoDetail.InfoData = listInfo.ControlDefaultData;
                                }
                                subInfoDetail.SubJionSequence = listInfo.SequenceNumber;
                                detail.SJdetail.Add(subInfoDetail);
                            }
                        }
                        else
                        {
                            // With no template entries, the row's extra-field list is set to null
                            // and the grid is unbound.
                            this.bsCTFBillSubJionInfoDetail.DataSource = null;
                            detail.SJdetail = null;
                            this.bsCTFBillSubJionInfoDetail.ResetBindings(true);
                        }

                        #endregion
                        this.bsCTFBillSubJionInfoDetail.DataSource = detail.SJdetail;
                        this.bsCTFBillSubJionInfoDetail.MoveFirst();

                        #region 处理单据上传图片的数据
                        this.bsCTFBillPicDetail.DataSource = detail.PicDetail;
                        // The first row's list is kept aside, because each iteration rebinds the
                        // grid to its own row and the method ends by restoring the first row's
                        // fields.
                        if (i == 0)
                        {
                            firstSJdetail = detail.SJdetail;
                        }

                        this.bsCTFBillPicDetail.MoveFirst();

                        // PicPath and PicRemark are cleared for every row. When the loop ends,
                        // they hold only the pictures decoded for the last row.
                        PicPath.Clear();
                        PicRemark.Clear();

                        // Builds the 100×60 row thumbnail: from the single picture's bytes, or
                        // from peVisible's image when there are several. This block does not clear
                        // IsNewPic, so the loop below decodes the same picture again for its
                        // 170×156 preview.
                        if (this.bsCTFBillPicDetail.List.Count == 1)
                        {
                            CTFBillPicDetailInfo pic = this.bsCTFBillPicDetail.List[0] as CTFBillPicDetailInfo;
                            if (pic.IsNewPic == true)
                            {
                                // loadedPicBytes is indexed by detail position, so its entries must be in the
                                // same order as cinfo.Detail.
                                Hashtable ht = loadedPicBytes[i] as Hashtable;
                                pic.Bt = (byte[])ht[pic.PicSequence];
                                if (pic.Bt != null)
                                {
                                    Stream stream = new System.IO.MemoryStream(pic.Bt);
                                    Bitmap bitmap = new Bitmap(stream);
                                    detail.Pic = new Bitmap(bitmap, 100, 60);
                                    bitmap.Dispose();
                                    stream.Dispose();
                                }
                            }
                        }
                        else if (this.bsCTFBillPicDetail.List.Count > 1)
                        {
                            detail.Pic = new Bitmap(this.peVisible.Image, 100, 60);

                        }
                        for (int j = 0; j < this.bsCTFBillPicDetail.Count; j++)
                        {
                            CTFBillPicDetailInfo pic = this.bsCTFBillPicDetail.List[j] as CTFBillPicDetailInfo;

                            // A picture is decoded, marked as loaded and recorded in PicPath and
                            // PicRemark only when bytes exist for its sequence. Any decoded
                            // picture also locks the picture view against editing.
                            if (pic.IsNewPic == true)
                            {
                                Hashtable ht = loadedPicBytes[i] as Hashtable;
                                pic.Bt = (byte[])ht[pic.PicSequence];
                                if (pic.Bt != null)
                                {
                                    Stream stream = new System.IO.MemoryStream(pic.Bt);
                                    Bitmap bitmap = new Bitmap(stream);
                                    pic.Pic = new Bitmap(bitmap, 170, 156);
                                    bitmap.Dispose();
                                    stream.Dispose();
                                    pic.IsNewPic = false;
                                    PicPath.Add(pic.PicPath);
                                    PicRemark.Add(pic.PicRemark);
                                    this.lvPic.OptionsBehavior.Editable = false;

                                }

                            }

                        }

                        this.bsCTFBillPicDetail.ResetBindings(true);
                        #endregion
                    }
                }
                else
                {
                    // bsCTFBillDetail was cleared above, so there is no current row here and the
                    // blank row carries over no goods.
                    bsCTFBillDetail.Add(NewARowInCTFBillDetail());

                }
                this.bsCTFBillDetail.MoveFirst();
                this.bsCTFBillDetail.ResetBindings(true);
                this.bsCTFBillSubJionInfoDetail.MoveFirst();
                // firstSJdetail is still the empty ArrayList when the bill had no details, so the
                // grid ends up empty rather than null.
                this.bsCTFBillSubJionInfoDetail.DataSource = firstSJdetail;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建一行索证明细
        /// </summary>
        /// <returns></returns>
        private CTFBillDetailInfo NewARowInCTFBillDetail()
        {
            try
            {
                // Builds a blank detail row for the current supplier. Each call asks the server
                // for a new bill, just to obtain SupplierCode, BillNumber and BuildDate for the
                // row. The build date is stored in the form's date field.
                CTFBillDetailInfo info = new CTFBillDetailInfo();
                EmployeeInfo employeeInfo = new EmployeeInfo();
                CTFBillDetailInfo previous = bsCTFBillDetail.Current as CTFBillDetailInfo;
                info.OptTypets = "新增";

                if (info.AuditeSign == 0)
                {
                    info.AuditeSignst = "未审核";
                }
                employeeInfo.EmployeeName = Global.Supplier.SupplierCode;
                employeeInfo.EmployeeCode = Global.Supplier.SupplierName;
                ICTFBillLANVELINManager manager = ObjectFactory.GetInstance<ICTFBillLANVELINManager>();
                CTFBillInfo newBill = manager.NewCTFBill(employeeInfo.EmployeeName, employeeInfo.EmployeeCode);
                info.SupplierCode = newBill.SupplierCode;
                info.BillNumber = newBill.BillNumber;
                date = newBill.BuildDate;
                info.Init();
                // When a row is current, the new row copies its goods code, name and barcode.
                if (previous != null)
                {
                    // 新增一行时沿用上一行的商品
                    info.GoodsCode = previous.GoodsCode;
                    info.GoodsName = previous.GoodsName;
                    info.BaseBarCode = previous.BaseBarCode;
                }
                return info;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 离开之前，加载明细表格，也就是索证子控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetail_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            try
            {
                // Sets Allow to true only when the row being left has a handle above zero and is
                // the last row. In every other case e.Allow keeps the value the grid supplied.
                if (bsCTFBillDetail.Current != null)
                {
                    if (e.RowHandle > 0 && e.RowHandle == bsCTFBillDetail.Count - 1)
                    {
                        e.Allow = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }
        /// <summary>
        /// Shows the focused card's extra fields (索证附加信息) and pictures (图片信息). Callers also
        /// invoke it directly after changing rows.
        /// </summary>
        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Both arguments are ignored, which is why callers can pass null or dummy arguments.
            // When there is no current row, the side grids keep their previous bindings.
            CTFBillDetailInfo detail = bsCTFBillDetail.Current as CTFBillDetailInfo;
            if (detail != null)
            {
                bsCTFBillSubJionInfoDetail.DataSource = detail.SJdetail;
                bsCTFBillPicDetail.DataSource = detail.PicDetail;
            }
        }
        /// <summary>
        /// 单据明细行验证
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        private bool IsValidCTFBillDetail(CTFBillDetailInfo Detail, bool isShowHit)
        {
            // The only rule checked is a non-empty CTFTypeName. On failure, focus moves to the
            // name column, and a message is shown only when isShowHit is true. Rows from
            // AddARowInCTFBill carry the placeholder name "请点击此处回车", so they pass until that name
            // is cleared.
            try
            {
                bool isValid = false;
                string infomessage = string.Empty;
                if (string.IsNullOrEmpty(Detail.CTFTypeName))
                {
                    infomessage = "证书类型名称不能为空！";
                    this.gvDetail.FocusedColumn = this.colCTFTypeName;
                }
                else
                {
                    isValid = true;
                }
                if (!isValid)
                {
                    if (isShowHit)
                    {
                        XtraMessageBox.Show(infomessage);
                    }
                }
                return isValid;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void bbiAddRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // int.MinValue is the grid's invalid row handle, so nothing is added when no row
                // is focused.
                if (this.gvDetail.FocusedRowHandle != int.MinValue)
                {
                    AddARowInCTFBill(1);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }

        }

        /// <summary>
        /// Adds a row after the current one passes validation. Before validating, the current row's
        /// IsNeedAudit is refreshed from the full type list; when several types match, the last
        /// match wins. Any pos other than -1 builds the row inline with a placeholder type name,
        /// while -1 uses NewARowInCTFBillDetail. The focused column is set even when validation
        /// fails.
        /// </summary>
        private void AddARowInCTFBill(int pos)
        {
            try
            {
                if (bsCTFBillDetail.Current != null)
                {
                    CTFBillDetailInfo Detail = bsCTFBillDetail.Current as CTFBillDetailInfo;

                    IList lst = ctfTypeLanvelinManager.LoadAllCTFs();
                    for (int i = 0; i < lst.Count; i++)
                    {
                        CTFTypeInfo ctfInfo = lst[i] as CTFTypeInfo;

                        if (ctfInfo.CTFTypeCode == Detail.CTFTypeCode)
                        {
                            Detail.IsNeedAudit = ctfInfo.IsNeedAudit;
                        }
                    }

                    bool IsValid = this.IsValidCTFBillDetail(Detail, true);
                    if (IsValid)
                    {
                        // The leave-row handler is detached while the row is added and the
                        // position moves. It is attached again right after.
                        this.gvDetail.BeforeLeaveRow -= new RowAllowEventHandler(this.gvDetail_BeforeLeaveRow);
                        if (pos != -1)
                        {
                            CTFBillDetailInfo info = new CTFBillDetailInfo();
                            EmployeeInfo employeeInfo = new EmployeeInfo();
                            info.OptTypets = "新增";

                            if (info.AuditeSign == 0)
                            {
                                info.AuditeSignst = "未审核";
                            }
                            employeeInfo.EmployeeName = Global.Supplier.SupplierCode;
                            employeeInfo.EmployeeCode = Global.Supplier.SupplierName;
                            ICTFBillLANVELINManager manager = ObjectFactory.GetInstance<ICTFBillLANVELINManager>();
                            CTFBillInfo newBill = manager.NewCTFBill(employeeInfo.EmployeeName, employeeInfo.EmployeeCode);
                            info.SupplierCode = newBill.SupplierCode;
                            info.BillNumber = newBill.BillNumber;
                            info.CTFTypeName = "请点击此处回车";
                            date = newBill.BuildDate;
                            info.Init();
                            if (Detail != null)
                            {
                                // 新增一行时沿用上一行的商品
                                info.GoodsCode = Detail.GoodsCode;
                                info.GoodsName = Detail.GoodsName;
                                info.BaseBarCode = Detail.BaseBarCode;
                            }
                            this.bsCTFBillDetail.Add(info);
                            // Add appends at the end and Position moves one step past the current
                            // row. It lands on the new row only when the current row was the last:
                            // with three rows and row 0 current, it lands on row 1.
                            this.bsCTFBillDetail.Position += 1;
                        }
                        else
                        {
                            this.bsCTFBillDetail.Add(NewARowInCTFBillDetail());
                            this.bsCTFBillDetail.Position += 1;
                        }
                        this.gvDetail.BeforeLeaveRow += new RowAllowEventHandler(this.gvDetail_BeforeLeaveRow);
                        if (!gInsertSign)
                        {
                            gChangeSign = true;
                        }
                    }
                    // Goods mode "0" puts the cursor in the goods column; any other mode puts it
                    // in the type-code column.
                    if (frmType == "0")
                    {
                        this.gvDetail.FocusedColumn = this.colGoodsCode;
                    }
                    else
                    {
                        this.gvDetail.FocusedColumn = this.colCTFTypeCode;
                    }

                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        private void bbiDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.DeleteARowInCTFBill();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// Deletes the current row after confirmation. Rows whose type is required and not yet done
        /// are refused with a message, and rows labelled "审核通过" are refused silently. Deleting the
        /// only row replaces it with a fresh blank row, so the grid is never left empty.
        /// </summary>
        private void DeleteARowInCTFBill()
        {
            try
            {
                if (bsCTFBillDetail.Current != null)
                {
                    // 必备未作的索证不能删除
                    CTFBillDetailInfo current = bsCTFBillDetail.Current as CTFBillDetailInfo;
                    // Rows whose type appears in requiredCTFTypes cannot be removed. The match is on
                    // CTFTypeCode only.
                    for (int i = 0; i < requiredCTFTypes.Count; i++)
                    {
                        CTFBillDetailInfo requiredType = requiredCTFTypes[i] as CTFBillDetailInfo;
                        if (current.CTFTypeCode == requiredType.CTFTypeCode)
                        {
                            XtraMessageBox.Show("该证书属于必备未作，不能删除！");
                            return;
                        }
                    }
                    // 已审核通过的单据明细不能删除
                    if (current.AuditeSignst == "审核通过")
                    {
                        return;
                    }
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除当前行吗?", "SRP提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.OK)
                    {
                        // Both grid handlers are detached during removal so they do not fire while
                        // rows shift. Once they are attached again, a single direct call rebinds
                        // the side grids to the row that is now current.
                        this.gvDetail.BeforeLeaveRow -= new RowAllowEventHandler(this.gvDetail_BeforeLeaveRow);
                        this.gvDetail.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
                        if (bsCTFBillDetail.Count > 1)
                        {
                            bsCTFBillDetail.RemoveCurrent();
                        }
                        else
                        {
                            // After Clear there is no current row, so the replacement row carries
                            // over no goods.
                            bsCTFBillDetail.Clear();
                            bsCTFBillDetail.Add(NewARowInCTFBillDetail());
                        }
                        this.gvDetail.BeforeLeaveRow += new RowAllowEventHandler(gvDetail_BeforeLeaveRow);
                        this.gvDetail.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
                        gvDetail_FocusedRowChanged(null, new FocusedRowChangedEventArgs(int.MinValue, this.gvDetail.FocusedRowHandle));
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("单据无有效明细，不能删除！");
                    }

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }

        }

        private void bbiAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The supplier editor gets focus first. Supplier mode "1" then goes through
                // bbisupp_ItemClick, and any other mode creates the bill directly.
                this.peSuppCode.Select();
                if (frmType == "1")
                {
                    bbisupp_ItemClick(null, null);
                }
                else
                {
                    NewCTFBill();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }
        #endregion
    }
}
