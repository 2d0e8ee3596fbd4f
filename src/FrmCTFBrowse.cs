/*
 * Lets the logged-in supplier browse its licence records and their pictures. A query builds two
 * flag dictionaries from the check boxes and a search field from the combo and text box. It passes
 * them, with the server date and the warning-day count, to ctfBrowseManager.Query, keeps only this
 * supplier's rows, and binds them to gcCtfInfo through bsinfos. Clicking a row reloads that
 * licence through ctfBillManager into the detail source bsCTFInfo and the picture source bsPic,
 * caching picture bytes in picBytes for the double-click viewer, and then bumps the query count.
 * RowStyle colours rows by days left and audit date, and the export handlers write the grid or the
 * pictures to files.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using Galvilix.Model.QSM;
using LANVELIN.IService;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using Galvilix.IManager.Common;
using Galvilix.IManager.QSM;
using Galvilix.Model.Common;
namespace LANVELIN.WinClient
{
    /// <summary>
    /// 索证浏览.
    /// </summary>
    public class FrmCTFBrowse : BaseForm
    {
        #region 成员变量
        private string waringDays;
        public static string supplierCode = "";
        /// <summary>
        /// Index-aligned with the three cbedCond items: SelectedIndex 0 gives goodsCode, 1 gives
        /// goodsName and 2 gives barCode. A new combo item needs an entry here at the same
        /// position, or the query handlers index past the end and throw.
        /// </summary>
        IList dConds = new ArrayList { "goodsCode", "goodsName", "barCode" };
        /// <summary>
        /// Serves the queries, server time, warning days, picture bytes and query-count updates;
        /// ctfBillManager below loads one full licence with its detail and picture lists.
        /// </summary>
        private ICTFBrowseLANVELINManager ctfBrowseManager = ObjectFactory.GetInstance<ICTFBrowseLANVELINManager>();
        private ISystemParametersLANVELINManager managerSystemParameters = ObjectFactory.GetInstance<ISystemParametersLANVELINManager>();
        private ICTFTypeLANVELINManager ctfTypeLanvelinManager = ObjectFactory.GetInstance<ICTFTypeLANVELINManager>();
        private ICTFBillLANVELINManager ctfBillManager = ObjectFactory.GetInstance<ICTFBillLANVELINManager>();
        /// <summary>
        /// Maps PicSequence to byte arrays for the pictures of the licence last shown.
        /// DisplayPicInfo replaces it, and the double-click viewer reads from it.
        /// </summary>
        private Hashtable picBytes = new Hashtable();
        /// <summary>
        /// Set only by repWholePackRate_CheckedChanged and sent to Query through Getctffl under the
        /// key isgoodsRelationCtf.
        /// </summary>
        private bool isgoodsRelationCtf;//商品关联证照
        /// <summary>
        /// Both query handlers overwrite this from ceplgl.Checked just before calling Getctffl, so
        /// values written by the change handlers do not reach a query.
        /// </summary>
        private bool iscategoryRelationCtf;//品类关联供应商/商品证照
        private IManagerCTFType ctfTypeManager;
        private IManagerSystemParameters systemParametersManager;
        /// <summary>
        /// Condition text passed as the last Query argument: plain "1=1" for the simple query, or
        /// "1=1" with the dialog's text appended directly, with no separator, for the detailed
        /// query.
        /// </summary>
        private string detailConditions;
        #endregion
        #region 构造函数
        /// <summary>
        /// Builds the controls, then tells moduleDescUC1 which module key to describe.
        /// </summary>
        public FrmCTFBrowse()
        {
            InitializeComponent();
            moduleDescUC1.SetValue("FrmCTFBrowse");
        }
        public IManagerCTFType CtfTypeManager
        {
            get { return ctfTypeManager; }
            set { ctfTypeManager = value; }
        }
        public IManagerSystemParameters SystemParametersManager
        {
            get { return systemParametersManager; }
            set { systemParametersManager = value; }
        }
        #endregion

        #region 明细条件查询
        /// <summary>
        /// 明细条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Runs only when the condition dialog closes with OK; cancelling leaves the grid as it
            // was. Unlike the simple query, it does not clear the detail and picture panes and
            // shows no wait dialog.
            string supplierCode = Global.Supplier.SupplierCode;
            FrmCTFQueryCondition frm = new FrmCTFQueryCondition();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                detailConditions = frm.Conditions;//传入实参
                detailConditions = "1=1" + detailConditions;//加条件集
                // Server date and warning days are fetched fresh on each query, not cached on the
                // form.
                string today = CurrentTime();
                string waringDay = WaringDay();
                // Must be copied before Getctffl runs, so that the dictionary carries the current
                // check state.
                iscategoryRelationCtf = ceplgl.Checked;//是否启用品类索证
                IDictionary ctffl = Getctffl();
                IDictionary ctfzt = Getctfzt();
                // Picks the search field by position, so a SelectedIndex of -1 would throw here;
                // the Shown handler sets it to 0.
                string condField = dConds[cbedCond.SelectedIndex].ToString();
                string txt = txtDcond.Text;
                DataTable resultTable = ctfBrowseManager.Query(ctffl, ctfzt, condField, txt, today, waringDay, detailConditions);
                //绑定过滤条件
                DataTable filteredTable = null;
                // A result with no columns leaves filteredTable null, so the grid is bound to
                // nothing instead of an empty table.
                if (resultTable.Columns.Count > 0)
                {
                    // Keeps only the rows whose SupplierCode equals the logged-in supplier's code.
                    // Clone copies the schema without rows, and ImportRow copies each match into
                    // it, so the bound table is separate from the query result.
                    DataRow[] rows = resultTable.Select("SupplierCode = '" + supplierCode + "'");
                    filteredTable = resultTable.Clone();
                    foreach (DataRow filterRow in rows)
                    {
                        filteredTable.ImportRow(filterRow);
                    }
                }
                // bsinfos is re-pointed on every query and gcCtfInfo rebound to it; row click, row
                // styling and picture export all read from it.
                this.bsinfos.DataSource = filteredTable;
                this.gcCtfInfo.DataSource = bsinfos;
            }
        }
        #endregion

        #region 简明查询
        /// <summary>
        /// 简明查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the detail and picture panes first so they do not keep showing a row from the
            // previous result, then runs the same query as the detailed search with only "1=1" as
            // the condition.
            bsCTFInfo.Clear();
            bsCTFInfo.ResetBindings(true);
            bsPic.Clear();
            bsPic.ResetBindings(true);
            string supplierCode = Global.Supplier.SupplierCode;
            string supplierName = Global.Supplier.SupplierName;
            detailConditions = "1=1";
            string today = CurrentTime();
            string waringDay = WaringDay();
            iscategoryRelationCtf = ceplgl.Checked;//是否启用品类索证
            IDictionary ctffl = Getctffl();
            IDictionary ctfzt = Getctfzt();
            string condField = dConds[cbedCond.SelectedIndex].ToString();
            string txt = txtDcond.Text;
            // The wait dialog stays up while Query runs and is closed by the using block, even if
            // Query throws.
            using (WaitDialogForm dlg = new WaitDialogForm("正在查询，请稍后...", "请等待..."))
            {
                // Same supplier filtering as the detailed query; keep the two in step when
                // changing either.
                DataTable resultTable = ctfBrowseManager.Query(ctffl, ctfzt, condField, txt, today, waringDay, detailConditions);
                //绑定过滤条件
                DataTable filteredTable = null;
                if (resultTable.Columns.Count > 0)
                {
                    DataRow[] rows = resultTable.Select("SupplierCode = '" + supplierCode + "'");
                    filteredTable = resultTable.Clone();
                    foreach (DataRow filterRow in rows)
                    {
                        filteredTable.ImportRow(filterRow);
                    }
                }
                this.bsinfos.DataSource = filteredTable;
                this.gcCtfInfo.DataSource = bsinfos;
            }
        }
        #endregion

        #region 调入
        /// <summary>
        /// 调入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiResearch_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        #endregion

        #region 显示证照信息
        /// <summary>
        /// 显示证照信息
        /// </summary>
        /// <param name="ctfInfo">证照</param>
        void DisplayInfo(CTFInfo ctfInfo)
        {
            // Reloads the full licence by supplier, goods, type code and Agentmade. If nothing is
            // found, the detail pane keeps its old contents, because Clear is only reached when a
            // licence is returned.
            try
            {
                CTFInfo _ctfInfo = ctfBillManager.LoadCTFInfo(ctfInfo.SupplierCode, ctfInfo.GoodsCode, ctfInfo.CTFTypeCode,ctfInfo.Agentmade);
                if (_ctfInfo != null)
                {
                    // SJDetail items are treated as CTFSubInfo; an item of another type becomes
                    // null and fails on the next line.
                    IList info = _ctfInfo.SJDetail;
                    this.bsCTFInfo.Clear();
                    if (info.Count != 0 && info != null)
                    {
                        for (int i = 0; i < info.Count; i++)
                        {
                            CTFSubInfo subInfo = info[i] as CTFSubInfo;
                            // Each item's display name comes from its own LoadCtfInfoName call, so
                            // a licence with n items costs n extra calls.
                            subInfo.InfoName = ctfBrowseManager.LoadCtfInfoName(subInfo.InfoID);
                            this.bsCTFInfo.Add(subInfo);
                            
                        }
                    }
                    // ResetBindings(true) tells bound controls that the list and its metadata may
                    // have changed, so the detail grid redraws.
                    bsCTFInfo.ResetBindings(true);
                }
                
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 显示证照图片信息
        /// <summary>
        /// 显示图片信息
        /// </summary>
        /// <param name="ctfInfo">证照</param>
        private void DisplayPicInfo(CTFInfo ctfInfo)
        {
            try
            {
                // Loads the licence again, independently of DisplayInfo, so a row click fetches it
                // twice.
                CTFInfo _ctfInfo = ctfBillManager.LoadCTFInfo(ctfInfo.SupplierCode, ctfInfo.GoodsCode, ctfInfo.CTFTypeCode,ctfInfo.Agentmade);
                if (_ctfInfo != null)
                {
                    IList info = _ctfInfo.PicDetail;
                    this.bsPic.Clear();
                    if (info.Count != 0 && info != null)
                    {

                        // picBytes is replaced only when the picture list is non-empty; otherwise
                        // it keeps the previous licence's bytes.
                        picBytes = new Hashtable();
                         // Pictable returns the bytes for the whole list at once, keyed by
                         // PicSequence.
                         picBytes = this.ctfBrowseManager.Pictable(info);
                        for (int i = 0; i < info.Count; i++)
                        {
                            CTFPicInfo picinfo = info[i] as CTFPicInfo;
                            // A sequence with no bytes leaves Pic unset, but the item is still
                            // added, so its card shows an empty picture.
                            byte[] bt = picBytes[picinfo.PicSequence] as byte[];
                            if (bt != null)
                            {
                                Stream stream = new MemoryStream(bt);
                                Bitmap bitmap = new Bitmap(stream);
                                // Draws a 170 by 156 scaled copy, which does not depend on the
                                // source bitmap or stream, so both can be disposed right after.
                                picinfo.Pic = new Bitmap(bitmap, new Size(170, 156));
                                bitmap.Dispose();
                                stream.Dispose();
                            }
                            this.bsPic.Add(picinfo);
                        }
                    }
                    this.bsPic.ResetBindings(true);
                }
                
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 修改证照信息的查询次数
        /// <summary>
        /// 修改证照信息的查询次数
        /// </summary>
        /// <param name="ctfInfo">证照</param>
        void UpdateQuerTime(CTFInfo ctfInfo)
        {
            try
            {
                // Called after both panes are filled, so the count rises on every row click,
                // including repeated clicks on the same row.
                ctfBrowseManager.UpdateQueryTimes(ctfInfo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        #endregion

        #region 退出
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiEixt_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes the form; components are released through Dispose below.
            this.Close();
        }
        #endregion

        #region 查询并得到预警天数
        /// <summary>
        /// 查询并得到预警天数
        /// </summary>
        /// <returns></returns>
        string WaringDay()
        {
            string waringDay=string.Empty;

            // Returned as the manager gives it. RowStyle converts it with Convert.ToInt32, where
            // null gives 0 and non-numeric text throws.
            waringDay = ctfBrowseManager.WaringDays; 
            return waringDay;
        }
        #endregion

        #region io 返回服务器当前时间
        /// <summary>
        /// 查询服务器当前时间
        /// </summary>
        /// <returns>返回服务器时间</returns>
        string CurrentTime()
        {
            // RowStyle parses this string with the format yyyyMMdd.
            return ctfBrowseManager.CurrentTime();
        }
        #endregion

        #region 获得证照分类
        /// <summary>
        /// 获得证照分类
        /// </summary>
        /// <returns>返回证照分类集合</returns>
        IDictionary Getctffl()
        {
            // A new Hashtable on each call. Its keys are the names Query looks up, so renaming a
            // key here changes what Query receives.
            IDictionary ctffl = new System.Collections.Hashtable();
            ctffl["IsSupplier"] = ceSupplier.Checked;//供应商
            ctffl["IsCategory"] = cePinlei.Checked;//品类
            ctffl["IsGoods"] = ceGood.Checked;//商品
            ctffl["isgoodsRelationCtf"] = isgoodsRelationCtf;//商品关联证照
            ctffl["iscategoryRelationCtf"] = iscategoryRelationCtf;//品类关联供应商/商品证照
            return ctffl;
        }
        #endregion

        #region 获取证照状态
        /// <summary>
        /// 获取证照状态
        /// </summary>
        /// <returns>返回证照状态集合</returns>
        IDictionary Getctfzt()
        {
            // Status flags for Query; the four boxes map one to one onto the four keys.
            IDictionary ctfzt = new System.Collections.Hashtable();
            ctfzt["Nomal"] = ceNormal.Checked;//正常
            ctfzt["Ywaring"] = ceYearWaring.Checked;//年审预警
            ctfzt["Cwaring"] = ceCurrentWaring.Checked;//当期预警
            ctfzt["PassOvdate"] = cePassdate.Checked;//过期
            return ctfzt;
        }
        #endregion 

        #region 加载事件
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCTFBrowse_Shown(object sender, EventArgs e)
        {
            // Setting SelectedIndex to 0 fires cbedCond_SelectedIndexChanged, which sets ceplgl's
            // visibility. Among the status boxes only ceNormal starts checked, so the first query
            // asks for that status alone.
            cbedCond.SelectedIndex = 0;
            ceGood.Checked = true;
            cePinlei.Checked = true;
            ceSupplier.Checked = true;
            ceNormal.Checked = true;
        }
        #endregion 

        #region 单击切换证照
        /// <summary>
        /// 单击证照转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCtfInfo_Click(object sender, EventArgs e)
        {

            // Works from bsinfos.Current, not from the clicked cell. It builds a key-only CTFInfo
            // from the current row's columns, then fills details, fills pictures and bumps the
            // count, in that order.
            if (bsinfos.Current != null)
            {
                DataRowView rowView = bsinfos.Current as DataRowView;
                DataRow row = rowView.Row;
                CTFInfo info = new CTFInfo();
                info.CTFTypeCode = row["CTFTypeCode"] as string;
                info.SupplierCode = row["SupplierCode"] as string;
                info.GoodsCode = row["GoodsCode"] as string;
                // Convert.ToInt32 throws InvalidCastException if CTFID is DBNull.
                info.CTFID = Convert.ToInt32(row["CTFID"]);
                info.Agentmade = row["AgentMade"] as string;
                DisplayInfo(info);
                DisplayPicInfo(info);
                UpdateQuerTime(info);
            }
        }
        #endregion

        private void repWholePackRate_CheckedChanged(object sender, EventArgs e)
        {
            // The bar item's repository check edit raises the event, so the sender is the in-place
            // CheckEdit. In chains such as Visible = flag = false, the assignments run from right
            // to left, so both get false.
            CheckEdit checkEdit = sender as CheckEdit;
            if (checkEdit.CheckState == CheckState.Checked)
            {
                this.isgoodsRelationCtf = true;
            }
            else
            {
                this.isgoodsRelationCtf = false;   
            }
            // With code search (index 0), checking the box hides ceplgl and clears the category
            // flag, and unchecking shows ceplgl and sets the flag to true.
            if (cbedCond.SelectedIndex == 0)
            {
                if (checkEdit.CheckState == CheckState.Checked)
                {
                    this.ceplgl.Visible = this.iscategoryRelationCtf = false;
                }
                else
                {
                    this.ceplgl.Visible = this.iscategoryRelationCtf = true;
                }               
            }
            // Checking always ends on code search with ceplgl hidden. Example: at index 2,
            // checking skips the block above, then forces index 0 here. That fires
            // cbedCond_SelectedIndexChanged case 0, which, with the goods flag already true, hides
            // ceplgl again.
            if (this.isgoodsRelationCtf == true)
            {
                this.cbedCond.SelectedIndex = 0;
                this.iscategoryRelationCtf = false;
                this.ceplgl.Visible = false;
            }
        }

        private void bbiHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the column chooser over gvCtfInfo; the changes apply to the grid that the
            // result export writes out.
            CustomColumnSelectForm frm = new CustomColumnSelectForm(this.gvCtfInfo);
            frm.ShowDialog();
        }

        private void gvPic_DoubleClick_1(object sender, EventArgs e)
        {
            // Uses the bytes cached by DisplayPicInfo rather than fetching them again. The
            // full-size bitmap goes to Frmimg shown modally, and a missing entry shows the
            // file-server error instead.
            CTFPicInfo picinfo = this.bsPic.Current as CTFPicInfo;
            if (picinfo != null)
            {
                picinfo.Bt = picBytes[picinfo.PicSequence] as byte[];
                if (picinfo.Bt != null)
                {
                    Stream stream = new MemoryStream(picinfo.Bt);
                    Bitmap bitmap = new Bitmap(stream);
                    
                    using (Frmimg frm = new Frmimg(bitmap))
                    {
                        frm.ShowDialog();
                    }
                    Image img = new Bitmap(bitmap, new Size(170, 156));
                    img.Dispose();
                    bitmap.Dispose();
                    stream.Dispose();
                }
                else
                {
                    XtraMessageBox.ShowErrorMessage("文件服务器存在问题，请检查文件服务器");
                }
            }
        }

        private void gvCtfInfo_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Returns early for handle -1 and for an empty list, which leaves the default
            // appearance.
            if(e.RowHandle == -1)
            {
                return;
            }
            if (bsinfos.List.Count == 0)
            {
                return;
            }
            DataRowView rowView = this.gvCtfInfo.GetRow(e.RowHandle) as DataRowView;
            DataRow row = rowView.Row;
           // overdate is read as the number of days left. The if-chain order decides the colour.
           // Example with 30 warning days: -1 gives red, 10 gives olive (30 >= 10), and 45 with an
           // audit date 340 days ago gives orange, because 340 days ago plus 365 lands 25 days
           // ahead, which is within today plus 30.
           int overDate = Convert.ToInt32(row["overdate"]);
           string yearAudit = row["YAuditDate"] as string;
           // Calls the manager for every styled row, and CurrentTime once more per row that
           // reaches the audit branch.
           int waringDay = Convert.ToInt32(this.WaringDay());
            //过期的显示红色
            if(overDate < 0)
            {
                e.Appearance.ForeColor = Color.Red;                      
            }
           //当期预警
            else if(overDate >= 0 && waringDay >= overDate)
            {
                e.Appearance.ForeColor = Color.Olive;
            }
            //年审预警
            else if(!string.IsNullOrEmpty(yearAudit))
            {
                DateTime auditDate;
                // If parsing fails, auditDate stays DateTime.MinValue and the check below counts as
                // due, so an unreadable audit date colours the row orange.
                DateTime.TryParseExact(yearAudit,"yyyyMMdd",null, System.Globalization.DateTimeStyles.None,out auditDate);
                string currenttime = this.CurrentTime();
                DateTime currentDate;
                // If the server time does not parse, currentDate stays DateTime.MinValue and a
                // readable audit date never counts as due.
                DateTime.TryParseExact(currenttime, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out currentDate);
                if(auditDate.AddDays(365) <= currentDate.AddDays(waringDay))
                {
                    e.Appearance.ForeColor = Color.FromArgb(255,153,0);
                }
            }
            else if(overDate >= 0)
            {
                // Reached only for rows without an audit date that are outside the warning window.
                // A row with an audit date that is not yet due gets no explicit colour.
                e.Appearance.ForeColor = Color.Black;
            }

        }

        #region 勾选控制
        /// <summary>
        /// 证照分类供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ceSupplier_Click(object sender, EventArgs e)
        {
            // Warns when the other two classification boxes are both unchecked. It only shows a
            // message and changes no box, so a query can still run with the state as it stands.
            if (cePinlei.Checked == false && ceGood.Checked == false)
            {
                XtraMessageBox.Show("证照分类必须选一个");    
            }
        }

        /// <summary>
        /// 证照分类品类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cePinlei_Click(object sender, EventArgs e)
        {
            if (ceSupplier.Checked == false && ceGood.Checked == false)
            {
                XtraMessageBox.Show("证照分类必须选一个");
            }
        }

        /// <summary>
        /// 证照分类商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ceGood_Click(object sender, EventArgs e)
        {
            if (ceSupplier.Checked == false && cePinlei.Checked == false)
            {
                XtraMessageBox.Show("证照分类必须选一个");
            }
        }

        private void ceNormal_Click(object sender, EventArgs e)
        {
            // Same rule for the four status boxes: it warns when the other three are unchecked and
            // changes nothing.
            if (ceYearWaring.Checked == false && ceCurrentWaring.Checked == false && cePassdate.Checked == false)
            {
                XtraMessageBox.Show("证照状态必须选一个");
            }
        }

        private void ceYearWaring_Click(object sender, EventArgs e)
        {
            if (ceNormal.Checked == false && ceCurrentWaring.Checked == false && cePassdate.Checked == false)
            {
                XtraMessageBox.Show("证照状态必须选一个");
            }
        }

        private void ceCurrentWaring_Click(object sender, EventArgs e)
        {
            if (ceNormal.Checked == false && ceYearWaring.Checked == false && cePassdate.Checked == false)
            {
                XtraMessageBox.Show("证照状态必须选一个");
            }
        }

        private void cePassdate_Click(object sender, EventArgs e)
        {
            if (ceNormal.Checked == false && ceYearWaring.Checked == false && ceCurrentWaring.Checked == false)
            {
                XtraMessageBox.Show("证照状态必须选一个");
            }
        }
        #endregion

        /// <summary>
        /// 简明查询赋值条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbedCond_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ceplgl is only offered for code search. Cases 1 and 2 uncheck it, hide it and clear
            // the category flag. Case 0 shows it again unless the goods relation is on, in which
            // case it stays hidden and the flag is cleared.
            switch (this.cbedCond.SelectedIndex)
            {
                case 0:
                    if (this.isgoodsRelationCtf == true)
                    {
                        this.ceplgl.Visible=this.iscategoryRelationCtf=false;
                    }
                    else
                    {
                        this.ceplgl.Visible = true;      
                    }
                    break;
                case 1:
                    this.ceplgl.Checked = this.ceplgl.Visible = this.iscategoryRelationCtf = false; 
                    break;
                case 2:
                    this.ceplgl.Checked =this.ceplgl.Visible=this.iscategoryRelationCtf= false;
                    break;
            }
        }
        /// <summary>
        /// 查询文本框快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDcond_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the simple query directly. The null sender and arguments are fine because
            // that handler uses neither.
            if (e.KeyCode == Keys.Enter)
            {
                this.barButtonItem1_ItemClick(null, null);
            }
        }
        /// <summary>
        /// 图片另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 图片另存为ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs both a current result row and a current picture. It fetches the bytes from the
            // server with PictBtye rather than using picBytes, and stores the full-size image in
            // picinfo.Pic, replacing the thumbnail shown in the card.
            if (this.bsinfos.Current != null && this.bsPic.Current !=null)
            {
                CTFPicInfo picinfo = this.bsPic.Current as CTFPicInfo;
                if (picinfo == null)
                {
                    return;
                }
                byte[] bt = ctfBrowseManager.PictBtye(picinfo);
                if (bt != null)
                {
                    Stream stream = new MemoryStream(bt);
                    Bitmap bitmap = new Bitmap(stream);
                    Image img = new Bitmap(bitmap);
                    picinfo.Pic = img;
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "图片文件(*.jpeg;*.jpg;*.bmp)|*.jpeg;*.jpg;*.bmp";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        img.Save(sfd.FileName);
                    }
                }
            }
        }

        private void btnExportSzResult_ItemClick(object sender, ItemClickEventArgs e)//导出结果
        {
            try
            {
                // Exports through gcCtfInfo, so the file follows the grid's visible layout. Any
                // failure is caught and shown as the full exception text.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "导出";
                saveFileDialog.Filter = "文本文件(*.txt)|*.txt|Excel文件(*.xls)|*.xls|HTML文件(*.html)|*.html";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = saveFileDialog.FileName;
                    // FilterIndex is 1-based: 1 is text, 2 is xls, and anything else (the html
                    // entry) goes through ExportToHtml.
                    if (saveFileDialog.FilterIndex == 1)
                    {
                        this.gcCtfInfo.ExportToText(fileName);
                    }
                    else if (saveFileDialog.FilterIndex == 2)
                    {
                        this.gcCtfInfo.ExportToXls(fileName);
                    }
                    else
                    {
                        this.gcCtfInfo.ExportToHtml(fileName);
                    }
                    // Shown only after the export call returns without throwing.
                    XtraMessageBox.ShowSuccessMessage("导出成功!");
                }
            }
            catch(Exception ex)
            {
                XtraMessageBox.ShowErrorMessage(ex.ToString());
            }          
        }

        private void btnExportPic_ItemClick(object sender, ItemClickEventArgs e)//导出图片
        {
            // Builds the same key as a row click, but only exports; it neither refreshes the panes
            // first nor bumps the query count.
            if (this.bsinfos.Current != null)
            {
                DataRowView rowView = this.bsinfos.Current as DataRowView;
                DataRow row = rowView.Row;
                CTFInfo info = new CTFInfo();
                info.CTFTypeCode = row["CTFTypeCode"] as string;
                info.SupplierCode = row["SupplierCode"] as string;
                info.GoodsCode = row["GoodsCode"] as string;
                info.CTFID = Convert.ToInt32(row["CTFID"]);
                info.Agentmade = row["AgentMade"] as string;
                SaveExportPicInfo(info); 
            }           
        }
        /// <summary>
        /// 保存导出的图片
        /// </summary>
        /// <param name="ctfInfo"></param>
        void SaveExportPicInfo(CTFInfo ctfInfo)
        {
            try
            {
                // Opens one save dialog per picture, in list order. Cancelling a dialog skips only
                // that picture, and pictures with no bytes are skipped without a message. An item
                // that is not a CTFPicInfo ends the method, skipping both the refill and the
                // success message.
                CTFInfo _ctfInfo = ctfBillManager.LoadCTFInfo(ctfInfo.SupplierCode, ctfInfo.GoodsCode, ctfInfo.CTFTypeCode, ctfInfo.Agentmade);
                if (_ctfInfo != null)
                {
                    IList info = _ctfInfo.PicDetail;
                    // The picture pane is cleared here and refilled with this licence's pictures
                    // after the export.
                    this.bsPic.Clear();
                    if (info.Count != 0 && info != null)
                    {
                        for (int i = 0; i < info.Count; i++)
                        {
                            CTFPicInfo picinfo = info[i] as CTFPicInfo;
                            if (picinfo == null)
                            {
                                return;
                            }
                            byte[] bt = ctfBrowseManager.PictBtye(picinfo);
                            if (bt != null)
                            {
                                Stream stream = new MemoryStream(bt);
                                Bitmap bitmap = new Bitmap(stream);
                                Image img = new Bitmap(bitmap);
                                picinfo.Pic = img;
                                SaveFileDialog sfd = new SaveFileDialog();
                                sfd.Filter = "图片文件(*.jpeg;*.jpg;*.bmp)|*.jpeg;*.jpg;*.bmp";
                                if (sfd.ShowDialog() == DialogResult.OK)
                                {
                                    img.Save(sfd.FileName);
                                }
                                img.Dispose();
                                bitmap.Dispose();
                                stream.Dispose();
                            }
                        }
                        // Refills the pane and replaces picBytes by loading the licence again
                        // after all the dialogs.
                        DisplayPicInfo(ctfInfo);
                        XtraMessageBox.ShowSuccessMessage("导出成功!"); 
                    }
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Owns the components created with it, such as bsinfos and the bar and dock managers;
        /// Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barmManager;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiHelp;
        private DevExpress.XtraBars.BarButtonItem bbiEixt;
        private DevExpress.XtraBars.BarButtonItem bbiUphold;
        private DevExpress.XtraBars.BarButtonItem bbiExportIn;
        private DevExpress.XtraBars.BarButtonItem bbiIn;
        private DevExpress.XtraBars.BarButtonItem bbiResearch;
        private DevExpress.XtraBars.BarButtonItem bbiExportOut;
        private DevExpress.XtraBars.BarSubItem bsiPrint;
        private DevExpress.XtraBars.BarButtonItem bbiInfo;
        private DevExpress.XtraBars.BarButtonItem bbiPic;
        private System.Windows.Forms.BindingSource bsCTFInfo;
        private System.Windows.Forms.BindingSource bsPic;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit ceSupplier;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ceGood;
        private DevExpress.XtraEditors.CheckEdit cePinlei;
        private DevExpress.XtraEditors.CheckEdit cePassdate;
        private DevExpress.XtraEditors.CheckEdit ceCurrentWaring;
        private DevExpress.XtraEditors.CheckEdit ceYearWaring;
        private DevExpress.XtraEditors.CheckEdit ceNormal;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Galvilix.Client.BizGridControl.MyGridControl gcPic;
        private DevExpress.XtraGrid.Views.Layout.LayoutView gvPic;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gclPicDispy;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picEdit;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gclPicRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.BindingSource bsinfos;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gclPicDispy;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gclPicRemark;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private ModuleDescUC moduleDescUC1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Galvilix.Client.BizGridControl.MyGridControl gcCtfInfo;
        private Galvilix.Client.BizGridControl.MyGridView gvCtfInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colbargoodcode;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCtfTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFCode;
        private DevExpress.XtraGrid.Columns.GridColumn colYearAudit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuality;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEnterpriseNature;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModManCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLastModManName;
        private DevExpress.XtraGrid.Columns.GridColumn colQueryTimes;
        private DevExpress.XtraGrid.Columns.GridColumn colOverdueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCTFRemark;
        private Galvilix.Client.BizGridControl.MyGridView myGridView2;
        private Galvilix.Client.BizGridControl.MyGridView myGridView1;
        private DevExpress.XtraEditors.TextEdit txtDcond;
        private DevExpress.XtraEditors.LabelControl lblCon;
        private DevExpress.XtraEditors.ComboBoxEdit cbedCond;
        private DevExpress.XtraGrid.Columns.GridColumn coldlName;
        private DevExpress.XtraEditors.CheckEdit ceplgl;
        private DevExpress.XtraBars.BarEditItem bbiWholePack;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repWholePackRate;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 图片另存为ToolStripMenuItem;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btnExportSzResult;
        private DevExpress.XtraBars.BarButtonItem btnExportPic;

        /// <summary>
        /// Disposes the component container before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires the controls that the handlers above use. The cbedCond items must stay
        /// in dConds order. gcCtfInfo gets no data source here, because the query handlers bind it.
        /// Its column FieldNames, including overdate and YAuditDate read by RowStyle, must match
        /// the column names Query returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCTFBrowse));
            this.barmManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportOut = new DevExpress.XtraBars.BarButtonItem();
            this.bsiPrint = new DevExpress.XtraBars.BarSubItem();
            this.bbiInfo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPic = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHelp = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWholePack = new DevExpress.XtraBars.BarEditItem();
            this.repWholePackRate = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bbiEixt = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.bbiUphold = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportIn = new DevExpress.XtraBars.BarButtonItem();
            this.bbiIn = new DevExpress.XtraBars.BarButtonItem();
            this.bbiResearch = new DevExpress.XtraBars.BarButtonItem();
            this.bsCTFInfo = new System.Windows.Forms.BindingSource(this.components);
            this.bsPic = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ceplgl = new DevExpress.XtraEditors.CheckEdit();
            this.txtDcond = new DevExpress.XtraEditors.TextEdit();
            this.lblCon = new DevExpress.XtraEditors.LabelControl();
            this.cbedCond = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cePassdate = new DevExpress.XtraEditors.CheckEdit();
            this.ceCurrentWaring = new DevExpress.XtraEditors.CheckEdit();
            this.ceYearWaring = new DevExpress.XtraEditors.CheckEdit();
            this.ceNormal = new DevExpress.XtraEditors.CheckEdit();
            this.ceGood = new DevExpress.XtraEditors.CheckEdit();
            this.cePinlei = new DevExpress.XtraEditors.CheckEdit();
            this.ceSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcPic = new Galvilix.Client.BizGridControl.MyGridControl();
            this.gvPic = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.gclPicDispy = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.picEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutViewField_gclPicDispy = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.gclPicRemark = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutViewField_gclPicRemark = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.bsinfos = new System.Windows.Forms.BindingSource(this.components);
            this.moduleDescUC1 = new ModuleDescUC();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gcCtfInfo = new Galvilix.Client.BizGridControl.MyGridControl();
            this.gvCtfInfo = new Galvilix.Client.BizGridControl.MyGridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbargoodcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCtfTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnterpriseNature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModManCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastModManName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQueryTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverdueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTFRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldlName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGridView2 = new Galvilix.Client.BizGridControl.MyGridView();
            this.myGridView1 = new Galvilix.Client.BizGridControl.MyGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.图片另存为ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnExportSzResult = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportPic = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repWholePackRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceplgl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDcond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbedCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePassdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCurrentWaring.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceYearWaring.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNormal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceGood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePinlei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gclPicDispy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gclPicRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsinfos)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCtfInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCtfInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // barmManager
            // 
            this.barmManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainMenu});
            this.barmManager.DockControls.Add(this.barDockControlTop);
            this.barmManager.DockControls.Add(this.barDockControlBottom);
            this.barmManager.DockControls.Add(this.barDockControlLeft);
            this.barmManager.DockControls.Add(this.barDockControlRight);
            this.barmManager.DockManager = this.dockManager1;
            this.barmManager.Form = this;
            this.barmManager.Images = this.imageCollection;
            this.barmManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiHelp,
            this.bbiEixt,
            this.bbiUphold,
            this.bbiExportIn,
            this.bbiIn,
            this.bbiResearch,
            this.bbiExportOut,
            this.bsiPrint,
            this.bbiInfo,
            this.bbiPic,
            this.barSubItem1,
            this.bbiWholePack,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barSubItem2,
            this.btnExportSzResult,
            this.btnExportPic});
            this.barmManager.MaxItemId = 30;
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "Tools";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.bbiWholePack, "", false, true, true, 102),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbiExportOut, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiEixt, true)});
            this.barMainMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "Tools";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "查询";
            this.barSubItem1.Id = 23;
            this.barSubItem1.ImageIndex = 6;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "简明查询";
            this.barButtonItem1.Id = 24;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "明细条件查询";
            this.barButtonItem2.Id = 25;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "选项";
            this.barButtonItem3.Id = 26;
            this.barButtonItem3.ImageIndex = 34;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // bbiExportOut
            // 
            this.bbiExportOut.Caption = "导出";
            this.bbiExportOut.Id = 19;
            this.bbiExportOut.ImageIndex = 4;
            this.bbiExportOut.Name = "bbiExportOut";
            this.bbiExportOut.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bsiPrint
            // 
            this.bsiPrint.Caption = "打印";
            this.bsiPrint.Id = 20;
            this.bsiPrint.ImageIndex = 17;
            this.bsiPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPic)});
            this.bsiPrint.Name = "bsiPrint";
            this.bsiPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbiInfo
            // 
            this.bbiInfo.Caption = "资料";
            this.bbiInfo.Id = 21;
            this.bbiInfo.Name = "bbiInfo";
            // 
            // bbiPic
            // 
            this.bbiPic.Caption = "图片";
            this.bbiPic.Id = 22;
            this.bbiPic.Name = "bbiPic";
            // 
            // bbiHelp
            // 
            this.bbiHelp.Caption = "帮助";
            this.bbiHelp.Id = 6;
            this.bbiHelp.ImageIndex = 10;
            this.bbiHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.bbiHelp.Name = "bbiHelp";
            this.bbiHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelp_ItemClick);
            // 
            // bbiWholePack
            // 
            this.bbiWholePack.Edit = this.repWholePackRate;
            this.bbiWholePack.EditValue = "False";
            this.bbiWholePack.Id = 34;
            this.bbiWholePack.Name = "bbiWholePack";
            this.bbiWholePack.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repWholePackRate
            // 
            this.repWholePackRate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repWholePackRate.Appearance.Options.UseBackColor = true;
            this.repWholePackRate.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.repWholePackRate.AppearanceDisabled.Options.UseBackColor = true;
            this.repWholePackRate.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.repWholePackRate.AppearanceFocused.Options.UseBackColor = true;
            this.repWholePackRate.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.repWholePackRate.AppearanceReadOnly.Options.UseBackColor = true;
            this.repWholePackRate.AutoHeight = false;
            this.repWholePackRate.Caption = "商品关联证书";
            this.repWholePackRate.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repWholePackRate.Name = "repWholePackRate";
            this.repWholePackRate.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repWholePackRate.CheckedChanged += new System.EventHandler(this.repWholePackRate_CheckedChanged);
            // 
            // bbiEixt
            // 
            this.bbiEixt.Caption = "退出";
            this.bbiEixt.Id = 7;
            this.bbiEixt.ImageIndex = 26;
            this.bbiEixt.Name = "bbiEixt";
            this.bbiEixt.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiEixt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEixt_ItemClick);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // bbiUphold
            // 
            this.bbiUphold.Caption = "维护";
            this.bbiUphold.Id = 8;
            this.bbiUphold.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.bbiUphold.Name = "bbiUphold";
            // 
            // bbiExportIn
            // 
            this.bbiExportIn.Caption = "导入";
            this.bbiExportIn.Id = 16;
            this.bbiExportIn.Name = "bbiExportIn";
            // 
            // bbiIn
            // 
            this.bbiIn.Caption = "调入";
            this.bbiIn.Id = 17;
            this.bbiIn.Name = "bbiIn";
            // 
            // bbiResearch
            // 
            this.bbiResearch.Caption = "查询";
            this.bbiResearch.Id = 18;
            this.bbiResearch.ImageIndex = 6;
            this.bbiResearch.Name = "bbiResearch";
            this.bbiResearch.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiResearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiResearch_ItemClick);
            // 
            // bsCTFInfo
            // 
            this.bsCTFInfo.DataSource = typeof(Galvilix.Model.QSM.CTFSubInfo);
            // 
            // bsPic
            // 
            this.bsPic.DataSource = typeof(Galvilix.Model.QSM.CTFPicInfo);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ceplgl);
            this.panelControl1.Controls.Add(this.txtDcond);
            this.panelControl1.Controls.Add(this.lblCon);
            this.panelControl1.Controls.Add(this.cbedCond);
            this.panelControl1.Controls.Add(this.cePassdate);
            this.panelControl1.Controls.Add(this.ceCurrentWaring);
            this.panelControl1.Controls.Add(this.ceYearWaring);
            this.panelControl1.Controls.Add(this.ceNormal);
            this.panelControl1.Controls.Add(this.ceGood);
            this.panelControl1.Controls.Add(this.cePinlei);
            this.panelControl1.Controls.Add(this.ceSupplier);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 26);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(902, 84);
            this.panelControl1.TabIndex = 4;
            // 
            // ceplgl
            // 
            this.ceplgl.Location = new System.Drawing.Point(427, 58);
            this.ceplgl.Name = "ceplgl";
            this.ceplgl.Properties.Caption = "显示品类关联供应商和商品证照";
            this.ceplgl.Size = new System.Drawing.Size(201, 19);
            this.ceplgl.TabIndex = 12;
            // 
            // txtDcond
            // 
            this.txtDcond.Location = new System.Drawing.Point(243, 56);
            this.txtDcond.Name = "txtDcond";
            this.txtDcond.Size = new System.Drawing.Size(164, 21);
            this.txtDcond.TabIndex = 11;
            this.txtDcond.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDcond_KeyDown);
            // 
            // lblCon
            // 
            this.lblCon.Location = new System.Drawing.Point(190, 59);
            this.lblCon.Name = "lblCon";
            this.lblCon.Size = new System.Drawing.Size(40, 14);
            this.lblCon.TabIndex = 10;
            this.lblCon.Text = "左等于:";
            // 
            // cbedCond
            // 
            this.cbedCond.Location = new System.Drawing.Point(12, 57);
            this.cbedCond.Name = "cbedCond";
            this.cbedCond.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbedCond.Properties.Items.AddRange(new object[] {
            "商品编码/品类编码",
            "商品名称/品类名称",
            "商品条码"});
            this.cbedCond.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbedCond.Size = new System.Drawing.Size(143, 21);
            this.cbedCond.TabIndex = 9;
            this.cbedCond.SelectedIndexChanged += new System.EventHandler(this.cbedCond_SelectedIndexChanged);
            // 
            // cePassdate
            // 
            this.cePassdate.Location = new System.Drawing.Point(354, 33);
            this.cePassdate.Name = "cePassdate";
            this.cePassdate.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.cePassdate.Properties.Appearance.Options.UseForeColor = true;
            this.cePassdate.Properties.Caption = "过期";
            this.cePassdate.Size = new System.Drawing.Size(62, 19);
            this.cePassdate.TabIndex = 8;
            this.cePassdate.Click += new System.EventHandler(this.cePassdate_Click);
            // 
            // ceCurrentWaring
            // 
            this.ceCurrentWaring.Location = new System.Drawing.Point(263, 32);
            this.ceCurrentWaring.Name = "ceCurrentWaring";
            this.ceCurrentWaring.Properties.Appearance.ForeColor = System.Drawing.Color.Olive;
            this.ceCurrentWaring.Properties.Appearance.Options.UseForeColor = true;
            this.ceCurrentWaring.Properties.Caption = "当期预警";
            this.ceCurrentWaring.Size = new System.Drawing.Size(75, 19);
            this.ceCurrentWaring.TabIndex = 7;
            this.ceCurrentWaring.Click += new System.EventHandler(this.ceCurrentWaring_Click);
            // 
            // ceYearWaring
            // 
            this.ceYearWaring.Location = new System.Drawing.Point(182, 32);
            this.ceYearWaring.Name = "ceYearWaring";
            this.ceYearWaring.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.ceYearWaring.Properties.Appearance.Options.UseForeColor = true;
            this.ceYearWaring.Properties.Caption = "年审预警";
            this.ceYearWaring.Size = new System.Drawing.Size(75, 19);
            this.ceYearWaring.TabIndex = 6;
            this.ceYearWaring.Click += new System.EventHandler(this.ceYearWaring_Click);
            // 
            // ceNormal
            // 
            this.ceNormal.Location = new System.Drawing.Point(89, 32);
            this.ceNormal.Name = "ceNormal";
            this.ceNormal.Properties.Caption = "正常";
            this.ceNormal.Size = new System.Drawing.Size(75, 19);
            this.ceNormal.TabIndex = 5;
            this.ceNormal.Click += new System.EventHandler(this.ceNormal_Click);
            // 
            // ceGood
            // 
            this.ceGood.Location = new System.Drawing.Point(263, 9);
            this.ceGood.Name = "ceGood";
            this.ceGood.Properties.Caption = "商品";
            this.ceGood.Size = new System.Drawing.Size(75, 19);
            this.ceGood.TabIndex = 4;
            this.ceGood.Click += new System.EventHandler(this.ceGood_Click);
            // 
            // cePinlei
            // 
            this.cePinlei.Location = new System.Drawing.Point(182, 9);
            this.cePinlei.Name = "cePinlei";
            this.cePinlei.Properties.Caption = "品类";
            this.cePinlei.Size = new System.Drawing.Size(75, 19);
            this.cePinlei.TabIndex = 3;
            this.cePinlei.Click += new System.EventHandler(this.cePinlei_Click);
            // 
            // ceSupplier
            // 
            this.ceSupplier.Location = new System.Drawing.Point(89, 9);
            this.ceSupplier.Name = "ceSupplier";
            this.ceSupplier.Properties.Caption = "供应商";
            this.ceSupplier.Size = new System.Drawing.Size(75, 19);
            this.ceSupplier.TabIndex = 2;
            this.ceSupplier.Click += new System.EventHandler(this.ceSupplier_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "证照状态:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "证照分类:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcPic);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(902, 175);
            this.groupControl2.TabIndex = 9;
            this.groupControl2.Text = "证照图片信息";
            // 
            // gcPic
            // 
            this.gcPic.ContextMenuStrip = this.contextMenuStrip1;
            this.gcPic.DataSource = this.bsPic;
            this.gcPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPic.Location = new System.Drawing.Point(2, 21);
            this.gcPic.MainView = this.gvPic;
            this.gcPic.Name = "gcPic";
            this.gcPic.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picEdit,
            this.repositoryItemTextEdit1});
            this.gcPic.Size = new System.Drawing.Size(898, 152);
            this.gcPic.TabIndex = 3;
            this.gcPic.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPic});
            // 
            // gvPic
            // 
            this.gvPic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvPic.CardMinSize = new System.Drawing.Size(162, 162);
            this.gvPic.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.gclPicDispy,
            this.gclPicRemark});
            this.gvPic.DetailHeight = 100;
            this.gvPic.GridControl = this.gcPic;
            this.gvPic.Name = "gvPic";
            this.gvPic.OptionsBehavior.Editable = false;
            this.gvPic.OptionsView.AllowHotTrackFields = false;
            this.gvPic.OptionsView.CardsAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Near;
            this.gvPic.OptionsView.ShowCardCaption = false;
            this.gvPic.OptionsView.ShowCardExpandButton = false;
            this.gvPic.OptionsView.ShowHeaderPanel = false;
            this.gvPic.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Row;
            this.gvPic.TemplateCard = this.layoutViewCard1;
            this.gvPic.DoubleClick += new System.EventHandler(this.gvPic_DoubleClick_1);
            // 
            // gclPicDispy
            // 
            this.gclPicDispy.Caption = "图片浏览";
            this.gclPicDispy.ColumnEdit = this.picEdit;
            this.gclPicDispy.FieldName = "Pic";
            this.gclPicDispy.LayoutViewField = this.layoutViewField_gclPicDispy;
            this.gclPicDispy.Name = "gclPicDispy";
            this.gclPicDispy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gclPicDispy.OptionsColumn.ReadOnly = true;
            this.gclPicDispy.OptionsColumn.ShowCaption = false;
            this.gclPicDispy.OptionsFilter.AllowFilter = false;
            // 
            // picEdit
            // 
            this.picEdit.Name = "picEdit";
            this.picEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // layoutViewField_gclPicDispy
            // 
            this.layoutViewField_gclPicDispy.EditorPreferredWidth = 151;
            this.layoutViewField_gclPicDispy.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutViewField_gclPicDispy.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_gclPicDispy.Name = "layoutViewField_gclPicDispy";
            this.layoutViewField_gclPicDispy.Size = new System.Drawing.Size(162, 119);
            this.layoutViewField_gclPicDispy.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutViewField_gclPicDispy.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_gclPicDispy.TextToControlDistance = 0;
            this.layoutViewField_gclPicDispy.TextVisible = false;
            // 
            // gclPicRemark
            // 
            this.gclPicRemark.Caption = "说明";
            this.gclPicRemark.ColumnEdit = this.repositoryItemTextEdit1;
            this.gclPicRemark.FieldName = "PicRemark";
            this.gclPicRemark.LayoutViewField = this.layoutViewField_gclPicRemark;
            this.gclPicRemark.Name = "gclPicRemark";
            this.gclPicRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gclPicRemark.OptionsColumn.ReadOnly = true;
            this.gclPicRemark.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutViewField_gclPicRemark
            // 
            this.layoutViewField_gclPicRemark.EditorPreferredWidth = 118;
            this.layoutViewField_gclPicRemark.Location = new System.Drawing.Point(0, 119);
            this.layoutViewField_gclPicRemark.Name = "layoutViewField_gclPicRemark";
            this.layoutViewField_gclPicRemark.Size = new System.Drawing.Size(162, 27);
            this.layoutViewField_gclPicRemark.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_gclPicRemark.TextSize = new System.Drawing.Size(28, 20);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "layoutViewTemplateCard";
            this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_gclPicDispy,
            this.layoutViewField_gclPicRemark});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // moduleDescUC1
            // 
            this.moduleDescUC1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.moduleDescUC1.Location = new System.Drawing.Point(0, 549);
            this.moduleDescUC1.Name = "moduleDescUC1";
            this.moduleDescUC1.Size = new System.Drawing.Size(902, 75);
            this.moduleDescUC1.TabIndex = 5;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 110);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gcCtfInfo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainer1.Size = new System.Drawing.Size(902, 439);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 6;
            // 
            // gcCtfInfo
            // 
            this.gcCtfInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCtfInfo.Location = new System.Drawing.Point(0, 0);
            this.gcCtfInfo.MainView = this.gvCtfInfo;
            this.gcCtfInfo.Name = "gcCtfInfo";
            this.gcCtfInfo.Size = new System.Drawing.Size(902, 260);
            this.gcCtfInfo.TabIndex = 1;
            this.gcCtfInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCtfInfo,
            this.myGridView2,
            this.myGridView1});
            // 
            // gvCtfInfo
            // 
            this.gvCtfInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.colSupplierCode,
            this.colSupplierName,
            this.colGoodsCode,
            this.colGoodsName,
            this.colbargoodcode,
            this.colCTFTypeCode,
            this.colCtfTypeName,
            this.colCTFCode,
            this.colYearAudit,
            this.colQuality,
            this.colCTFEndDate,
            this.colEnterpriseNature,
            this.colLastModDate,
            this.colLastModManCode,
            this.colLastModManName,
            this.colQueryTimes,
            this.colOverdueDate,
            this.colCTFRemark,
            this.coldlName});
            this.gvCtfInfo.GridControl = this.gcCtfInfo;
            this.gvCtfInfo.Name = "gvCtfInfo";
            this.gvCtfInfo.OptionsBehavior.Editable = false;
            this.gvCtfInfo.OptionsCustomization.AllowFilter = false;
            this.gvCtfInfo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCtfInfo.OptionsView.ColumnAutoWidth = false;
            this.gvCtfInfo.OptionsView.ShowFooter = true;
            this.gvCtfInfo.OptionsView.ShowGroupPanel = false;
            this.gvCtfInfo.OptionsView.ShowIndicator = false;
            this.gvCtfInfo.Click += new System.EventHandler(this.gvCtfInfo_Click);
            this.gvCtfInfo.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvCtfInfo_RowStyle);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "证照分类";
            this.gridColumn2.FieldName = "CTFTypeCathz";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.SummaryItem.DisplayFormat = "合计:";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 86;
            // 
            // colSupplierCode
            // 
            this.colSupplierCode.Caption = "供应商编码";
            this.colSupplierCode.FieldName = "SupplierCode";
            this.colSupplierCode.Name = "colSupplierCode";
            this.colSupplierCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSupplierCode.Visible = true;
            this.colSupplierCode.VisibleIndex = 1;
            this.colSupplierCode.Width = 71;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商名称";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 2;
            this.colSupplierName.Width = 71;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "商品编码/品类编码";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 3;
            this.colGoodsCode.Width = 125;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称/品类名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 116;
            // 
            // colbargoodcode
            // 
            this.colbargoodcode.Caption = "商品条码";
            this.colbargoodcode.FieldName = "BaseBarCode";
            this.colbargoodcode.Name = "colbargoodcode";
            this.colbargoodcode.Visible = true;
            this.colbargoodcode.VisibleIndex = 5;
            this.colbargoodcode.Width = 85;
            // 
            // colCTFTypeCode
            // 
            this.colCTFTypeCode.Caption = "证照类型编码";
            this.colCTFTypeCode.FieldName = "CTFTypeCode";
            this.colCTFTypeCode.Name = "colCTFTypeCode";
            this.colCTFTypeCode.Width = 55;
            // 
            // colCtfTypeName
            // 
            this.colCtfTypeName.Caption = "证照类型名称";
            this.colCtfTypeName.FieldName = "CTFTypeName";
            this.colCtfTypeName.Name = "colCtfTypeName";
            this.colCtfTypeName.Visible = true;
            this.colCtfTypeName.VisibleIndex = 6;
            this.colCtfTypeName.Width = 70;
            // 
            // colCTFCode
            // 
            this.colCTFCode.Caption = "证照编码";
            this.colCTFCode.FieldName = "CTFCode";
            this.colCTFCode.Name = "colCTFCode";
            this.colCTFCode.Visible = true;
            this.colCTFCode.VisibleIndex = 7;
            this.colCTFCode.Width = 57;
            // 
            // colYearAudit
            // 
            this.colYearAudit.Caption = "年审预警";
            this.colYearAudit.FieldName = "YAuditDate";
            this.colYearAudit.Name = "colYearAudit";
            this.colYearAudit.Visible = true;
            this.colYearAudit.VisibleIndex = 8;
            this.colYearAudit.Width = 56;
            // 
            // colQuality
            // 
            this.colQuality.Caption = "证照性质";
            this.colQuality.FieldName = "Quality";
            this.colQuality.Name = "colQuality";
            this.colQuality.Width = 53;
            // 
            // colCTFEndDate
            // 
            this.colCTFEndDate.Caption = "证照结束日期";
            this.colCTFEndDate.FieldName = "CTFEndDate";
            this.colCTFEndDate.Name = "colCTFEndDate";
            this.colCTFEndDate.Visible = true;
            this.colCTFEndDate.VisibleIndex = 9;
            this.colCTFEndDate.Width = 54;
            // 
            // colEnterpriseNature
            // 
            this.colEnterpriseNature.Caption = "企业性质";
            this.colEnterpriseNature.FieldName = "EnterpriseNature";
            this.colEnterpriseNature.Name = "colEnterpriseNature";
            this.colEnterpriseNature.Width = 60;
            // 
            // colLastModDate
            // 
            this.colLastModDate.Caption = "最后修改日期";
            this.colLastModDate.FieldName = "LastModDate";
            this.colLastModDate.Name = "colLastModDate";
            this.colLastModDate.Width = 84;
            // 
            // colLastModManCode
            // 
            this.colLastModManCode.Caption = "最后修改人编码";
            this.colLastModManCode.FieldName = "LastModManCode";
            this.colLastModManCode.Name = "colLastModManCode";
            this.colLastModManCode.Width = 96;
            // 
            // colLastModManName
            // 
            this.colLastModManName.Caption = "最后修改人名称";
            this.colLastModManName.FieldName = "LastModManName";
            this.colLastModManName.Name = "colLastModManName";
            this.colLastModManName.Width = 96;
            // 
            // colQueryTimes
            // 
            this.colQueryTimes.AppearanceCell.Options.UseTextOptions = true;
            this.colQueryTimes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQueryTimes.Caption = "查询次数";
            this.colQueryTimes.FieldName = "QueryTimes";
            this.colQueryTimes.Name = "colQueryTimes";
            this.colQueryTimes.Visible = true;
            this.colQueryTimes.VisibleIndex = 10;
            this.colQueryTimes.Width = 37;
            // 
            // colOverdueDate
            // 
            this.colOverdueDate.AppearanceCell.Options.UseTextOptions = true;
            this.colOverdueDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOverdueDate.Caption = "到期天数";
            this.colOverdueDate.FieldName = "overdate";
            this.colOverdueDate.Name = "colOverdueDate";
            this.colOverdueDate.Visible = true;
            this.colOverdueDate.VisibleIndex = 11;
            this.colOverdueDate.Width = 85;
            // 
            // colCTFRemark
            // 
            this.colCTFRemark.Caption = "证书备注";
            this.colCTFRemark.FieldName = "CTFRemark";
            this.colCTFRemark.Name = "colCTFRemark";
            this.colCTFRemark.Width = 60;
            // 
            // coldlName
            // 
            this.coldlName.Caption = "代理/生产";
            this.coldlName.FieldName = "dlsName";
            this.coldlName.Name = "coldlName";
            this.coldlName.Visible = true;
            this.coldlName.VisibleIndex = 12;
            // 
            // myGridView2
            // 
            this.myGridView2.GridControl = this.gcCtfInfo;
            this.myGridView2.Name = "myGridView2";
            this.myGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.myGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // myGridView1
            // 
            this.myGridView1.GridControl = this.gcCtfInfo;
            this.myGridView1.Name = "myGridView1";
            this.myGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.myGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.图片另存为ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 26);
            // 
            // 图片另存为ToolStripMenuItem
            // 
            this.图片另存为ToolStripMenuItem.Name = "图片另存为ToolStripMenuItem";
            this.图片另存为ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.图片另存为ToolStripMenuItem.Text = "图片另存为";
            this.图片另存为ToolStripMenuItem.Click += new System.EventHandler(this.图片另存为ToolStripMenuItem_Click);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "导出";
            this.barSubItem2.Id = 27;
            this.barSubItem2.ImageIndex = 4;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportSzResult),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportPic)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // btnExportSzResult
            // 
            this.btnExportSzResult.Caption = "索证查询结果";
            this.btnExportSzResult.Id = 28;
            this.btnExportSzResult.Name = "btnExportSzResult";
            this.btnExportSzResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportSzResult_ItemClick);
            // 
            // btnExportPic
            // 
            this.btnExportPic.Caption = "索证图片";
            this.btnExportPic.Id = 29;
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportPic_ItemClick);
            // 
            // FrmCTFBrowse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 624);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.moduleDescUC1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCTFBrowse";
            this.Text = "索证浏览";
            this.Shown += new System.EventHandler(this.FrmCTFBrowse_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repWholePackRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceplgl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDcond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbedCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePassdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCurrentWaring.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceYearWaring.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceGood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePinlei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gclPicDispy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gclPicRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsinfos)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCtfInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCtfInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
