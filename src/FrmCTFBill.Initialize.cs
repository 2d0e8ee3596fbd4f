/*
 * Sets up the supplier certificate bill form: its working fields, the service managers it calls,
 * and the loading done when the form is shown. The Shown handler fixes date limits and fills the
 * read-only supplier fields. It then detaches two checkbox handlers while the category, bill and
 * counts load, reattaches them, and turns editing off when the supplier has no goods. show()
 * switches the form to the supplier view, rebuilds the type lookups and reads the input rule. It
 * then starts a new bill with one prefilled row for each required or expiring certificate type
 * that has no bill yet. WaringDay supplies the warning-day count, and SupplierCTFTypeAssociate
 * binds the code and name lookup editors to the grid columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galvilix.Common.OptReturn;
using Galvilix.Model.Common;
using Galvilix.Model.QSM;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using LANVELIN.IService;
using LANVELIN.WinClient.Common;
using LANVELIN.WinClient.Common.AssociateControl;

namespace LANVELIN.WinClient
{
    public partial class FrmCTFBill : BaseForm
    {
        #region"初始化"
        #region"参数"
        IList PicPath = new ArrayList();
        IList PicRemark = new ArrayList();
        IList requiredCTFTypes = new ArrayList();
        IList moduleFlags = new ArrayList();//商品联想按业务模块过滤的标志
        /// <summary>
        /// Stays empty unless the constructor receives a non-empty value; show() sets it to "1",
        /// and show() checks for "1" when choosing how to look up type mappings.
        /// </summary>
        string frmType = string.Empty;
        string date = string.Empty;
        string SUPINPUTCTFRULE = string.Empty;//录入证件规则
        Hashtable newPicBytes = new Hashtable();
        int askIfReviewed = 2;
        Hashtable loadedPicBytes = new Hashtable();//保存隐藏值
        #endregion

        #region"service"
        /// <summary>
        /// These field initializers run before any constructor body, so each form instance gets its
        /// managers from ObjectFactory before InitializeComponent is called.
        /// </summary>
        ICTFBillLANVELINManager cTFBillManager =
            ObjectFactory.GetInstance<ICTFBillLANVELINManager>();
        IDetailQueryLANVELINManager DetailQueryManager =
            ObjectFactory.GetInstance<IDetailQueryLANVELINManager>();
        ISystemParametersLANVELINManager managerSys =
           ObjectFactory.GetInstance<ISystemParametersLANVELINManager>();
        ICTFTypeLANVELINManager ctfTypeLanvelinManager =
                ObjectFactory.GetInstance<ICTFTypeLANVELINManager>();
        IAssociateLANVELINManager AssociateManager =
            ObjectFactory.GetInstance<IAssociateLANVELINManager>();
        private DataTable dtAssociate = new DataTable();
        #endregion
        #endregion

        /// <summary>
        /// With this constructor frmType stays empty and moduleDescUC1.SetValue is not called.
        /// </summary>
        public FrmCTFBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null or empty argument leaves frmType empty. SetValue comes after InitializeComponent,
        /// which creates the form's controls.
        /// </summary>
        public FrmCTFBill(string DCOrStock)
        {
            if (!string.IsNullOrEmpty(DCOrStock))
            {
                frmType = DCOrStock;
            }
            InitializeComponent();
            moduleDescUC1.SetValue("FrmCTFBill");
        }

        private void FrmCTFBill_Shown(object sender, EventArgs e)
        {
            try
            {
                // ParseExact with a null provider uses the current culture, but the fixed
                // "yyyyMMdd" pattern makes this the date 9000-09-09, which becomes the upper limit
                // for all six grid date editors.
                DateTime maxValue = DateTime.ParseExact("90000909", "yyyyMMdd", null);
                repositoryItemDateEdit1.Properties.MaxValue = maxValue;
                repositoryItemDateEdit6.Properties.MaxValue = maxValue;
                repositoryItemDateEdit3.Properties.MaxValue = maxValue;
                repositoryItemDateEdit2.Properties.MaxValue = maxValue;
                repositoryItemDateEdit4.Properties.MaxValue = maxValue;
                repositoryItemDateEdit7.Properties.MaxValue = maxValue;
                // The using block closes the wait dialog on leaving, even when a load step throws;
                // the catch below then shows the exception.
                using (new WaitDialogForm("正在打开模块，请稍候..."))
                {
                    //初始化商品类型
                    bbisupp.ButtonStyle = BarButtonStyle.Check;
                    bbiGoods.ButtonStyle = BarButtonStyle.Check;
                    bbiCategory.ButtonStyle = BarButtonStyle.Check;
                    //获取商品联想的业务模块标志
                    moduleFlags = Tabletime();
                    //获取供应商信息
                    peSuppCode.Text = Global.Supplier.SupplierCode;
                    // Supplier code and name come from the logged-in supplier and are locked, so
                    // every query below runs against Global.Supplier.SupplierCode.
                    peSuppName.Text = Global.Supplier.SupplierName;
                    peSuppName.Properties.ReadOnly = true;
                    peSuppCode.Properties.ReadOnly = true;

                    //发现跳转页面不知道为什么多次执行这个事件↓↓↓ 临时解决方法，将事件移除再添加
                    this.cedlzj.CheckedChanged -= new System.EventHandler(this.cedlzj_CheckedChanged);
                    this.cedl.CheckedChanged -= new System.EventHandler(this.cedl_CheckedChanged);
                    //加载供应商类型信息
                    bbiCategory_ItemClick(null, null);
                    //加载证件信息
                    LoadCTFBill();
                    //加载默认统计
                    LoadCTFCount();
                    // Reattaching only after the three loads means checkbox changes made while
                    // loading do not run these handlers. If a load throws, control jumps to the
                    // catch and these two lines are skipped.
                    this.cedlzj.CheckedChanged += new System.EventHandler(this.cedlzj_CheckedChanged);
                    this.cedl.CheckedChanged += new System.EventHandler(this.cedl_CheckedChanged);
                    //判断供应商的商品类别有无经营的商品，没有的话证件管理无新增编辑功能
                    IList list = cTFBillManager.FindbyGoodsSupp(peSuppCode.Text);
                    // An empty goods list for this supplier turns off all five editing buttons:
                    // delete, save, add, add row and delete row.
                    if (list.Count == 0)
                    {
                        bbidelete.Enabled = false;
                        bbiSave.Enabled = false;
                        bbiAdd.Enabled = false;
                        bbiAddRow.Enabled = false;
                        bbiDeleteRow.Enabled = false;
                    }
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee);
            }
        }

        /// <summary>
        /// Must run after the form's controls exist and after Shown has filled peSuppCode, because
        /// every query here filters on that code. It calls NewCTFBill before filling rows.
        /// </summary>
        private void show()
        {
            cedlzj.Checked = true;
            cedlzj.Visible = true;
            cedlsc.Visible = true;
            cbAgentmadestring.Visible = false;
            frmType = "1";
            bbisupp.Down = true;
            bbiCategory.Down = false;
            bbiGoods.Down = false;
            gcDetail1.Visible = false;
            gcDetail3.Visible = false;
            gcDetail2.Visible = true;
            gcDetail2.Dock = DockStyle.Fill;
            labelControl7.Visible = false;
            peCategoryCode.Visible = false;
            //初始化供应商证件类型关联
            SupplierCTFTypeAssociate();
            //初始化商品编码关联
            GoodsAssociate(moduleFlags);
            frmType = "1";
            //录入证件信息的规则是全部还是简略
            IList sysList = new ArrayList();
            sysList.Add("SUPINPUTCTFRULE");
            // A failed read throws with the return code as its message; show() has no catch around
            // this part, so the exception reaches its caller.
            OperateReturnInfo operateResult = managerSys.GetSystemParameters("QSM", sysList);
            IDictionary dic = null;
            if (operateResult.ReturnCode != (int)ExecuteResult.Success)
            {
                throw new Exception(operateResult.ReturnCode.ToString());
            }
            dic = operateResult.ReturnInfo as IDictionary;
            // The cast assumes the returned dictionary holds the key asked for.
            SystemParameterInfo sys = (SystemParameterInfo)dic["SUPINPUTCTFRULE"];
            SUPINPUTCTFRULE = sys.SystemParameterValue;
            //重新绑定下供应商关联，有时候事件没有响应
            SupplierCTFTypeAssociate();
            //初始化新单据
            NewCTFBill();
            cedl.Checked = true;
            //初始化公有证件
            IList ctfTypeMapsList = new ArrayList();
            IList commCTFTypeMaps = new ArrayList();
            //加载供应商公有证件详细及明细子项
            commCTFTypeMaps = cTFBillManager.LoadCTFTypeMaps(1, 0, "", "", peSuppCode.Text, cbAgentmadestring.Text);
            // Called with the same arguments as the line above, so requiredCTFTypes starts from
            // the same common types. The query-5001 types below are added only to commCTFTypeMaps.
            requiredCTFTypes = cTFBillManager.LoadCTFTypeMaps(1, 0, "", "", peSuppCode.Text, cbAgentmadestring.Text);
            string today = string.Empty;
            // Dates come from the server's "QSM" clock rather than the client machine, so the
            // limits match the stored data.
            DateTime now = managerSys.GetCurrentDate("QSM");
            today = now.ToString("yyyyMMdd");
            string warningDays = WaringDay();
            string sql = string.Empty;
            // Example: with 30 warning days, warningEnd is today plus 30 days and auditWarningEnd is that day one year
            // earlier. A certificate matches if it has already ended, ends within 30 days, or its
            // yearly audit date is on or before auditWarningEnd.
            DateTime warningEnd = now.AddDays(string.IsNullOrEmpty(warningDays) ? 0 : Convert.ToDouble(warningDays));
            DateTime auditWarningEnd = warningEnd.AddYears(-1);
            string minvalisdate = warningEnd.ToString("yyyyMMdd");
            string maxauditdate = auditWarningEnd.ToString("yyyyMMdd");
            // Doubling single quotes keeps the supplier code and agent text inside their SQL
            // string literals. GoodsCode='' limits the match to supplier-level certificates, not
            // goods-level ones.
            sql = "and  c.SupplierCode='" + peSuppCode.Text.Replace("'", "''") + "' and c.GoodsCode=''  and   c.AgentMade='" + cbAgentmadestring.Text.Replace("'", "''") + "' and ";
            // The dates are compared as yyyyMMdd text, which sorts in date order only when the
            // stored columns use the same eight-digit form.
            sql = sql + "(('" + today + "' > CTFEndDate )";
            sql = sql + "or('" + minvalisdate + "' >= CTFEndDate)";
            sql = sql + "or(YAuditDate !='' and '" + maxauditdate + "' >= YAuditDate))";

            try
            {
                // A null query definition skips the merge, and only the common types from
                // LoadCTFTypeMaps are used.
                DetailQueryInfo detailQuery = DetailQueryManager.LoadDetailQuery("QSM", "5001");
                if (detailQuery != null)
                {
                    DataTable dt = DetailQueryManager.ExecuteDetailQSMQuery("QSM", sql, detailQuery, false).Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        CTFBillDetailInfo ctyBillDetail = new CTFBillDetailInfo();
                        ctyBillDetail.CTFTypeCode = dt.Rows[i]["CTFTypeCode"].ToString();
                        ctyBillDetail.CTFTypeName = dt.Rows[i]["CTFTypeName"].ToString();
                        // This value from the query row is kept only when no mapping is found.
                        // Otherwise the mapping's IsNeedAudit and Quality replace it.
                        ctyBillDetail.IsNeedAudit = Convert.ToInt32(dt.Rows[i]["IsNeedAudit"]);
                        CTFTypeMappingInfo cTFTypeMappingInfo = new CTFTypeMappingInfo();

                        if (frmType == "1")
                        {
                            cTFTypeMappingInfo = cTFBillManager.LoadCTFTypeMappingInfo(ctyBillDetail.CTFTypeCode, 1, 1);
                            if (cTFTypeMappingInfo != null)
                            {
                                ctyBillDetail.Quality = cTFTypeMappingInfo.Quality;
                                ctyBillDetail.IsNeedAudit = cTFTypeMappingInfo.IsNeedAudit;
                            }
                        }
                        else
                        {
                            // Outside the supplier view, mark is 1 only when meGoods shows the
                            // goods label and 0 otherwise, and is passed with 0 as the second
                            // argument.
                            int mark;
                            if (meGoods.Text == "商品")
                            {
                                mark = 1;
                            }
                            else
                                mark = 0;
                            cTFTypeMappingInfo = cTFBillManager.LoadCTFTypeMappingInfo(ctyBillDetail.CTFTypeCode, 0, mark);
                            if (cTFTypeMappingInfo != null)
                            {
                                ctyBillDetail.Quality = cTFTypeMappingInfo.Quality;
                                ctyBillDetail.IsNeedAudit = cTFTypeMappingInfo.IsNeedAudit;
                            }
                        }
                        // Rows of this certificate type, and types already in the list, are not
                        // added to the list to be filled in.
                        if (ctyBillDetail.CTFTypeName != "税务登记证" && !commCTFTypeMaps.Cast<CTFBillDetailInfo>().Any(d => d.CTFTypeCode == ctyBillDetail.CTFTypeCode))
                            commCTFTypeMaps.Add(ctyBillDetail);
                    }
                }
            }
            catch (Exception ex)
            {
                // On a query error the message is shown and show() returns. The bill stays as
                // NewCTFBill left it and no type rows are added.
                DevExpress.XtraEditors.XtraMessageBox.Show("明细查询5001错误:\r\n" + ex.Message);
                return;
            }
            // Keeps only types for which FindCTFBillbyDetails finds no bill for this supplier. For
            // example, three candidate types with one already billed leave two to prefill.
            for (int i = 0; i < commCTFTypeMaps.Count; i++)
            {
                CTFBillDetailInfo detailInfo = commCTFTypeMaps[i] as CTFBillDetailInfo;
                IList list = cTFBillManager.FindCTFBillbyDetails(peSuppCode.Text, detailInfo.CTFTypeCode, "");
                if (list.Count == 0)
                {
                    ctfTypeMapsList.Add(detailInfo);
                }
            }
            // Each pass writes into whatever detail is current in bsCTFBillDetail.
            // AddARowInCTFBill(-1) at the end of the pass is relied on to supply the row the next
            // pass fills.
            for (int i = 0; i < ctfTypeMapsList.Count; i++)
            {
                CTFBillDetailInfo info = ctfTypeMapsList[i] as CTFBillDetailInfo;
                CTFBillInfo wctfBillInfo = bsCurrentCTFBill.Current as CTFBillInfo;
                CTFBillDetailInfo cTFBillDetailInfo =
                    bsCTFBillDetail.Current as CTFBillDetailInfo;

                // The bill is marked new, and each row gets "修改", EnterpriseNature 1 and Isdelete
                // 1 before its sub-items are built from the type.
                wctfBillInfo.IsNewBill = true;
                cTFBillDetailInfo.OptTypets = "修改";
                cTFBillDetailInfo.CTFTypeCode = info.CTFTypeCode;
                cTFBillDetailInfo.CTFTypeName = info.CTFTypeName;
                cTFBillDetailInfo.Quality = info.Quality;
                cTFBillDetailInfo.EnterpriseNature = 1;
                cTFBillDetailInfo.Isdelete = 1;
                BuildSubDetail(cTFBillDetailInfo);
                // Looks up certificates already on file for this supplier, goods code, type and
                // agent value so that their dates, code, remark, sub-items and pictures can be
                // copied into the new row.
                IList ctfList = cTFBillManager.LoadCTFInfos(peSuppCode.Text, cTFBillDetailInfo.GoodsCode,
                                                            cTFBillDetailInfo.CTFTypeCode,
                                                            cbAgentmadestring.Text,
                                                            wctfBillInfo.IsGood);
                if (ctfList.Count != 0)
                {
                    // If more than one certificate comes back, each later one overwrites the
                    // fields set by the earlier ones, so the last certificate's values remain.
                    for (int j = 0; j < ctfList.Count; j++)
                    {
                        CTFInfo ctfinfo = ctfList[j] as CTFInfo;
                        if (ctfinfo != null)
                        {
                            cTFBillDetailInfo.OptTypets = "修改";
                            cTFBillDetailInfo.YAuditDate = ctfinfo.YAuditDate;
                            cTFBillDetailInfo.CTFEndDate = ctfinfo.CTFEndDate;
                            cTFBillDetailInfo.CTFRemark = ctfinfo.CTFRemark;
                            cTFBillDetailInfo.CTFCode = ctfinfo.CTFCode;
                            //子证件信息 加上子证件信息如果数据库中已经存在的更新数据
                            if (ctfinfo.SJDetail.Count > 0)
                            {
                                // Only sub-items that BuildSubDetail created get values copied in.
                                // Stored sub-items whose InfoID matches none of them are ignored,
                                // and unmatched new ones keep their defaults.
                                for (int k = 0; k < cTFBillDetailInfo.SJdetail.Count; k++)
                                {
                                    CTFBillSubDetailInfo dinfo = cTFBillDetailInfo.SJdetail[k] as CTFBillSubDetailInfo;
                                    for (int f = 0; f < ctfinfo.SJDetail.Count; f++)
                                    {
                                        // Sub-items are matched by InfoID.
                                        if (dinfo.InfoID == (ctfinfo.SJDetail[f] as CTFSubInfo).InfoID)
                                        {
                                            dinfo.InfoData = (ctfinfo.SJDetail[f] as CTFSubInfo).InfoData;
                                            break;
                                        }
                                    }

                                }
                            }
                            //加载有效期的的数据 加载每个证件类型下的图片信息
                            if (ctfinfo.PicDetail.Count > 0)
                            {
                                // The row's picture list is cleared and rebuilt from the stored
                                // certificate so that no pictures are left from an earlier pass.
                                cTFBillDetailInfo.PicDetail.Clear();
                                foreach (CTFPicInfo picInfo in ctfinfo.PicDetail)
                                {
                                    CTFBillPicDetailInfo pic = new CTFBillPicDetailInfo();

                                    pic.PicPath = picInfo.PicPath;
                                    pic.PicRemark = picInfo.PicRemark;
                                    pic.PicSequence = picInfo.PicSequence;

                                    cTFBillDetailInfo.PicDetail.Add(pic);

                                }
                                // Image bytes come back in a table keyed by PicSequence; a missing
                                // key yields null and that picture gets no image.
                                Hashtable hashtable = cTFBillManager.PicMinDetail(cTFBillDetailInfo);
                                for (int k = 0; k < cTFBillDetailInfo.PicDetail.Count; k++)
                                {
                                    CTFBillPicDetailInfo pic = cTFBillDetailInfo.PicDetail[k] as CTFBillPicDetailInfo;
                                    // Only pictures flagged IsNewPic receive bytes and a
                                    // thumbnail. The flag is then cleared so the same picture is
                                    // not decoded again.
                                    if (pic.IsNewPic)
                                    {
                                        pic.Bt = (byte[])hashtable[pic.PicSequence];
                                        if (pic.Bt != null)
                                        {
                                            Stream stream = new MemoryStream(pic.Bt);
                                            Bitmap bitmap = new Bitmap(stream);
                                            // The Bitmap(Image, width, height) constructor makes a
                                            // new 170x156 copy, so the decoded bitmap and its
                                            // stream can be disposed straight after.
                                            pic.Pic = new Bitmap(bitmap, 170, 156);
                                            bitmap.Dispose();
                                            stream.Dispose();
                                        }
                                        pic.IsNewPic = false;
                                    }
                                }
                                bsCTFBillPicDetail.DataSource = cTFBillDetailInfo.PicDetail;
                                //当图片的数目为一的时候将设为该图片作为主图片的形式展示
                                if (bsCTFBillPicDetail.List.Count == 1)
                                {
                                    CTFBillPicDetailInfo pic = bsCTFBillPicDetail.List[0] as CTFBillPicDetailInfo;
                                    // A single picture is decoded again from the same table into a
                                    // 100x60 image shown on the detail row itself.
                                    pic.Bt = (byte[])hashtable[pic.PicSequence];
                                    if (pic.Bt != null)
                                    {
                                        Stream stream = new MemoryStream(pic.Bt);
                                        Bitmap bitmap = new Bitmap(stream);
                                        cTFBillDetailInfo.Pic = new Bitmap(bitmap, 100, 60);
                                        bitmap.Dispose();
                                        stream.Dispose();
                                    }
                                }
                                else if (bsCTFBillPicDetail.List.Count > 1)
                                {
                                    // With two or more pictures, the row shows a 100x60 copy of
                                    // peVisible's image rather than any one certificate picture.
                                    cTFBillDetailInfo.Pic = new Bitmap(peVisible.Image, 100, 60);
                                }
                                bsCTFBillDetail.ResetBindings(true);
                            }
                        }
                    }
                }
                else
                {
                    // With no stored certificate, the sub-items built by BuildSubDetail and any
                    // pictures are cleared, so the row starts with empty lists.
                    bsCTFBillDetail.ResetBindings(true);
                    cTFBillDetailInfo.SJdetail.Clear();
                    cTFBillDetailInfo.PicDetail.Clear();
                }
                // The sub-item grid is bound to the current row's list, which here is the row just
                // filled.
                bsCTFBillSubJionInfoDetail.DataSource = cTFBillDetailInfo.SJdetail;
                cTFBillDetailInfo.SupplierCode = peSuppCode.Text;
                bsCTFBillSubJionInfoDetail.ResetBindings(true);
                AddARowInCTFBill(-1);
                gvDetail.FocusedColumn = colCTFTypeCode;
            }
            // The loop leaves one unfilled row appended after the last type. For example, two
            // types give three rows and the third is removed. With no types only the starting row
            // exists and it is kept.
            if (bsCTFBillDetail.Count > 1)
                bsCTFBillDetail.RemoveAt(bsCTFBillDetail.Count - 1);

            bsCTFBillDetail.MoveFirst();
        }

        #region"预警天数"
        /// <summary>
        /// Reads the QSM parameter CTFWARNINGDAY. It returns an empty string when the read fails or
        /// the value is unset, and shows a message only in the unset case.
        /// </summary>
        private string WaringDay()
        {
            try
            {
                string message = string.Empty;
                string warningDays = string.Empty;
                IList sysList = new ArrayList(1);
                sysList.Add("CTFWARNINGDAY");
                // Resolves its own manager instance instead of using the field of the same name,
                // which this local variable hides.
                ISystemParametersLANVELINManager managerSys =
                    ObjectFactory.GetInstance<ISystemParametersLANVELINManager>();
                OperateReturnInfo operateResult = managerSys.GetSystemParameters("QSM", sysList);
                if (operateResult.ReturnCode == (int)ExecuteResult.Success)
                {
                    var dic = operateResult.ReturnInfo as IDictionary;

                    warningDays = (dic["CTFWARNINGDAY"] as SystemParameterInfo).SystemParameterValue;
                    if (string.IsNullOrEmpty(warningDays))
                    {
                        message = "预警天数未设置!";
                        DevExpress.XtraEditors.XtraMessageBox.Show(message);
                    }
                }
                return warningDays;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion

        #region"初始化供应商证件类型关联"
        /// <summary>
        /// Each call creates new code and name lookup editors for the CTF type columns and replaces
        /// the ones already set on the columns. show() calls it twice, so the second pair is the
        /// one left in place.
        /// </summary>
        private void SupplierCTFTypeAssociate()
        {
            try
            {
                this.associateSupplierCTFTypeCode = new GridAssociate(
                   "QSM",
                   "gdCTFTypeCode",
                   this.AssociateManager,
                   AssociateModeEnum.Code, null);
                associateSupplierCTFTypeCode.Mask.ShowPlaceHolders = false;
                // Both the code editor and the name editor raise Associated into the same handler,
                // so a choice made from either column is handled one way.
                this.associateSupplierCTFTypeCode.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateSupplierCTFTypeCodeEventHandler);


                this.associateSupplierCTFTypeName = new GridAssociate(
                   "QSM",
                   "gdCTFTypeName",
                   this.AssociateManager,
                   AssociateModeEnum.Name, null);
                associateSupplierCTFTypeName.Mask.ShowPlaceHolders = false;
                this.associateSupplierCTFTypeName.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(AbstractassociateSupplierCTFTypeCodeEventHandler);
                // The editors only take effect in the grid once they are assigned to the columns;
                // until then the previous ColumnEdit remains.
                colCTFTypeCode.ColumnEdit = this.associateSupplierCTFTypeCode;
                colCTFTypeName.ColumnEdit = this.associateSupplierCTFTypeName;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
