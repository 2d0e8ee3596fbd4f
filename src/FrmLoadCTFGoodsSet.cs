/*
 * Collects lookup conditions (supplier, goods and certificate status) and, on confirm, runs a
 * detail query whose first table is left in Dt before the dialog closes with OK. The constructor
 * stores frmType. Shown puts one CTFBillDetailInfo, carrying the global supplier, into
 * bscurrentCTF; when frmType is "0" it also wires the goods lookups, and otherwise it locks the
 * goods editors. Picking a goods mode relabels lblGoodsPropCode and rebuilds the lookups, because
 * the label text decides which property lookup exists. GoodsCodeAssociate copies a picked row into
 * the current item and the editors, and barEdit_ItemClick turns the editors and check boxes into a
 * WHERE fragment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LANVELIN.WinClient.Common;
using Galvilix.Model.QSM;
using Galvilix.Model.MDM;
using Galvilix.Model.Common;
using Galvilix.Common.OptReturn;
using LANVELIN.WinClient.Common.AssociateControl;
using System.Collections;
using LANVELIN.IService;


namespace LANVELIN.WinClient
{
    public partial class FrmLoadCTFGoodsSet : BaseForm
    {
        /// <summary>
        /// Handed unchanged to every EditAssociate this class creates; nothing in this class
        /// assigns it.
        /// </summary>
        private IDictionary<string, string> dicHanye;
        /// <summary>
        /// Used only to read the current date in barEdit_ItemClick, so date checks follow that
        /// value and not the local clock.
        /// </summary>
        private ISystemParametersLANVELINManager managerSys = ObjectFactory.GetInstance<ISystemParametersLANVELINManager>();
        /// <summary>
        /// Recreated on every CreateGoodsAssociate call and bound to txtGoodsCode; it is the only
        /// lookup that exists regardless of the goods mode.
        /// </summary>
        private EditAssociate associateGoodsCode;
        /// <summary>
        /// This and the next two each get a new instance only when lblGoodsPropCode.Text matches
        /// their mode, and the rest of the class reads them only under the same label test.
        /// </summary>
        private EditAssociate associateGoodsName;
        private EditAssociate associateGoodsNo;
        private EditAssociate associateBaseBarCode;
        /// <summary>
        /// "0" enables the goods lookups; any other value, including the empty default, makes Shown
        /// lock the goods editors. In barEdit_ItemClick, "1" and "0" choose which manager call adds
        /// the must-have condition.
        /// </summary>
        string frmType = string.Empty;
        /// <summary>
        /// 属性新建
        /// </summary>
        public IAssociateLANVELINManager DetailQueryManager { get; set; }

        /// <summary>
        /// Factory default; the two-argument constructor replaces it with the caller's manager.
        /// </summary>
        IAssociateLANVELINManager AssociateManager = ObjectFactory.GetInstance<IAssociateLANVELINManager>();
        public FrmLoadCTFGoodsSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null or empty DCOrStock leaves frmType empty, which Shown treats like any value other
        /// than "0". Both fields are set before InitializeComponent since neither touches controls.
        /// </summary>
        public FrmLoadCTFGoodsSet(IAssociateLANVELINManager associateManager, string DCOrStock)
        {
            try
            {
                if (!string.IsNullOrEmpty(DCOrStock))
                {
                    this.frmType = DCOrStock;
                }
                this.AssociateManager = associateManager;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            InitializeComponent();
        }

        /// <summary>
        /// Set only by barEdit_ItemClick and only when the query definition loads. Otherwise
        /// DialogResult still becomes OK while Dt keeps its earlier value, which is null on a new
        /// form.
        /// </summary>
        public DataTable Dt { get; set; }

        /// <summary>
        /// 创建商品关联
        /// </summary>
        private void CreateGoodsAssociate()
        {
            try
            {
                // Each call builds a new instance and attaches GoodsCodeAssociate to it.
                associateGoodsCode = new LANVELIN.WinClient.Common.AssociateControl.EditAssociate("QSM", "txtGoodsCode",
                    AssociateManager,
                     AssociateModeEnum.CTFGoodsCode,
                    txtGoodsCode, dicHanye);
                associateGoodsCode.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(GoodsCodeAssociate);

                // On the first call from Shown the label still reads "商品属性:" from the designer, so
                // none of the three property lookups is created until a goods mode is picked.
                if (lblGoodsPropCode.Text == "商品名称:")
                {
                    associateGoodsName = new LANVELIN.WinClient.Common.AssociateControl.EditAssociate("QSM", "cbeGoodsPropCode",
                          AssociateManager,
                          AssociateModeEnum.CTFGoodsName,
                          cbeGoodsPropCode, dicHanye);
                    associateGoodsName.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(GoodsCodeAssociate);

                }
                if (lblGoodsPropCode.Text == "商品货号:")
                {
                    associateGoodsNo = new LANVELIN.WinClient.Common.AssociateControl.EditAssociate("QSM", "cbeGoodsPropCode",
                         AssociateManager,
                         AssociateModeEnum.CTFGoodsNo,
                         cbeGoodsPropCode, dicHanye);
                    associateGoodsNo.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(GoodsCodeAssociate);
                }
                if (lblGoodsPropCode.Text == "商品条码:")
                {
                    associateBaseBarCode = new LANVELIN.WinClient.Common.AssociateControl.EditAssociate("QSM", "cbeGoodsPropCode",
                        AssociateManager,
                       AssociateModeEnum.CTFGoodsBar,
                       cbeGoodsPropCode, dicHanye);
                    associateBaseBarCode.BaseAssociate.Associated += new AssociateBase.AssociateEventHandler(GoodsCodeAssociate);
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 货号关联数据带过来
        /// </summary>
        /// <param name="e"></param>
        private void GoodsCodeAssociate(AssociateEventArgs e)
        {
            try
            {
                // The single item added in Shown; before Shown runs Current is null and the
                // handler does nothing.
                CTFBillDetailInfo myItem = bscurrentCTF.Current as CTFBillDetailInfo;
                if (myItem != null)
                {
                    // Clears all four goods fields and refreshes the binding before reading the
                    // row, so a null row or an empty Code leaves the item cleared.
                    myItem.BaseBarCode = "";
                    myItem.GoodsNo = "";
                    myItem.GoodsName = "";
                    myItem.GoodsCode = "";
                    this.bscurrentCTF.ResetCurrentItem();
                    var Cdr = e.CurrentDataRow;
                    if (Cdr == null)
                    {
                        return;
                    }

                    // The row must have Code, Name, No and BarCode columns; a missing one throws
                    // and is reported by the catch below.
                    if (string.IsNullOrEmpty(Cdr["Code"].ToString()) == false)
                    {
                        myItem.GoodsCode = Cdr["Code"].ToString();
                        myItem.GoodsName = Cdr["Name"].ToString();
                        myItem.GoodsNo = Cdr["No"].ToString();
                        myItem.BaseBarCode = Cdr["BarCode"].ToString();
                        associateGoodsCode.CurrentValue = Cdr["Code"].ToString();
                        // Only the lookup matching the label gets a value. For example, mode 1
                        // sets the label to "商品货号:", so associateGoodsNo receives Cdr["No"] and
                        // cbeGoodsPropCode shows GoodsNo.
                        if (lblGoodsPropCode.Text == "商品名称:")
                        {
                            associateGoodsName.CurrentValue = Cdr["Name"].ToString();
                            cbeGoodsPropCode.Text = myItem.GoodsName;
                        }
                        if (lblGoodsPropCode.Text == "商品货号:")
                        {
                            associateGoodsNo.CurrentValue = Cdr["No"].ToString();
                            cbeGoodsPropCode.Text = myItem.GoodsNo;
                        }
                        if (lblGoodsPropCode.Text == "商品条码:")
                        {
                            associateBaseBarCode.CurrentValue = Cdr["BarCode"].ToString();
                            cbeGoodsPropCode.Text = myItem.BaseBarCode;
                        }
                        associateGoodsCode.CurrentValue = myItem.GoodsCode;
                        // txtGoodsCode.Text is what barEdit_ItemClick puts into the GoodsCode
                        // condition.
                        txtGoodsCode.EditValue = myItem.GoodsCode;

                    }
                    this.bscurrentCTF.ResetBindings(true);
                    cbeGoodsPropCode.Select();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// 确认，查询，关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
               
                //效期
                string date = string.Empty;
                // Formatted as yyyyMMdd because the status tests compare it with CTFEndDate as
                // quoted strings.
                DateTime currentDate = managerSys.GetCurrentDate("QSM");
                date = currentDate.ToString("yyyyMMdd");

                //明细查条件
                string strWhere = string.Empty;
                // Quotes are doubled inside the literals. Both equalities always apply, so an
                // empty editor matches only empty codes.
                strWhere = "and ( c.GoodsCode='" + txtGoodsCode.Text.Replace("'", "''") + "' and ";
                strWhere += "c.SupplierCode='" + txtSupplierCode.Text.Replace("'", "''") + "')";
                //获取索证预警天数
                string warningDays = WaringDay();
                // ends is the current date plus the warning days; for example, "30" moves it 30
                // days ahead. An empty setting counts as 0, and a non-numeric one throws into the
                // outer catch.
                string ends = currentDate.AddDays(string.IsNullOrEmpty(warningDays) ? 0 : Convert.ToDouble(warningDays)).ToString("yyyyMMdd");
                //过期天数
                string strPastdue = string.Empty;
                // The checked statuses are OR'ed: expired is date > CTFEndDate, normal is ends <
                // CTFEndDate, and warning is ends >= CTFEndDate. Because date never exceeds ends
                // for non-negative days, warning also covers already-expired rows.
                if (cePass.Checked)
                {

                    strPastdue = "('" + date + "' > CTFEndDate )";
                     
                }
                //正常
                if (ceNormon.Checked)
                {
                    if (cePass.Checked)
                    {
                        strPastdue = strPastdue + "or ('" + ends + "' < CTFEndDate)";

                    }
                    else
                    {
                        strPastdue = strPastdue + "('" + ends + "' < CTFEndDate)";
                    }
                }
                //预警
                if (cePoc.Checked)
                {
                    if (ceNormon.Checked || cePass.Checked)
                    {
                        strPastdue = strPastdue + "or('" + ends + "' >= CTFEndDate)";
                    }
                    else
                    {
                        strPastdue = strPastdue + "('" + ends + "' >= CTFEndDate)";
                    }

                }
                // With no status checked, "1=1" keeps the "and (...)" clause valid and applies no
                // status filter.
                if (string.IsNullOrEmpty(strPastdue))
                {
                    strPastdue = "1=1";
                }
                strWhere = strWhere + "and (" + strPastdue + ")";
                ICTFBillLANVELINManager manager = ObjectFactory.GetInstance<ICTFBillLANVELINManager>();
                //必备未做
                if (ceUndo.Checked)
                {
                    if (frmType == "1")
                    {
                        strWhere += manager.SupplierQSM(txtSupplierCode.Text);
                    }

                    if (frmType == "0")
                    {
                        strWhere += manager.GoodsQSM(txtGoodsCode.Text, txtSupplierCode.Text);
                    }

                }

                try
                {
                   
                    IDepartmentLANVELINManager departmentManager = ObjectFactory.GetInstance<IDepartmentLANVELINManager>();
                    // Only Code is copied from Global.CurrentNode into the node passed to the
                    // query.
                    NodeInfo CurrentNode = new NodeInfo();
                    CurrentNode.Code = Global.CurrentNode.Code;
                    // The query definition is loaded by module "QSM" and key "5001"; only the
                    // first result table is kept.
                    DetailQueryInfo info = departmentManager.LoadDetailQuery("QSM", "5001");
                    if (info != null)
                     Dt = departmentManager.ExecuteDetailQSMQuery(CurrentNode, strWhere, info, false).Tables[0];
                    // Setting DialogResult on a modal form closes it, whether or not Dt was
                    // refreshed.
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // A query failure keeps the form open with DialogResult unchanged, so the user
                    // can adjust the conditions and retry.
                    DevExpress.XtraEditors.XtraMessageBox.Show("明细查询5001错误:\r\n" + ex.Message);
                    return;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barEixt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Closes the modal form without touching Dt.
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }

        }



        private void FrmLoadCTFGoodsSet_Shown(object sender, EventArgs e)
        {
            try
            {
                CTFBillDetailInfo myItem = new CTFBillDetailInfo();

                myItem.SupplierCode = Global.Supplier.SupplierCode;
                myItem.SupplierName = Global.Supplier.SupplierName;

                if (frmType == "0")
                {
                    // Runs before any mode is chosen, so only the goods code lookup exists here.
                    // Focus then goes to the mode combo, and F4 opens its list.
                    CreateGoodsAssociate();
                    cbeGoodsMode.Select();
                    SendKeys.Send("{F4}");
                }
                else
                {
                    // For other frmType values only the supplier editor stays editable.
                    cbeGoodsMode.Properties.ReadOnly = true;
                    txtGoodsCode.Properties.ReadOnly = true;
                    cbeGoodsPropCode.Properties.ReadOnly = true;

                }
                txtSupplierCode.Text = Global.Supplier.SupplierCode;
                // The item becomes bscurrentCTF.Current only here, after the lookups are wired.
                this.bscurrentCTF.Add(myItem);
                if (frmType == "0")
                {
                    // Restricts the goods code lookup to the current supplier. It is guarded by
                    // frmType because associateGoodsCode exists only on that path.
                    associateGoodsCode.CurrentConditions[AssociateConditionEnum.SupplierCode.ToString()] = myItem.SupplierCode;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// 获取索证预警天数
        /// </summary>
        /// <returns></returns>
        private string WaringDay()
        {
            // Reads CTFWARNINGDAY from the QSM parameters. A non-success return yields an empty
            // string; an empty value also shows a notice and returns empty, which the caller
            // treats as 0 days. A missing parameter makes the cast yield null, and the property
            // access throws.
            try 
            {
                string message = string.Empty;
                string warningDays=string.Empty ;

                IList parameterNames = new ArrayList(1); //参数名称列表
              
                parameterNames.Add("CTFWARNINGDAY");
                ISystemParametersLANVELINManager manager = ObjectFactory.GetInstance<ISystemParametersLANVELINManager>();
                var returnResult = manager.GetSystemParameters("QSM", parameterNames);
                if (returnResult.ReturnCode == (int)ExecuteResult.Success)
                {
                    IDictionary parameters = returnResult.ReturnInfo as IDictionary;
                    warningDays = (parameters["CTFWARNINGDAY"] as SystemParameterInfo).SystemParameterValue;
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

        /// <summary>
        /// 商品方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbeGoodsMode_EditValueChanged(object sender, EventArgs e)
        {
            try {

                // Moves focus from the mode combo to the goods code editor once a mode is picked.
                txtGoodsCode.Select();
            }
             catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// 商品方式改变下拉框属性名称相应改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbeGoodsMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0, 1 or 2 relabels the property editor and shows the matching stored
                // value; index -1 leaves the label alone but still rebuilds the lookups.
                CTFBillDetailInfo myItem = bscurrentCTF.Current as CTFBillDetailInfo;
                //从单据明细表中取相应的值赋给文本框
                if (myItem != null)
                {
                    if (cbeGoodsMode.SelectedIndex == 0)
                    {
                        lblGoodsPropCode.Text = "商品名称:";
                        cbeGoodsPropCode.Text = myItem.GoodsName;
                    }
                    else if (cbeGoodsMode.SelectedIndex == 1)
                    {
                        lblGoodsPropCode.Text = "商品货号:";
                        cbeGoodsPropCode.Text = myItem.GoodsNo;
                    }
                    else if (cbeGoodsMode.SelectedIndex == 2)
                    {
                        lblGoodsPropCode.Text = "商品条码:";
                        cbeGoodsPropCode.Text = myItem.BaseBarCode;
                    }

                    // The lookups are rebuilt so the property editor follows the new label. The
                    // supplier condition is set again because every instance is new.
                    CreateGoodsAssociate();
                    associateGoodsCode.CurrentConditions[AssociateConditionEnum.SupplierCode.ToString()] = myItem.SupplierCode;
                    if (lblGoodsPropCode.Text == "商品名称:")
                    {
                        associateGoodsName.CurrentConditions[AssociateConditionEnum.SupplierCode.ToString()] = myItem.SupplierCode;
                    }
                    if (lblGoodsPropCode.Text == "商品货号:")
                    {
                        associateGoodsNo.CurrentConditions[AssociateConditionEnum.SupplierCode.ToString()] = myItem.SupplierCode;
                    }
                    if (lblGoodsPropCode.Text == "商品条码:")
                    {
                        associateBaseBarCode.CurrentConditions[AssociateConditionEnum.SupplierCode.ToString()] = myItem.SupplierCode;
                    }
                }
            }
             catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }
      
    }
}
