/*
 * Saves and reopens qualification certificate bills, with their detail rows and picture files. The
 * save click copies the grid rows into the current bill and builds a picture table keyed by row
 * index. It then validates each row's codes, dates and pictures and hands both to SaveCTFBill,
 * which may first check that each supplier has every required certificate type before calling the
 * bill manager. ChangeUpdateBill goes the other way: it loads a stored bill and its picture table,
 * picks supplier, goods or category layout from the first detail row, and rebinds the bill. The
 * gInsertSign and gChangeSign flags gate saving and are cleared after each load or successful
 * save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using LANVELIN.IService;
using Galvilix.Model.QSM;
using Galvilix.Model.Common;
using Galvilix.Common.OptReturn;
namespace LANVELIN.WinClient
{
    public partial class FrmCTFBill : BaseForm
    {
        #region 成员变量 和构造函数
        /// <summary>
        /// 保存资质信息实体
        /// </summary>
        /// <param name="ctfinfo">资质信息实体</param>
        /// <returns>返回信息实体</returns>
        OperateReturnInfo SaveCTFBill(CTFBillInfo ctfinfo, Hashtable ht)
        {
            try
            {
                // EnterpriseNature records the enterprise kind from the checkboxes: 0 when cesc is
                // checked, 1 otherwise. ChangeUpdateBill reads it back to decide which box to
                // tick.
                if (cesc.Checked == true)
                {
                    ctfinfo.EnterpriseNature = 0;
                }
                else
                {
                    ctfinfo.EnterpriseNature = 1;
                }
                // SUPINPUTCTFRULE "0" saves straight away. Any other value first runs the
                // required-type check, and that check only applies in supplier mode (frmType "1").
                if (SUPINPUTCTFRULE == "0")
                {
                    for (int j = 0; j < ctfinfo.Detail.Count; j++)
                    {
                        CTFBillDetailInfo detailinfo = ctfinfo.Detail[j] as CTFBillDetailInfo;
                        if (frmType == "1")
                        {
                            cTFBillManager.LoadCTFTypeMaps(1, 0, "", "", detailinfo.SupplierCode, cbAgentmadestring.Text);
                        }
                        // Pic holds the grid thumbnail built in ChangeUpdateBill. It is cleared on
                        // every detail, so the bill goes to the manager without the bitmaps.
                        detailinfo.Pic = null;
                    }
                    OperateReturnInfo optInfo = cTFBillManager.SaveCTFBill(ctfinfo, ht);
                    // On success the bill is marked as stored and both edit flags are cleared, so
                    // the save click does nothing until another edit. The result of
                    // CreateDeepCopy, not ctfinfo itself, is added to bsCTFBill.
                    if (optInfo.ReturnCode == (int)ExecuteResult.Success)
                    {
                        ctfinfo.IsNewBill = false;
                        gInsertSign = false;
                        gChangeSign = false;
                        bsCTFBill.Add(CreateDeepCopy(ctfinfo));
                    }
                    return optInfo;
                }
                else
                {
                    //取出必备类型插入证照基本信息中
                    IList lisctf = ctfTypeLanvelinManager.LoadAllCTFs();
                    // A type counts as required when its Type is non-zero and its Quality is 0.
                    // Every other type returned by LoadAllCTFs is ignored by the check.
                    IList requiredTypes = new ArrayList();
                    for (int i = 0; i < lisctf.Count; i++)
                    {
                         CTFTypeInfo ctftype = lisctf[i] as CTFTypeInfo;
                         if (ctftype.Type != 0 && ctftype.Quality == 0)
                         {
                             requiredTypes.Add(ctftype);
                         }
                    }
                    // Stays true when frmType is not "1", so goods and category bills skip the
                    // check entirely. Inside the loop it can only turn false.
                    bool allRequiredDone = true;
                    if (frmType == "1")
                    {
                        //判断是否未做必备资质 
                        for (int i = 0; i < requiredTypes.Count; i++)
                        {
                            CTFTypeInfo ctftype = requiredTypes[i] as CTFTypeInfo;
                            IDictionary billPairs = new Hashtable();//key为供应商编码,证照编码，value为证照编码，
                            IDictionary requiredPairs = new Hashtable();//key为供应商编码,证照编码，value为证照编码，
                            IList supplierCodes = new ArrayList();
                            IList typeCodes = new ArrayList();
                            IList list = new ArrayList();
                            typeCodes.Add(ctftype.CTFTypeCode);
                            // Collects every detail's supplier code and records each supplier and
                            // type pair under the key "supplier,type". A second detail with the
                            // same supplier and type makes Hashtable.Add throw ArgumentException,
                            // which leaves through the rethrow.
                            for (int j = 0; j < ctfinfo.Detail.Count; j++)
                            {
                                CTFBillDetailInfo ctfdetail = ctfinfo.Detail[j] as CTFBillDetailInfo;
                                supplierCodes.Add(ctfdetail.SupplierCode);
                                billPairs.Add(ctfdetail.SupplierCode + "," + ctfdetail.CTFTypeCode, ctfdetail.CTFTypeCode);
                            }
                            // Drops repeated supplier codes while keeping first-seen order, so
                            // each supplier is checked once.
                            for (int k=0;k< supplierCodes.Count; k++)
                            {
                                if (!list.Contains(supplierCodes[k]))
                                {
                                    list.Add(supplierCodes[k]);
                                }
                            }

                            // typeCodes holds only the current required type, so this builds one
                            // expected key per distinct supplier. For example, details (S1,A),
                            // (S1,B) and (S2,A) with required type A give the keys S1,A and S2,A,
                            // both present in billPairs.
                            for (int j = 0; j < typeCodes.Count; j++)
                            {
                                for (int k = 0; k < list.Count; k++)
                                {
                                    requiredPairs.Add(list[k] + "," + typeCodes[j], typeCodes[j]);
                                }
                            }
                            

                            // Any expected key missing from the bill clears the flag. With
                            // required type C and the example above, S1,C is absent, so the bill
                            // is refused. The break leaves only this inner loop; the outer loop
                            // keeps running but cannot set the flag back.
                            foreach (DictionaryEntry entry in requiredPairs)
                            {
                                if (!billPairs.Contains(entry.Key))
                                {
                                    allRequiredDone = false;
                                    break;
                                }
                            }
                        }
                    }

                    // Returning null after the message makes bbiSave_ItemClick show neither the
                    // success nor the failure message.
                    if (!allRequiredDone)
                    {
                        XtraMessageBox.Show("有必备未做！", "SRP提示");
                        return null;
                    }
                    OperateReturnInfo optInfo = cTFBillManager.SaveCTFBill(ctfinfo, newPicBytes);
                    if (optInfo.ReturnCode == (int)ExecuteResult.Success)
                    {
                        // After a successful save in this branch the agent-made box is emptied and
                        // LoadCTFCount refreshes the per-type totals. The first branch does
                        // neither.
                        this.cbAgentmadestring.Text = "";
                        ctfinfo.IsNewBill = false;
                        gInsertSign = false;
                        gChangeSign = false;
                        bsCTFBill.Add(CreateDeepCopy(ctfinfo));
                        LoadCTFCount();
                    }
                    return optInfo;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region 菜单事件
        private void bbiEixt_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        #endregion
        #region 保存
        private void bbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Nothing happens without a current bill. CopyRealBillDetailToBill either returns
                // true or throws, and any exception ends in the message box in the catch below.
                if (bsCurrentCTFBill.Current != null)
                {
                    // Moves focus to the supplier box, away from the detail grid, before the bound
                    // rows are read.
                    peSuppCode.Select();
                    CTFBillInfo target = bsCurrentCTFBill.Current as CTFBillInfo;
                    // Rebuilds target.Detail and the image table newPicBytes from the grid before any check
                    // is run.
                    bool suc = CopyRealBillDetailToBill(target);
                    if (suc)
                    {
                        // Without gInsertSign or gChangeSign the click does nothing, so a freshly
                        // loaded or just-saved bill is not saved again.
                        if (gInsertSign || gChangeSign)
                        {
                            if (target.Detail != null && target.Detail.Count > 0)
                            {
                                // BillType is 1 when bbisupp is pressed and 0 otherwise. IsGood is
                                // true only when meGoods shows exactly "商品".
                                if (bbisupp.Down)
                                {
                                    target.BillType = 1;
                                }
                                else
                                {//供应商
                                    target.BillType = 0;
                                }
                                if (this.meGoods.Text != "商品")
                                {
                                    target.IsGood = false;
                                    
                                }
                                else
                                {
                                    
                                    target.IsGood = true;
                                }

                                // Every detail takes the agent-made text from the box. Rows with
                                // AuditeSign ChangeP, rows of the type named 税务登记证 and rows
                                // without a type code skip the checks. Any other row stops the
                                // save at its first failing check, in the order below.
                                for (int i = 0; i < target.Detail.Count; i++)
                                {
                                    CTFBillDetailInfo ctfinfo = target.Detail[i] as CTFBillDetailInfo;
                                    ctfinfo.Agentmade = this.cbAgentmadestring.Text;
                                    if (ctfinfo.AuditeSign != (int)CTFAuditeSignEnum.ChangeP)
                                    {
                                        if (ctfinfo.CTFTypeName != "税务登记证")
                                        {
                                            if (ctfinfo != null && !string.IsNullOrEmpty(ctfinfo.CTFTypeCode))
                                            {
                                                // YAuditDate is read as a yyyyMMdd number:
                                                // "18991231" fails and "" is skipped. A null value
                                                // converts to 0 and also fails. A value that is not
                                                // a number throws FormatException, which the outer
                                                // catch displays.
                                                if (ctfinfo.YAuditDate != "" && Convert.ToInt32(ctfinfo.YAuditDate) < 19000101)
                                                {
                                                    XtraMessageBox.Show("证书类型名称为" + ctfinfo.CTFTypeName +
                                                                        "的年审日期或者证照开始日期不合法！");
                                                    gvDetail.FocusedColumn = colCTFCode;
                                                    return;
                                                }
                                                if (string.IsNullOrEmpty(ctfinfo.CTFCode))
                                                {
                                                    XtraMessageBox.Show("证书类型名称为" + ctfinfo.CTFTypeName + "的证书编码不能为空！");
                                                    gvDetail.FocusedColumn = colCTFCode;
                                                    return;
                                                }
                                                // A missing picture only shows the message; the
                                                // focused column stays as it is.
                                                if (ctfinfo.PicDetail.Count == 0)
                                                {
                                                    XtraMessageBox.Show("证书类型名称为" + ctfinfo.CTFTypeName + "的证书图片不能为空！");
                                                    return;
                                                }
                                                if (string.IsNullOrEmpty(ctfinfo.CTFEndDate))
                                                {
                                                    XtraMessageBox.Show("证书类型名称为" + ctfinfo.CTFTypeName + "的证书结束日期不能为空！");
                                                    gvDetail.FocusedColumn = colCTFEndDate;
                                                    return;
                                                }
                                                //结束日期不能小于当前日期 20130321 
                                                DateTime currentDate = managerSys.GetCurrentDate("QSM");
                                                // The end date is compared with the server's current
                                                // date from managerSys, not the client clock, and
                                                // that date is fetched again for each checked row.
                                                if (ctfinfo.CTFEndDated < currentDate)
                                                {
                                                    XtraMessageBox.Show("证书类型名称为" + ctfinfo.CTFTypeName + "的证书结束日期不能小于当前日期！");
                                                    gvDetail.FocusedColumn = colCTFEndDate;
                                                    return;
                                                }
                                            }
                                        }
                                    }                             
                                }
                                
                                // After the per-row checks, IsValidCTFBillDetail runs once more,
                                // with true, on the focused row only. A false result ends the
                                // click with no message from this method.
                                CTFBillDetailInfo detailinfo = bsCTFBillDetail.Current as CTFBillDetailInfo;
                                bool isvalid = IsValidCTFBillDetail(detailinfo, true);
                                //如果明细有效，则保存
                                if (isvalid)
                                {
                                    
                                    // optInfo stays this empty object unless SaveCTFBill runs, and
                                    // becomes null when the required-type check refuses the bill.
                                    OperateReturnInfo optInfo = new OperateReturnInfo();
                                    //显示等待窗口
                                    using (DevExpress.Utils.WaitDialogForm waitingDialog
                                     = new DevExpress.Utils.WaitDialogForm("正在保存，请稍候..."))
                                    {
                                        // newPicBytes was filled by CopyRealBillDetailToBill in the same
                                        // click, so the images match the current rows.
                                        optInfo = SaveCTFBill(target, this.newPicBytes);
                                        if (optInfo != null)
                                        {
                                            if (optInfo.ReturnCode == (int)ExecuteResult.Success)
                                            {
                                                // On success the bill list is reloaded for the
                                                // supplier in peSuppCode and NewCTFBill is called
                                                // before the message appears.
                                                LoadCTFBill();
                                                NewCTFBill();
                                                //提示保存成功
                                                XtraMessageBox.Show("保存成功！", "SRP提示");
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show("保存失败！", "SRP提示");
                                            }
                                        }
                                    }
                                    // These prompts guide the user to the next entry step. They
                                    // run only after the wait dialog has closed.
                                    if (optInfo != null && optInfo.ReturnCode == (int)ExecuteResult.Success)
                                    {
                                        // For an agent (cedl) in supplier mode, the first
                                        // successful save sets dlzj and asks for the
                                        // manufacturer's certificates. That happens when cedlzj is
                                        // checked, or when cedlsc is checked and no agent-made
                                        // name was entered. The flag keeps the prompt from
                                        // returning on later saves.
                                        if (dlzj == false && bbisupp.Down == true && cedl.Checked == true)
                                        {
                                            if (cedlzj.Checked == true)
                                            {
                                                XtraMessageBox.Show("请继续录入代理的生产商证照！", "SRP提示");
                                                dlzj = true;
                                            }
                                            if (cedlsc.Checked == true && this.cbAgentmadestring.Text == "")
                                            {
                                                XtraMessageBox.Show("请继续录入代理的生产商证照！", "SRP提示");
                                                dlzj = true;
                                            }
                                        }
                                        if (dlsc == false && bbisupp.Down == true && cedl.Checked == true && cedlsc.Checked == true && this.cbAgentmadestring.Text != "")
                                        {
                                            dlsc = true;
                                        }
                                        // After a category bill the user is asked for goods
                                        // certificates; after a goods bill, for supplier
                                        // certificates.
                                        if (bbiCategory.Down)
                                        {
                                            XtraMessageBox.Show("请继续录入商品的证照！", "SRP提示");
                                        }
                                        if (bbiGoods.Down)
                                        {
                                            XtraMessageBox.Show("请继续录入供应商的证照！", "SRP提示");
                                        }
                                    }
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("单据无有效明细，不能保存！", "SRP提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation, saving or file reading end here and are shown in a
                // message box.
                XtraMessageBox.Show(ex);
            }
        }
        /// <summary>
        /// 复制展示用的明细到实际对象上
        /// </summary>
        /// <param name="target">实际的资质单据</param>
        /// <returns>是否执行成功</returns>
        bool CopyRealBillDetailToBill(CTFBillInfo target)
        {
            try
            {
                // Detail is rebuilt from scratch on every call, so rows removed from the grid also
                // drop out of the bill.
                if (target.Detail == null)
                {
                    target.Detail = new ArrayList();
                }
                else
                {
                    target.Detail.Clear();
                }
                for (int i = 0; i < bsCTFBillDetail.Count; i++)
                {
                    // Only the focused row is checked, with IsValidCTFBillDetail in false mode,
                    // and it is left out if it fails. Every other row is copied without a check.
                    // The row objects themselves are added, so the bill and the grid share them.
                    if (i == bsCTFBillDetail.Position)//如果为当前正在编辑的行
                    {
                        CTFBillDetailInfo detailinfo = bsCTFBillDetail.List[i] as CTFBillDetailInfo;
                        bool isvalid = IsValidCTFBillDetail(detailinfo, false);
                        if (!isvalid)//是否为有效
                        {
                            continue;
                        }
                    }
                    target.Detail.Add(bsCTFBillDetail.List[i]);
                }
                // newPicBytes maps InsideID to a table of PicSequence and file bytes. For example, row 2
                // with a new picture at sequence 1 gives newPicBytes[2][1] = bytes.
                newPicBytes = new Hashtable();

                for (int i = 0; i < bsCTFBillDetail.Count; i++)
                {
                    CTFBillDetailInfo ctfinfo = bsCTFBillDetail.List[i] as CTFBillDetailInfo;
                    // InsideID is the row's index in the grid, counting any row skipped above.
                    // That keeps the keys in newPicBytes aligned with the grid positions.
                    ctfinfo.InsideID = i;
                    Hashtable ht = new Hashtable();
                    // Only pictures flagged IsNewPic are read from disk into the row's table;
                    // stored pictures add no entry. A row with no new picture still gets an empty
                    // table.
                    for (int j = 0; j < ctfinfo.PicDetail.Count; j++)
                    {
                        CTFBillPicDetailInfo detailInfo = ctfinfo.PicDetail[j] as CTFBillPicDetailInfo;
                            if (detailInfo.IsNewPic)
                            {
                                ht[detailInfo.PicSequence] = FileToBinary(detailInfo.PicPath);
                            }
                            // bsCTFBillPicDetail is refreshed once per picture, after each file
                            // read.
                            bsCTFBillPicDetail.ResetBindings(true);
                    }
                    newPicBytes[ctfinfo.InsideID] = ht;
                }
                // Every path that reaches this line returns true; failures leave as exceptions for
                // the caller's catch.
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public static byte[] FileToBinary(string filename)
        {
            try
            {
                // Reads the whole file into one buffer. FileMode.Open throws FileNotFoundException
                // when the path does not exist, and Convert.ToInt32 throws OverflowException for
                // files of 2 GB or more.
                using (FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    if (fileStream.CanRead)//验证文件 
                    {
                        int size = Convert.ToInt32(fileStream.Length);
                        byte[] bytes = new byte[size];
                        fileStream.Read(bytes, 0, size);
                        return bytes;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        private void LoadCTFCount()
        {
            // Rebuilds the per-type counts for Global.Supplier.SupplierCode. When the manager
            // returns null the list stays empty, with no placeholder rows.
            bsctf.Clear();
            IList list = cTFBillManager.LoadCTFCount(Global.Supplier.SupplierCode);
            if (list != null)
            {
                bool hasCategory = false;
                bool hasGoods = false;
                for (int i = 0; i < list.Count; i++)
                {
                    CTFBillInfo ctf = list[i] as CTFBillInfo;
                    bsctf.Add(ctf);
                    // Contains matches substrings, so any name that includes 品类 or 商品 counts as
                    // that kind.
                    if (ctf.CtfName.Contains("品类"))
                        hasCategory = true;
                    if (ctf.CtfName.Contains("商品"))
                        hasGoods = true;
                }
                // Each missing kind gets a zero-count row at the end. For example, the names 供应商
                // and 商品 add only a 品类 row with CtfCount 0.
                if (!hasCategory)
                {
                    CTFBillInfo ctf = new CTFBillInfo();
                    ctf.CtfName = "品类";
                    ctf.CtfCount = 0;
                    bsctf.Add(ctf);
                }
                if (!hasGoods)
                {
                    CTFBillInfo ctf = new CTFBillInfo();
                    ctf.CtfName = "商品";
                    ctf.CtfCount = 0;
                    bsctf.Add(ctf);
                }
            }
            bsctf.ResetBindings(true);
        }
        private void LoadCTFBill()
        {
            try
            {
                //以录入模式查询数据库
                int viewMode = (int)LANVELIN.IService.CTFBillViewModeEnum.WritMode;
                //过滤类型
                int filter = (int)LANVELIN.IService.CTFFilterEnum.FilterAllCTF;
                // Bills are queried in write mode with the all-certificates filter, for
                // Global.CurrentNode.Code, as of the server date formatted yyyyMMdd.
                bsCTFBill.Clear();
                DateTime currentDate = managerSys.GetCurrentDate("QSM");
                string date = currentDate.ToString("yyyyMMdd");
                string supplierCode = Global.CurrentNode.Code;
                IList list = cTFBillManager.LoadBills(date, viewMode, filter, supplierCode);
                IList supplierBills = new ArrayList();
                for (int i = 0; i < list.Count; i++)
                {
                    CTFBillInfo ctfsum = list[i] as CTFBillInfo;
                    // Only bills whose SupplierCode equals the text in peSuppCode exactly are
                    // kept. An empty box keeps only bills whose code is an empty string.
                    if (ctfsum.SupplierCode == peSuppCode.Text)
                    {
                        supplierBills.Add(ctfsum);
                    }
                }
                for (int i = 0; i < supplierBills.Count; i++)
                {
                    CTFBillInfo ctfsum = supplierBills[i] as CTFBillInfo;
                    // Listed bills are marked as stored (IsNewBill false) before they are bound.
                    ctfsum.IsNewBill = false;
                    bsCTFBill.Add(ctfsum);
                }
                bsCTFBill.ResetBindings(true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ChangeUpdateBill(CTFBillInfo ctfinfo)
        {
            try
            {
                // The passed bill is replaced by the one the manager loads. loadedPicBytes is
                // created empty and then replaced by the table from PicMintable.
                ctfinfo = cTFBillManager.LoadBill(ctfinfo);
                loadedPicBytes = new Hashtable();
                // loadedPicBytes is keyed by detail index, the same scheme as InsideID in
                // CopyRealBillDetailToBill. Each entry is a table of PicSequence and bytes.
                loadedPicBytes = cTFBillManager.PicMintable(ctfinfo);
                if (ctfinfo != null)
                {
                    // The first detail decides the layout: an empty GoodsCode means a supplier
                    // bill, otherwise IsGood chooses goods or category. A null GoodsCode is not
                    // equal to "", so it falls into the goods or category branches. With no
                    // details, the layout and frmType stay as they were.
                    if (ctfinfo.Detail.Count != 0)
                    {
                        CTFBillDetailInfo firstDetail = ctfinfo.Detail[0] as CTFBillDetailInfo;
                        if (firstDetail.GoodsCode == "")
                        {
                            frmType = "1";
                            bbisupp.Down = true;
                            bbiCategory.Down = false;
                            bbiGoods.Down = false;
                            this.gcDetail1.Visible = false;
                            this.gcDetail3.Visible = false;
                            this.gcDetail2.Visible = true;
                            gcDetail2.Dock = DockStyle.Fill;
                            this.labelControl7.Visible = false;
                            this.peCategoryCode.Visible = false;
                            // EnterpriseNature 0 ticks cesc. Any other value ticks cedl and fills
                            // the agent-made box with the supplier's distinct Agentmade names
                            // after a leading empty entry, then selects that empty entry.
                            if (ctfinfo.EnterpriseNature == 0)
                            {
                                this.cesc.Checked = true;
                                this.cedl.Checked = false;
                            }
                            else
                            {
                                this.cesc.Checked = false;
                                this.cedl.Checked = true;
                                List<string> lisMatch = new List<string>();
                                IList list = cTFBillManager.Loadagentmade(ctfinfo.SupplierCode);
                                lisMatch.Add("");
                                for (int i = 0; i < list.Count; i++)
                                {
                                    CTFInfo ctf = list[i] as CTFInfo;
                                    if (!lisMatch.Contains(ctf.Agentmade))
                                    {
                                        lisMatch.Add(ctf.Agentmade);
                                    }
                                }
                                this.cbAgentmadestring.Properties.Items.Clear();
                                for (int i = 0; i < lisMatch.Count; i++)
                                {                           
                                    this.cbAgentmadestring.Properties.Items.Add(
                                        lisMatch[i]);
                                }
                                this.cbAgentmadestring.SelectedIndex = 0;
                            }
                        }
                        else if (firstDetail.GoodsCode != "" && ctfinfo.IsGood == true)
                        {
                            this.labelControl7.Visible = true;
                            this.peCategoryCode.Visible = true;
                            this.meGoods.Text = "商品";
                            frmType = "0";
                            bbisupp.Down = false;
                            bbiCategory.Down = false;
                            bbiGoods.Down = true;
                            this.labelControl7.Text = "具体商品";
                            gcDetail3.Visible = false;
                            this.gcDetail2.Visible = false;
                            this.gcDetail1.Visible = true;
                            gcDetail1.Dock = DockStyle.Fill;
                            this.cedlzj.Visible = false;
                            this.cedlsc.Visible = false;
                            this.cbAgentmadestring.Visible = false;
                            this.cesc.Checked = false;
                            this.cedl.Checked = true;
                        }
                        else if (firstDetail.GoodsCode != "" && ctfinfo.IsGood == false)
                        {
                            // In category mode GoodsName is overwritten with CategoryName, so the
                            // goods column shows the category.
                            for (int j = 0; j < ctfinfo.Detail.Count; j++)
                            {
                                CTFBillDetailInfo detail = ctfinfo.Detail[j] as CTFBillDetailInfo;
                                detail.GoodsName = detail.CategoryName;
                            }
                            this.labelControl7.Visible = true;
                            this.peCategoryCode.Visible = true;
                            this.meGoods.Text = "分类";
                            frmType = "0";
                            bbisupp.Down = false;
                            bbiCategory.Down = true;
                            bbiGoods.Down = false;
                            this.labelControl7.Text = "商品分类:";
                            this.gcDetail2.Visible = false;
                            this.gcDetail1.Visible = false;
                            this.gcDetail3.Visible = true;
                            this.gcDetail3.Dock = DockStyle.Fill;
                            this.cedlzj.Visible = false;
                            this.cedlsc.Visible = false;
                            this.cbAgentmadestring.Visible = false;
                            this.cesc.Checked = false;
                            this.cedl.Checked = true;
                        }
                    }
                    // Each pass sets the agent-made box from its detail, so the last detail's
                    // Agentmade is what remains. Quality and IsNeedAudit come from the type
                    // mapping: arguments 1,1 in supplier mode, 0,1 for goods and 0,0 for
                    // categories. A null mapping leaves both unchanged.
                    for (int k = 0; k < ctfinfo.Detail.Count; k++)
                    {
                        CTFBillDetailInfo ctfdetailinfo = ctfinfo.Detail[k] as CTFBillDetailInfo;
                        this.cbAgentmadestring.Text = ctfdetailinfo.Agentmade;
                        CTFTypeMappingInfo mapInfo = new CTFTypeMappingInfo();
                        if (frmType == "1")
                        {
                            mapInfo = cTFBillManager.LoadCTFTypeMappingInfo(ctfdetailinfo.CTFTypeCode, 1, 1);
                            if (mapInfo != null)
                            {
                                ctfdetailinfo.Quality = mapInfo.Quality;
                                ctfdetailinfo.IsNeedAudit = mapInfo.IsNeedAudit;
                            }
                        }
                        else
                        {
                            int val;
                            if (this.meGoods.Text == "商品")
                            {
                                val = 1;
                            }
                            else
                            {
                                val = 0;
                            }
                            mapInfo = cTFBillManager.LoadCTFTypeMappingInfo(ctfdetailinfo.CTFTypeCode, 0, val);
                            if (mapInfo != null)
                            {
                                ctfdetailinfo.Quality = mapInfo.Quality;
                                ctfdetailinfo.IsNeedAudit = mapInfo.IsNeedAudit;
                            }
                        }
                        // Exactly one picture gets a 100 by 60 thumbnail decoded from its stored
                        // bytes. Several pictures show peVisible's image scaled to that size, and
                        // none leaves Pic as loaded. A sequence missing from the table leaves Bt
                        // null and no thumbnail.
                        if (ctfdetailinfo.PicDetail.Count == 1)
                        {
                            CTFBillPicDetailInfo pic = ctfdetailinfo.PicDetail[0] as CTFBillPicDetailInfo;
                            // loadedPicBytes[k] relies on the details being in the same order as when the
                            // bill was saved.
                            Hashtable pics = loadedPicBytes[k] as Hashtable;
                            byte[] concent = (byte[])pics[pic.PicSequence];
                            pic.Bt = concent;
                            if (concent != null)
                            {
                                // The full-size bitmap and its stream are disposed once the scaled
                                // copy exists, because the new Bitmap does not depend on them.
                                Stream stream = new MemoryStream(pic.Bt);
                                Bitmap bitmap = new Bitmap(stream);
                                ctfdetailinfo.Pic = new Bitmap(bitmap, 100, 60);
                                bitmap.Dispose();
                                stream.Dispose();
                            }
                        }
                        else if (ctfdetailinfo.PicDetail.Count > 1)
                        {
                            ctfdetailinfo.Pic = new Bitmap(this.peVisible.Image, 100, 60);
                        }

                    }
                    // The loaded bill becomes the only item in bsCurrentCTFBill. The detail focus
                    // handler is then run with Int32.MinValue as the previous row and row 0
                    // focused.
                    bsCurrentCTFBill.Clear();
                    bsCurrentCTFBill.Add(ctfinfo);
                    bsCurrentCTFBill.MoveFirst();
                    BreakBillToBillDetail(ctfinfo);
                    this.gvDetail_FocusedRowChanged(null, new FocusedRowChangedEventArgs(Int32.MinValue, 0));
                    // The flags are cleared last, so the load itself does not count as an edit and
                    // a save click right after it does nothing.
                    gInsertSign = false;
                    gChangeSign = false;
                }
                else
                {
                    // Reached when LoadBill returns null.
                    DevExpress.XtraEditors.XtraMessageBox.Show("该明细错误！", "SRP提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void gvCTFSub_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // A previous handle of Int32.MinValue skips the editor change, as does a missing
                // current sub-detail.
                if (e.PrevFocusedRowHandle != Int32.MinValue)
                {
                    CTFBillSubDetailInfo subDetailInfo = bsCTFBillSubJionInfoDetail.Current as CTFBillSubDetailInfo;
                    if (subDetailInfo != null)
                    {
                        //控件类型Edit
                        if (subDetailInfo.ControlType == CTFControlTypeEnum.文本)
                        {
                            // colInfoData gets a new repository item each time the focus moves,
                            // chosen from the focused row's ControlType.
                            colInfoData.ColumnEdit = new RepositoryItemTextEdit();
                        }
                        if (subDetailInfo.ControlType == CTFControlTypeEnum.日期)
                        {
                            // Date values are shown and edited as yyyyMMdd, the same numeric form
                            // the save check expects for YAuditDate.
                            RepositoryItemDateEdit rdteEdit = new RepositoryItemDateEdit();
                            colInfoData.ColumnEdit = rdteEdit;
                            rdteEdit.DisplayFormat.FormatString = "yyyyMMdd";
                            rdteEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                            rdteEdit.EditFormat.FormatString = "yyyyMMdd";
                            rdteEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        }
                        if (subDetailInfo.ControlType == CTFControlTypeEnum.下拉列表)
                        {
                            CTFBillDetailInfo currentDetail = bsCTFBillDetail.Current as CTFBillDetailInfo;
                            // The options come from the type settings for the focused detail's
                            // CTFTypeCode and the field's InfoID. A null result leaves the
                            // previous editor in place.
                            CTFTypeSubJionInfo fieldInfo = cTFBillManager.LoadCTFTypeInfo(currentDetail.CTFTypeCode, subDetailInfo.InfoID);
                            if (fieldInfo != null)
                            {
                                // ControlDefaultData is a list of "code,text" pairs split by ';'.
                                // For example, "1,合格;2,不合格;" gives the items 合格 and 不合格. An item
                                // without a comma is its own text.
                                string[] list = fieldInfo.ControlDefaultData.Split(';');
                                RepositoryItemComboBox objCombo = new RepositoryItemComboBox();
                                // DisableTextEditor lets the user pick only from the list, not
                                // type free text.
                                objCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                                colInfoData.ColumnEdit = objCombo;
                                foreach (string item in list)
                                {
                                    // Empty pieces, such as the one after a trailing ';', are
                                    // skipped.
                                    if (item != "")
                                    {
                                        objCombo.Items.Add(ListItemText(item));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }


        private void bbideletepic_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only the focused picture row is removed, and only after an OK answer. Cancel, or
                // no current row, does nothing.
                CTFBillPicDetailInfo detailInfo = bsCTFBillPicDetail.Current as CTFBillPicDetailInfo;
                if (detailInfo != null)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("是否要删除该图片", "SRP提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.OK)
                    {
                        bsCTFBillPicDetail.Remove(detailInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        private void gvDetail_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Handle -1 and an empty list return early, and handles at or past the list count
                // are ignored. Any other handle is used directly as a list index.
                if (e.RowHandle == -1 || bsCTFBillDetail.List.Count == 0)
                {
                    return;
                }
                if (e.RowHandle < bsCTFBillDetail.Count)
                {
                    CTFBillDetailInfo ctf = bsCTFBillDetail.List[e.RowHandle] as CTFBillDetailInfo;
                    // Rows whose AuditeSignst text is 审核通过 are drawn in green; all other rows keep
                    // the default color.
                    if (ctf.AuditeSignst == "审核通过")
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Green;
                    }
                }
                
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        private void rsdeEndDate_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

        private void rsdeGrantDate_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

    }

}
