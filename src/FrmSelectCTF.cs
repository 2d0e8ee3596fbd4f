/*
 * Runs one configured detail query and shows its rows in a grid, then shows the supplementary
 * information and pictures of whichever row has focus. On Shown the form loads query "QSM"/"5003"
 * and builds one editor per condition on grcResearchQuery, naming each editor by a prefix plus its
 * ConditionID. GetDetailQueryCondition later finds those editors by the same names, so the two
 * methods must keep their prefixes in step. The search handler writes the editor values into the
 * conditions, runs ExecuteQSMDetailQuery, binds result table 1 to bsCTFBillDetail and formats it
 * from dataset "01". Focusing a row fills dDetail through ICTFBillLANVELINManager, and the picture
 * preview and the double-click viewer read that field. Grid layout is loaded on Load and after
 * each search, and saved on FormClosing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;

using System.IO;

using LANVELIN.IService;

using Galvilix.Common.OptReturn;
using Galvilix.Model.Common;
using Galvilix.Model.MDM;

using LANVELIN.WinClient.Common;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraLayout.Utils;
using Galvilix.Model.QSM;

namespace LANVELIN.WinClient
{
    /// <summary>
    /// Query form built on BaseForm, whose UIConfig loads and saves the grid layout. The dynamic
    /// editors, detailQuery and dDetail are the state shared between its handlers.
    /// </summary>
    public class FrmSelectCTF : BaseForm
    {
        /// <summary>
        /// Node that SchemaNode returns when the query's DsType is neither of the two center
        /// functions.
        /// </summary>
        private NodeInfo dbNode = null;
        /// <summary>
        /// Entries of the static ListData of the last lookup condition without ListSource, split on
        /// ';'. Each entry has the form "key,text", and GetRealState uses them to turn a stored key
        /// back into display text.
        /// </summary>
        private string[] glist = null;
        /// <summary>
        /// Result of the last successful search; table 1 holds the rows shown in gvDetails.
        /// </summary>
        protected DataSet dataset;


        /// <summary>
        /// Same table that gvDetails shows; the print handlers pass it to PrintClass, and it stays
        /// null until the first search fills it.
        /// </summary>
        public DataTable dt;
        /// <summary>
        /// Stores the combined filter text and a copy of the given table. DataTable.Copy takes
        /// structure and rows, so later changes made by the caller do not reach cbDetailCondition.
        /// </summary>
        private void frmFilterFields_ShowConditionEven(string cbconditionUI, DataTable PcbdtDetailCodition)
        {
            this.cbDetailCondition = PcbdtDetailCodition.Copy();
            this.DetailCombineFilterConditionforUI = cbconditionUI;
        }
        /// <summary>
        /// Same pattern as the handler above, but for the plain detail condition; the table is
        /// copied for the same reason.
        /// </summary>
        private void frmFields_ShowConditionEven(string conditionUI, DataTable PdtDetailCodition)
        {
            this.dtDetailCodition = PdtDetailCodition.Copy();
            this.DetailConditionforUI = conditionUI;
            //用于显示过滤条件
        }
        private DataTable dtDetailCodition;
        private DataTable cbDetailCondition;

        /// <summary>
        /// Replaced in Shown by the definition loaded from the service. Its conditions'
        /// ConditionValue fields are rewritten from the editors before every search, and the search
        /// reads them from here.
        /// </summary>
        private DetailQueryInfo detailQuery = new DetailQueryInfo();
        /// <summary>
        /// Name of the condition whose keys glist can translate; GetRealState translates only for
        /// this name.
        /// </summary>
        private string gConditionName = string.Empty;
        /// <summary>
        /// Passed unchanged as the condition-string argument of ExecuteQSMDetailQuery on every
        /// search.
        /// </summary>
        protected string getDetailCondition = "";
        /// <summary>
        /// Detail of the focused row, replaced on each focus change. btnPic prints its PicDetail,
        /// and lvPic_DoubleClick hands it to PicMinDetail to fetch full-size bytes.
        /// </summary>
        private CTFBillDetailInfo dDetail = new CTFBillDetailInfo();
        private ISystemParametersLANVELINManager managerSystemParameters = ObjectFactory.GetInstance<ISystemParametersLANVELINManager>();
        /// <summary>
        /// Used by the focus handler and the double-click viewer to fetch picture bytes through
        /// PicMinDetail.
        /// </summary>
        private ICTFBillLANVELINManager cTFBillManager = ObjectFactory.GetInstance<ICTFBillLANVELINManager>();
        private string DetailCombineFilterConditionforUI = string.Empty;
        private string DetailConditionforUI = string.Empty;
        private string OriginCondition = string.Empty;
        private IDetailQueryLANVELINManager DetailQueryManager = ObjectFactory.GetInstance<IDetailQueryLANVELINManager>();
        /// <summary>
        /// moduleDescUC1 exists only after InitializeComponent runs, so SetValue has to come after
        /// that call.
        /// </summary>
        public FrmSelectCTF()
        {
            
            InitializeComponent();
            moduleDescUC1.SetValue("FrmSelectCTF");

        }

        /// <summary>
        /// Picks the node for the query's data source by DsType. DBCenterFunc gives
        /// Global.CurrentOrderCenter, ServerCenterFunc gives a new node of type Root on every get,
        /// and any other type gives dbNode.
        /// </summary>
        private NodeInfo SchemaNode
        {
            get
            {
                switch (detailQuery.DsType)
                {
                    case DataSourceEnum.DBCenterFunc:
                        return Global.CurrentOrderCenter;
                    case DataSourceEnum.ServerCenterFunc:
                        NodeInfo nodeserver = new NodeInfo();
                        nodeserver.NodeType = NodeTypeEnum.Root;
                        return nodeserver;
                    default:
                        return dbNode;
                }
            }
        }
        /// <summary>
        /// Follows InnerException down to the innermost exception and returns its message. For
        /// example, a wrapper whose inner exception says "timeout" yields "timeout". ex itself must
        /// not be null.
        /// </summary>
        public static string GetExceptionMessage(Exception ex)
        {
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
            }

            return ex.Message;
        }
        /// <summary>
        /// 设置控件的状态，并设置表格的格式
        /// </summary>
        /// <param name="gv">表格控件</param>
        private void SetVisibleIndexAndStype(GridView gv, string datasetCode)
        {

            try
            {
                // Returns without changes when there is no grid, no query, or the query defines no
                // datasets.
                if (gv == null || detailQuery == null || detailQuery.Datasets.Count == 0)
                {
                    return;
                }
                QueryDatasetInfo dataset;
                // A code that matches no dataset yields null, and the grid is left as it was.
                dataset = getFieldList(datasetCode);
                if (dataset == null)
                {
                    return;
                }
                // i counts only fields that have a grid column, so each visible index stays
                // consecutive. With fields A, B and C where the grid has no B column, A gets index
                // 0 and C gets index 1.
                int i = 0;
                foreach (DatasetFieldInfo detailField in dataset.Fields)
                {

                    // Columns are looked up by the field's DisplayName, so the grid's column names
                    // must equal the display names used in the dataset definition.
                    if (gv.Columns[detailField.DisplayName] != null)
                    {
                        gv.Columns[detailField.DisplayName].VisibleIndex = i;
                        // FormatType Custom makes the grid apply the field's DisplayFormat string
                        // exactly as given.
                        gv.Columns[detailField.DisplayName].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                        gv.Columns[detailField.DisplayName].DisplayFormat.FormatString = detailField.DisplayFormat;
                        // Footer rule: 所有 counts rows under "合计：{0}条", 不统计 sums the column using
                        // the field's own format, and any other FooterProp leaves the column's
                        // summary untouched.
                        if (detailField.FooterProp == FooterPropEnum.所有)
                        {
                            gv.Columns[detailField.DisplayName].SummaryItem.DisplayFormat = "合计：{0}条";
                            gv.Columns[detailField.DisplayName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        }
                        else if (detailField.FooterProp == FooterPropEnum.不统计)
                        {
                            gv.Columns[detailField.DisplayName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gv.Columns[detailField.DisplayName].SummaryItem.DisplayFormat = detailField.DisplayFormat;
                        }
                        i++;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据数据集代码来匹配需要显示的数据集
        /// </summary>
        /// <param name="dataSetCode"></param>
        /// <returns></returns>
        private QueryDatasetInfo getFieldList(string dataSetCode)
        {
            try
            {
                QueryDatasetInfo dataset = null;
                if (detailQuery == null || detailQuery.Datasets.Count == 0)
                {
                    return dataset;
                }
                // Compares codes with string.Compare, which is case-sensitive. If several datasets
                // share a code, the last match wins; with no match the method returns null.
                foreach (QueryDatasetInfo detailSet in detailQuery.Datasets)
                {

                    if ((string.Compare(detailSet.DatasetCode, dataSetCode)) == 0)
                    {
                        dataset = detailSet;
                    }
                }
                return dataset;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据数据集中的条件真实值，取出条件内容
        /// </summary>
        /// <param name="ConditionName"></param>
        /// <param name="ConditionValue"></param>
        /// <returns></returns>
        private string GetRealState(string ConditionName, string ConditionValue)
        {
            try
            {
                string text = ConditionValue;
                // Only values of the condition named gConditionName are translated; any other
                // value is returned as given. With glist {"1,Open","2,Closed"}, the value "2"
                // becomes "Closed", and a key that has no entry stays as it is.
                if (glist != null && !string.IsNullOrEmpty(gConditionName) && (string.Compare(ConditionName, gConditionName)) == 0)
                {

                    foreach (string entry in glist)
                    {
                        // The loop keeps scanning after a hit, so when keys are duplicated the
                        // last entry wins.
                        if ((string.Compare(entry.Split(',')[0].ToString(), ConditionValue)) == 0)
                        {
                            text = entry.Split(',')[1].ToString();
                        }
                    }
                }
                return text;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取详细查询的条件
        /// </summary>
        /// <param name="detailQuery"></param>
        /// <returns></returns>
        private bool GetDetailQueryCondition(DetailQueryInfo detailQuery)
        {
            try
            {
                // Starts true and turns false when a required text field is empty. A query with no
                // condition list counts as complete.
                bool allRequiredFilled = true;
                if (detailQuery == null || detailQuery.Conditions == null)
                {
                    return allRequiredFilled;
                }
                for (int i = 0; i < detailQuery.Conditions.Count; i++)
                {
                    QueryConditionInfo condition = (QueryConditionInfo)detailQuery.Conditions[i];

                    ((QueryConditionInfo)detailQuery.Conditions[4]).ConditionValue = Global.Supplier.SupplierCode;
                    // Shown builds no editor for 供应商, so looking one up here would fail. That
                    // condition keeps the supplier code it was given.
                    if (condition.ConditionName == "供应商")
                    { 
                        continue; 
                    }
                    switch (condition.ControlType)
                    {
                        case ControlTypeEnum.文本框:
                            // Controls.Find searches child controls recursively. Indexing [0]
                            // assumes Shown created the editor; with none found it throws, and the
                            // search handler shows the message.
                            TextEdit te = (TextEdit)this.Controls.Find("te" + condition.ConditionID.ToString(), true)[0];
                            // Value precedence: the editor's value first, then the condition's raw
                            // DefaultValue (not passed through ExplainDefault), then an empty
                            // string.
                            if (te.EditValue != null)
                            {
                                condition.ConditionValue = te.EditValue.ToString();
                            }
                            else if (condition.DefaultValue != null)
                            {
                                condition.ConditionValue = condition.DefaultValue;
                            }
                            else
                            {
                                condition.ConditionValue = "";
                            }
                            LabelControl lb = new LabelControl();
                            
                            lb.Name = "lb" + condition.ConditionID.ToString();
                            // The star of an earlier 查询 goes first, so one star shows while the
                            // field is empty and none once it is filled.
                            foreach (Control star in grcResearchQuery.Controls.Find(lb.Name, false))
                            {
                                star.Dispose();
                            }
                            // A condition with CanBlank 0 and an empty editor gets a red star two
                            // pixels right of the editor and marks the result incomplete. The star
                            // is named so the next call can find and remove it.
                            if (condition.CanBlank == 0 && string.IsNullOrEmpty(te.Text))
                            {
                                lb.Appearance.ForeColor = Color.Red;
                                lb.Appearance.Options.UseForeColor = true;
                                lb.Location = new Point(te.Left + te.Width + 2, te.Top);
                                lb.Size = new Size(70, 14);
                                lb.Text = "*";
                                grcResearchQuery.Controls.Add(lb);
                                allRequiredFilled = false;
                            }
                            break;
                        case ControlTypeEnum.日期控件:
                            DateEdit de = (DateEdit)this.Controls.Find("de" + condition.ConditionID.ToString(), true)[0];
                            // An empty date editor falls back to DefaultValue and then to an empty
                            // string, the same order the text box uses.
                            if (de.EditValue != null)
                            {
                                // EditValue must hold a DateTime here. It is written as eight
                                // digits, year then month then day, the same pattern Shown parses
                                // defaults with.
                                DateTime value = (DateTime)de.EditValue;
                                condition.ConditionValue = value.ToString("yyyyMMdd");
                            }
                            else if (condition.DefaultValue != null)
                            {
                                condition.ConditionValue = condition.DefaultValue;
                            }
                            else
                            {
                                condition.ConditionValue = "";
                            }
                            break;
                        case ControlTypeEnum.数据源输入框:
                            LookUpEdit lue = (LookUpEdit)this.Controls.Find("lue" + condition.ConditionID.ToString(), true)[0];
                            // Convert.ToString turns a null EditValue into an empty string, so an
                            // unselected lookup sends "".
                            condition.ConditionValue = Convert.ToString(lue.EditValue);
                            break;
                        case ControlTypeEnum.复选框:
                            CheckEdit ce = (CheckEdit)this.Controls.Find("ce" + condition.ConditionID.ToString(), true)[0];
                            // A checked box sends "1" and an unchecked one sends "0", through the
                            // Int16 conversion of the bool.
                            condition.ConditionValue = Convert.ToInt16(ce.Checked).ToString();
                            break;
                        case ControlTypeEnum.数据源多选框:
                            CheckedList clist = (CheckedList)this.Controls.Find("clist" + condition.ConditionID.ToString(), true)[0];
                            // Removes the last character of any non-empty result from the list
                            // control; an empty result is sent as "".
                            condition.ConditionValue = clist.GetAllSelect();
                            if (condition.ConditionValue != "")
                            {
                                condition.ConditionValue = condition.ConditionValue.Remove(condition.ConditionValue.Length - 1);
                            }
                            break;
                        case ControlTypeEnum.下拉多选框:
                            CheckCBE cbe = (CheckCBE)this.Controls.Find("cbe" + condition.ConditionID.ToString(), true)[0];
                            // Handled the same way as the checked list: the last character of a
                            // non-empty result is dropped.
                            condition.ConditionValue = cbe.getCheckValue();
                            if (condition.ConditionValue != "")
                            {
                                condition.ConditionValue = condition.ConditionValue.Remove(condition.ConditionValue.Length - 1);
                            }
                            break;
                    }
                }
                return allRequiredFilled;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the query. It clears the sub-detail and picture lists, reads the editors into
        /// detailQuery, calls the service, then binds table 1 and builds the condition summary. Any
        /// exception ends up in a message showing the innermost text.
        /// </summary>
        private void bbiReserach_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The using block closes the wait dialog on every exit, including the early return
                // after a failed query.
                using (DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm("正在查询，请稍后...", "请等待..."))
                {
                    // Clearing these sources first keeps sub-details and pictures of the
                    // previously focused row from showing next to the new results.
                    this.bsCTFBillSubJionInfoDetail.Clear();
                    this.bsCTFBillPicDetail.Clear();
                    IDepartmentLANVELINManager dapm = ObjectFactory.GetInstance<IDepartmentLANVELINManager>();
                    NodeInfo nodeinfo = new NodeInfo();
                    nodeinfo.Code = Global.CurrentNode.Code;
                    // The label is reset before the run; the summary of this run's conditions is
                    // appended only after a successful bind.
                    this.labelControl1.Text = "查询条件:\r\n  ";
                    string conditionUI = "";
                    this.splitContainer1.Visible = true;
                    // Must run before the service call, because the call reads ConditionValue from
                    // detailQuery.Conditions.
                    GetDetailQueryCondition(this.detailQuery);
                    IBusDataSourceLANVELINManager manager = ObjectFactory.GetInstance<IBusDataSourceLANVELINManager>();
                    BusDataSourceInfo busSource = null;
                    // A business data source is loaded only for BusinessDef queries; for every
                    // other type null is passed.
                    if (this.detailQuery.DsType == DataSourceEnum.BusinessDef)
                    {
                        busSource = manager.LoadBusDataSource("QSM", this.detailQuery.BdsCode);
                    }
                    OperateReturnInfo info = dapm.ExecuteQSMDetailQuery(nodeinfo, getDetailCondition, detailQuery, false, busSource, false);
                    
                    // Success is also checked in gvDetails_FocusedRowChanged; any other code
                    // shows the info and leaves the grid unchanged.
                    if (info.ReturnCode == (int)ExecuteResult.Success)
                    {
                        this.dataset = ((info.ReturnInfo) as DataSet);
                    }
                    else
                    {
                        XtraMessageBox.Show(info);
                        
                        return;
                    }
                    // Builds one line per condition from its name and display value, with stored
                    // keys translated through GetRealState. A condition A with value "1" and glist
                    // entry "1,Open" adds "A:Open" plus a line break and two spaces.
                    foreach (QueryConditionInfo condition in detailQuery.Conditions)
                    {
                        string ConditionValue = GetRealState(condition.ConditionName, condition.ConditionValue);
                        conditionUI = conditionUI + condition.ConditionName + ":" + ConditionValue + "\r\n  ";
                    }
                    {

                        // Table 1 carries the rows. The typeCount column is removed before binding
                        // so it never becomes a grid column; DataColumnCollection.Remove throws
                        // when the column is absent, so the result must contain it.
                        DataTable dataTable = this.dataset.Tables[1];
                        dataTable.Columns.Remove("typeCount");
                        this.bsCTFBillDetail.DataSource = dataTable;
                       
                        if (this.dataset.Tables.Count != 0)
                        {
                            this.dt = this.dataset.Tables[1];
                            // Column order and formats come from dataset "01", after binding,
                            // because the grid creates its columns from the bound table.
                            SetVisibleIndexAndStype(this.gvDetails, "01");
                            this.gvDetails.BestFitColumns();
                            // Column 0 always gets a row count footer. Format f2 prints the count
                            // with two decimals, so 12 rows show "合计:12.00条".
                            this.gvDetails.Columns[0].SummaryItem.DisplayFormat = "合计:{0:f2}条";

                            this.gvDetails.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                            this.gvDetails.OptionsView.ShowFooter = true;

                            this.labelControl1.Text = this.labelControl1.Text + conditionUI;
                        }
                        // Reloading the layout after the columns are built lets the saved user
                        // layout override the defaults just set.
                        BaseForm.UIConfig.LoadContrlLayout(this, null);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(GetExceptionMessage(ex));
            }
        }

        /// <summary>
        /// Opens CustomColumnSelectForm modally over gvDetails, so column choices change the result
        /// grid directly.
        /// </summary>
        private void bbiOption_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Form frmOption = new CustomColumnSelectForm(this.gvDetails);
                frmOption.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// Closing raises FormClosing, which saves the grid layout.
        /// </summary>
        private void bbiEixt_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the condition editors once the form is shown. It loads the query definition, then
        /// for each condition except 供应商 adds a caption and an editor placed by the condition's
        /// Left, Top, Width and Height. Editor names are a type prefix plus ConditionID, which
        /// GetDetailQueryCondition relies on.
        /// </summary>
        private void FrmSelectCTF_Shown(object sender, EventArgs e)
        {

            try
            {
                NodeInfo nodeinfo = new NodeInfo();
                nodeinfo.Code = Global.CurrentNode.Code;
                IDepartmentLANVELINManager dapm = ObjectFactory.GetInstance<IDepartmentLANVELINManager>();
                splitContainer1.Visible = true;
                this.bsCTFBillDetail.Clear();
                // The query is fixed by module "QSM" and code "5003"; a null definition or
                // condition list builds no editors.
                this.detailQuery = dapm.LoadDetailQuery("QSM", "5003");

                if (this.detailQuery != null && this.detailQuery.Conditions != null)
                {
                    foreach (QueryConditionInfo condition in this.detailQuery.Conditions)
                    {
                        // Each condition starts with the supplier code as its value; the editors'
                        // values replace it at search time for every condition except 供应商.
                        condition.ConditionValue = Global.Supplier.SupplierCode;
                        if (condition.ConditionName == "供应商")
                        { 
                            continue; 
                        }
                        var lbl = new LabelControl();
                        // The multi-select list gets no caption label. Its editor still offsets by
                        // the unplaced label's width.
                        if (condition.ControlType != ControlTypeEnum.数据源多选框)
                        {
                            lbl.Text = (condition.ConditionName + ":");
                            lbl.Left = condition.Left;
                            // The caption sits three pixels lower than the editor, and each editor
                            // starts two pixels right of the caption's width.
                            lbl.Top = condition.Top + 3;
                            grcResearchQuery.Controls.Add(lbl);
                        }
                        string DefaultValue = "";
                        switch (condition.ControlType)
                        {
                            case ControlTypeEnum.文本框:
                                TextEdit te = new TextEdit();
                                te.Name = "te" + condition.ConditionID.ToString();
                                te.Left = condition.Left + lbl.Width + 2;
                                te.Top = condition.Top;
                                te.Width = condition.Width;
                                te.Height = condition.Height;
                                // A non-empty default is passed through ExplainDefault with the
                                // current node before it is shown, trimmed.
                                if (condition.DefaultValue != null && condition.DefaultValue != "")
                                {
                                    DefaultValue = dapm.ExplainDefault(nodeinfo, condition.DefaultValue);
                                    te.EditValue = DefaultValue.Trim();
                                }
                                grcResearchQuery.Controls.Add(te);
                                break;
                            case ControlTypeEnum.日期控件:
                                DateEdit de = new DateEdit();
                                de.Name = "de" + condition.ConditionID.ToString();
                                de.Left = condition.Left + lbl.Width + 2;
                                de.Top = condition.Top;
                                de.Width = condition.Width;
                                de.Height = condition.Height;

                                // The default, or the current date when none is set, is expanded
                                // by ExplainQSMDefault and parsed as eight digits year-month-day.
                                // A parse failure is ignored and leaves the editor empty.
                                if (condition.DefaultValue != null && condition.DefaultValue != "")
                                {
                                    try
                                    {
                                        DefaultValue = dapm.ExplainQSMDefault(condition.DefaultValue);
                                        de.EditValue = DateTime.ParseExact(DefaultValue.Trim(), "yyyyMMdd", null);
                                    }
                                    catch { }
                                }
                                else
                                {
                                    try
                                    {
                                        DefaultValue = dapm.ExplainQSMDefault("[CURRENTDATE]");
                                        de.EditValue = DateTime.ParseExact(DefaultValue.Trim(), "yyyyMMdd", null);
                                    }
                                    catch { }
                                }
                                grcResearchQuery.Controls.Add(de);
                                break;
                            case ControlTypeEnum.数据源输入框:
                                LookUpEdit lue = new LookUpEdit();
                                lue.Name = "lue" + condition.ConditionID.ToString();
                                lue.Left = condition.Left + lbl.Width + 2;
                                lue.Top = condition.Top;
                                lue.Width = condition.Width;
                                lue.Height = condition.Height;

                                // Header and footer are hidden and the one "Value" column fills
                                // the editor width, so the dropdown shows only the display text.
                                lue.Properties.ShowFooter = false;
                                lue.Properties.ShowHeader = false;


                                LookUpColumnInfo column = new LookUpColumnInfo("Value");
                                column.Width = lue.Width;
                                lue.Properties.Columns.Add(column);

                                // With ListSource the items come from the service rows, keyed by
                                // "Key" and shown by "Value". Otherwise they come from the
                                // condition's static ListData.
                                if (condition.ListSource)
                                {
                                    BindingSource bsList = new BindingSource();
                                    lue.Properties.DataSource = bsList;
                                    lue.Properties.DisplayMember = "Value";
                                    lue.Properties.ValueMember = "Key";

                                    DataTable newTable = new DataTable();
                                    // A missing manager disables the search button, shows the
                                    // message and stops building the remaining editors.
                                    if (dapm == null)
                                    {
                                        this.bbiReserach.Enabled = false;
                                        this.ResumeLayout();
                                        XtraMessageBox.Show("远程服务地址可能没有设置！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    else
                                    {
                                        newTable = dapm.ExecuteDataset(nodeinfo, "", detailQuery, condition.DatasetCode);
                                        bsList.DataSource = newTable;
                                        DataRow row = null;
                                        // Preselects the row whose Key equals the supplier code
                                        // and makes the lookup read-only. With no such row the
                                        // editor stays empty but still read-only.
                                        foreach (DataRow listRow in newTable.Rows)
                                        {
                                            if (listRow["Key"].ToString() == Global.Supplier.SupplierCode)
                                            {
                                                row = listRow;
                                                break;
                                            }

                                        }
                                        if (row != null)
                                        {
                                            lue.EditValue = row["Key"];
                                        }
                                        lue.Properties.ReadOnly = true;
                                    }
                                }
                                else
                                {
                                    // ListData "k1,t1;k2,t2" becomes a SortedList {k1:t1, k2:t2},
                                    // ordered by key, with the first entry's key as the default.
                                    // Entries with an empty key are skipped.
                                    SortedList skList = new SortedList();
                                    glist = condition.ListData.Split(';');

                                    // glist and gConditionName are overwritten by every such
                                    // condition, so only the last one built is translated in the
                                    // search summary.
                                    gConditionName = condition.ConditionName;
                                    string defaultValue = "";
                                    defaultValue = glist[0].ToString().Split(',')[0];
                                    foreach (string entry in glist)
                                    {
                                        string[] pair = entry.ToString().Split(',');
                                        if (!string.IsNullOrEmpty(pair[0]))
                                        {
                                            // SortedList.Add throws on a duplicate key, and
                                            // pair[1] requires a comma in every non-empty entry.
                                            // Either failure stops the loop, and the Shown catch
                                            // reports it.
                                            skList.Add(pair[0], pair[1]);
                                        }
                                    }
                                    BindingSource bsList = new BindingSource();
                                    bsList.DataSource = skList;
                                    lue.Properties.DataSource = bsList;
                                    lue.Properties.DisplayMember = "Value";
                                    lue.Properties.ValueMember = "Key";
                                    lue.EditValue = defaultValue;
                                }
                                grcResearchQuery.Controls.Add(lue);
                                break;
                            case ControlTypeEnum.复选框:

                                // The check box has no default; it starts unchecked, which sends
                                // "0".
                                CheckEdit ce = new CheckEdit();
                                ce.Name = "ce" + condition.ConditionID.ToString();
                                ce.Left = condition.Left + lbl.Width + 2;
                                ce.Top = condition.Top;
                                ce.Width = condition.Width;
                                ce.Height = condition.Height;
                                grcResearchQuery.Controls.Add(ce);
                                break;
                            case ControlTypeEnum.数据源多选框:
                                DataSet dsList = new DataSet();
                                IBusDataSourceLANVELINManager managerbus = ObjectFactory.GetInstance<IBusDataSourceLANVELINManager>();
                                // The business data source is loaded here only for BusinessDef
                                // queries; the list rows come from ExecuteDataset below.
                                if (this.detailQuery.DsType == DataSourceEnum.BusinessDef)
                                {
                                    managerbus.LoadBusDataSource("QSM", this.detailQuery.BdsCode);
                                }
                                if (dapm == null)
                                {
                                    this.bbiReserach.Enabled = false;
                                    this.ResumeLayout();
                                    XtraMessageBox.Show("远程服务地址可能没有设置！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    DataTable newTable = dapm.ExecuteDataset(nodeinfo, "", detailQuery, condition.DatasetCode);
                                    // The control receives the condition name and the service
                                    // rows; its Name must stay "clist" plus ConditionID for
                                    // GetDetailQueryCondition.
                                    CheckedList clist = new CheckedList(condition.ConditionName, newTable);
                                    clist.Name = "clist" + condition.ConditionID.ToString();
                                    clist.Left = condition.Left + lbl.Width + 2;
                                    clist.Top = condition.Top;
                                    clist.Width = condition.Width;
                                    clist.Height = condition.Height;
                                    grcResearchQuery.Controls.Add(clist);
                                }

                                break;
                            case ControlTypeEnum.下拉多选框:
                                string listData = "";
                                CheckCBE cbe = null;

                                // With ListSource the combo takes service rows. Without it, the
                                // combo takes the static ListData and DefaultValue as text;
                                // DefaultValue must then be non-null, or ToString throws.
                                if (condition.ListSource)
                                {
                                    if (dapm == null)
                                    {
                                        this.bbiReserach.Enabled = false;
                                        this.ResumeLayout();
                                        XtraMessageBox.Show("远程服务地址可能没有设置！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    else
                                    {
                                        DataTable dtList = dapm.ExecuteDataset(nodeinfo, "", detailQuery, condition.DatasetCode);
                                        cbe = new CheckCBE("", "", false, dtList);
                                        cbe.Name = "cbe" + condition.ConditionID.ToString();
                                        cbe.Left = condition.Left + lbl.Width + 2;
                                        cbe.Top = condition.Top;
                                        cbe.Width = condition.Width;
                                        cbe.Height = condition.Height;
                                    }
                                }
                                else
                                {
                                    listData = condition.ListData.ToString();
                                    DefaultValue = condition.DefaultValue.ToString();
                                    cbe = new CheckCBE(listData, DefaultValue, true, null);
                                    cbe.Name = "cbe" + condition.ConditionID.ToString();
                                    cbe.Left = condition.Left + lbl.Width + 2;
                                    cbe.Top = condition.Top;
                                    cbe.Width = condition.Width;
                                    cbe.Height = condition.Height;
                                }
                                // cbe is non-null on both paths that reach this line; the check
                                // only guards the add.
                                if (cbe != null)
                                {
                                    grcResearchQuery.Controls.Add(cbe);
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops building the remaining editors; editors added so far stay on
                // the form.
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// Toggles the condition-summary panel. The split distance is set before the toggle, using
        /// splitContainer1's height: at 369 pixels, opening gives 369 × 1.7 ≈ 627 and closing gives
        /// 369 / 1.7 ≈ 217. Nothing happens while Panel2 is collapsed.
        /// </summary>
        private void bbiQueryCondition_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (this.splitContainer3.Panel2Collapsed)
                {
                    return;
                }
                if (this.splitContainer3.Panel1Collapsed)
                {
                    this.splitContainer3.SplitterDistance = Convert.ToInt32(this.splitContainer1.Height * 1.7);
                }
                else
                {
                    this.splitContainer3.SplitterDistance = Convert.ToInt32(this.splitContainer1.Height / 1.7);
                }
                this.splitContainer3.Panel1Collapsed = !this.splitContainer3.Panel1Collapsed;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// Rebuilds the focused row's detail from the current row of bsCTFBillDetail by its Chinese
        /// column names; every name must exist in the result table, or the indexer throws. It then
        /// loads the sub-details and pictures from ICTFBillLANVELINManager, binds both, and stores
        /// the detail in the dDetail field.
        /// </summary>
        private void gvDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                DataRowView dr = this.bsCTFBillDetail.Current as DataRowView;
                CTFBillDetailInfo dDetail = new CTFBillDetailInfo();
                if (dr != null)
                {
                    dDetail.GoodsCode = dr.Row["商品编码"].ToString();
                    dDetail.GoodsName = dr.Row["商品名称"].ToString();
                    dDetail.BaseBarCode = dr.Row["商品条码"].ToString();
                    dDetail.CTFTypeCode = dr.Row["证照类型编码"].ToString();
                    dDetail.CTFTypeName = dr.Row["证照类型名称"].ToString();
                    dDetail.AuditeComplete = dr.Row["审核完成标志"].ToString();
                    dDetail.BillNumber = dr.Row["单据号"].ToString();
                    // Convert.ToInt32 throws on DBNull, so 单内序号 must be filled in every row.
                    dDetail.InsideID = Convert.ToInt32(dr.Row["单内序号"]);
                    dDetail.CTFEndDate = dr.Row["证照结束日期"].ToString();
                    
                    dDetail.CTFRemark = dr.Row["证照备注"].ToString();
                    dDetail.AuditeRemark = dr.Row["审核备注"].ToString();
                    dDetail.LastAuditeDate = dr.Row["最后审核日期"].ToString();
                    dDetail.LastAuditeManCode = dr.Row["最后审核人编码"].ToString();
                    dDetail.LastAuditeManName = dr.Row["最后审核人名称"].ToString();
                    ISystemParametersLANVELINManager smanager =
                    ObjectFactory.GetInstance<ISystemParametersLANVELINManager>();

                    DateTime dt = smanager.GetCurrentDate("QSM");
                    IList listpara = new ArrayList();
                    listpara.Add("CURRENTYM");
                    OperateReturnInfo parametersInfo = smanager.GetSystemParameters("QSM", listpara);
                    // A failed parameter call aborts the refresh with the returned info as the
                    // message, before any sub-details or pictures are bound.
                    if (parametersInfo.ReturnCode != (int)ExecuteResult.Success)
                    {
                        throw new Exception(parametersInfo.ReturnInfo.ToString());
                    }

                    CTFBillInfo currentBill = bsCTFBill.Current as CTFBillInfo;
                    // The first six characters of the bill number become BillYM, so "ABCDEF1234"
                    // gives "ABCDEF". A number shorter than six characters throws.
                    dDetail.BillYM = dDetail.BillNumber.Substring(0, 6);
                    ICTFBillLANVELINManager ctfbillManager = ObjectFactory.GetInstance<ICTFBillLANVELINManager>();
                    // list holds the info items defined for the certificate type, detailSub the
                    // stored values, detailPic the pictures, and detailsj a deep copy of the
                    // detail's current SJdetail taken before it is cleared.
                    IList list = ctfbillManager.FindInfoIDByCTFTypeCode(dDetail.CTFTypeCode);
                    IList detailSub = ctfbillManager.LoadCTFBillSubDetail(dDetail);
                    IList detailPic = ctfbillManager.LoadCTFBillPicDetail(dDetail);
                    IList detailsj = BaseForm.CreateDeepCopy<IList>(dDetail.SJdetail);
                    
                    if (list.Count != 0)
                    {
                         dDetail.SJdetail.Clear();
                         for (int i = 0; i < list.Count; i++)
                         {
                             // Stored values are paired with type items by position, so a
                             // non-empty detailSub needs at least as many entries as list. With no
                             // stored values, a new entry is built for each item.
                             if (detailSub.Count != 0)
                             {
                                 CTFBillSubDetailInfo cInfo = detailSub[i] as CTFBillSubDetailInfo;//当前单据补充信息子类

                                 CTFTypeSubJionInfo cTypeSubInfo = list[i] as CTFTypeSubJionInfo;//时时补充列表
                                 // A copied entry with the same InfoID overrides the stored data,
                                 // and the last match wins. Data that is still empty then takes
                                 // the item's ControlDefaultData.
                                 for (int j = 0; j < detailsj.Count; j++)
                                 {
                                     CTFBillSubDetailInfo copiedInfo = detailsj[j] as CTFBillSubDetailInfo;
                                     if (cTypeSubInfo.InfoID == copiedInfo.InfoID)
                                     {
                                         cInfo.InfoData = copiedInfo.InfoData;
                                     }
                                 }
                                 cInfo.InfoName = cTypeSubInfo.InfoName;
                                 cInfo.ControlType = cTypeSubInfo.ControlType;
                                 cInfo.BillNumber = dDetail.BillNumber;
                                 cInfo.InsideID = dDetail.InsideID;
                                 cInfo.InfoID = cTypeSubInfo.InfoID;
                                 if (cInfo.InfoData == "")
                                 { 
                                     cInfo.InfoData = cTypeSubInfo.ControlDefaultData; 
                                 }
                                 cInfo.SubJionSequence = cTypeSubInfo.SequenceNumber;
                                 dDetail.SJdetail.Add(cInfo);
                                
                             }
                             else
                             { 
                                 
                                 // Same fill as the branch above, but starting from a new entry,
                                 // so InfoData keeps whatever the constructor gives it unless a
                                 // copied entry matches.
                                 CTFBillSubDetailInfo cInfo = new CTFBillSubDetailInfo();
                                 CTFTypeSubJionInfo cTypeSubInfo = list[i] as CTFTypeSubJionInfo;//时时补充列表
                                 for (int j = 0; j < detailsj.Count; j++)
                                 {
                                     CTFBillSubDetailInfo copiedInfo = detailsj[j] as CTFBillSubDetailInfo;
                                     if (cTypeSubInfo.InfoID == copiedInfo.InfoID)
                                     {
                                         cInfo.InfoData = copiedInfo.InfoData;
                                     }
                                 }
                                 cInfo.InfoName = cTypeSubInfo.InfoName;
                                 cInfo.ControlType = cTypeSubInfo.ControlType;
                                 cInfo.BillNumber = dDetail.BillNumber;
                                 cInfo.InsideID = dDetail.InsideID;
                                 cInfo.InfoID = cTypeSubInfo.InfoID;
                                 if (cInfo.InfoData == "")
                                 { 
                                     cInfo.InfoData = cTypeSubInfo.ControlDefaultData; 
                                 }
                                 cInfo.SubJionSequence = cTypeSubInfo.SequenceNumber;
                                 dDetail.SJdetail.Add(cInfo);
                                 
                             }
                         }
                    }
                    else
                    {
                        // With no info items for the type, the list becomes null and the binding
                        // is reset, so the sub-detail grid shows no rows.
                        bsCTFBillSubJionInfoDetail.DataSource = null;
                        dDetail.SJdetail = null;
                        bsCTFBillSubJionInfoDetail.ResetBindings(true);
                    }
                    bsCTFBillSubJionInfoDetail.DataSource = dDetail.SJdetail;

                    bsCTFBillSubJionInfoDetail.MoveFirst();

                    // PicDetail must hold these pictures when PicMinDetail runs, because that call
                    // receives the whole detail. The list is cleared right after.
                    for (int i = 0; i < detailPic.Count; i++)
                    {
                        CTFBillPicDetailInfo cpic = detailPic[i] as CTFBillPicDetailInfo;
                        dDetail.PicDetail.Add(cpic);
                    }

                    // The returned table maps PicSequence to image bytes. Only pictures flagged
                    // IsNewPic with bytes found are re-added, so every entry in PicDetail
                    // afterwards has non-null Bt.
                    Hashtable hashPic = cTFBillManager.PicMinDetail(dDetail);
                    dDetail.PicDetail.Clear();
                    for (int i = 0; i < detailPic.Count; i++)
                    {
                        CTFBillPicDetailInfo cpic = detailPic[i] as CTFBillPicDetailInfo;
                        if (cpic.IsNewPic)
                        {
                            cpic.Bt = (byte[])hashPic[cpic.PicSequence];
                            if (cpic.Bt != null)
                            {
                                Stream sream = new MemoryStream(cpic.Bt);
                                Bitmap bmp = new Bitmap(sream);
                                // The 170×156 thumbnail is an independent copy, so the source
                                // bitmap and its stream can be disposed at once. The size is
                                // fixed, so aspect ratio is not kept.
                                Image img = new Bitmap(bmp, 170, 156);
                                bmp.Dispose();
                                sream.Dispose();
                                cpic.Pic = img;
                                cpic.IsNewPic = false; 
                                dDetail.PicDetail.Add(cpic);
                            }
                        }
                    }

                    bsCTFBillPicDetail.DataSource = dDetail.PicDetail;
                    bsCTFBillPicDetail.ResetBindings(true);
                    
                }
                // The field takes the locally built detail; with no current row that is the new,
                // unfilled detail.
                this.dDetail = new CTFBillDetailInfo();
                this.dDetail = dDetail;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// Prints the result grid through PrintClass with false as the first argument, where
        /// bbiinfo passes true. Before the first search dt is null and nothing happens.
        /// </summary>
        private void btnCTF_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintClass printer = new PrintClass();
                if (this.dt != null)
                {
                    printer.printGrid(false, dt, gvDetails, this.Controls);
                                                              
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        private void btnPic_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintControl l_PrintControl = new PrintControl();
                Rectangle l_LabelRectangle = new Rectangle(0, 0, 150, 50);
                // The focused line's pictures, each under its remark and at most 700 wide.
                printingSystem1.Begin();
                // A 1400×1000 image shrinks to 700×500 (integer math) and is drawn at y 50 under
                // its 150×50 remark. The next remark then starts at 50 + 500 + 20 = 570.
                foreach (CTFBillPicDetailInfo pic in this.dDetail.PicDetail)
                {
                    // Bitmaps are rebuilt from Bt, which the focus handler sets for every entry it
                    // adds.
                    Image image = new Bitmap(new MemoryStream(pic.Bt));
                    Size size = image.Width > 700 ? new Size(700, image.Height * 700 / image.Width) : image.Size;
                    printingSystem1.Graph.DrawString(pic.PicRemark, l_LabelRectangle);
                    printingSystem1.Graph.DrawImage(image, new Rectangle(new Point(0, l_LabelRectangle.Bottom), size));
                    l_LabelRectangle.Y = l_LabelRectangle.Bottom + size.Height + 20;
                }
                printingSystem1.End();
                printingSystem1.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// Same call as btnCTF but with true first. There is no null check on dt, so before a
        /// search PrintClass gets null.
        /// </summary>
        private void bbiinfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintClass printer = new PrintClass();

                printer.printGrid(true, dt, gvDetails, this.Controls);
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex);
            }
        }

        /// <summary>
        /// Shows the focused picture at full size. It fetches the bytes again through PicMinDetail
        /// for the current detail, stores them in the picture's Bt, and opens Frmimg as a top-most
        /// window that is not modal. A picture with no bytes opens nothing.
        /// </summary>
        private void lvPic_DoubleClick(object sender, EventArgs e)
        {
            CTFBillPicDetailInfo picInfo = this.bsCTFBillPicDetail.Current as CTFBillPicDetailInfo;
            if (picInfo == null)
            {
                return;
            }
            Hashtable hash = cTFBillManager.PicMinDetail(this.dDetail);
            picInfo.Bt = (byte[])hash[picInfo.PicSequence];
            if (picInfo.Bt != null)
            {
                Stream sream = new MemoryStream(picInfo.Bt);
                Bitmap bmpOrg = new Bitmap(sream);
                Frmimg form = new Frmimg(bmpOrg);
                form.TopMost = true;
                form.Show();
                form.Activate();
                form.ShowInTaskbar = true;
                Bitmap bmp = new Bitmap(bmpOrg, 170, 156);
                bmp.Dispose();
            }
        }

        /// <summary>
        /// Applies the saved layout at load; the search handler applies it again after rebuilding
        /// the columns.
        /// </summary>
        private void FrmSelectCTF_Load(object sender, EventArgs e)
        {
            BaseForm.UIConfig.LoadContrlLayout(this, null);
        }
        /// <summary>
        /// 保存布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSelectCTF_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the layout with gcDetails, the result grid whose columns the search rebuilds.
            BaseForm.UIConfig.SaveContrlLayout(this, null, gcDetails);
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the bar manager, dock manager
        /// and binding sources, then lets BaseForm dispose the rest.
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
        /// Designer layout. The toolbar links 查询, 选项, 查询条件, the two 预览 items and the 打印 item to the
        /// handlers above. splitContainer3 starts with Panel1 collapsed, so the condition summary
        /// stays hidden until 查询条件 opens it. gcCTFSub starts hidden while gcPic fills panel3, and
        /// gvDetails is read-only with column moving, filtering and grouping turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectCTF));
            this.barmManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.bbiReserach = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOption = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQueryCondition = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnCTF = new DevExpress.XtraBars.BarButtonItem();
            this.btnPic = new DevExpress.XtraBars.BarButtonItem();
            this.bsiPrint = new DevExpress.XtraBars.BarSubItem();
            this.bbiinfo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHelp = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEixt = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.moduleDescUC1 = new ModuleDescUC();
            this.bbiUphold = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportIn = new DevExpress.XtraBars.BarButtonItem();
            this.bbiIn = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReset = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCTFRemark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOptRemark = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAuditeRemark = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bsCTFBillDetail = new System.Windows.Forms.BindingSource(this.components);
            this.bsCurrentCTFBill = new System.Windows.Forms.BindingSource(this.components);
            this.bsCTFBill = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grcResearchQuery = new DevExpress.XtraEditors.GroupControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grcResearchResultCopy = new DevExpress.XtraEditors.GroupControl();
            this.gcDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gcCTFSub = new DevExpress.XtraGrid.GridControl();
            this.bsCTFBillSubJionInfoDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gvCTFSub = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcsInfoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcsInfoData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcPic = new DevExpress.XtraGrid.GridControl();
            this.bsCTFBillPicDetail = new System.Windows.Forms.BindingSource(this.components);
            this.lvPic = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.Item2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.riPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.Item1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gpPicSequence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpPicRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpPic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBillDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurrentCTFBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBill)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcResearchQuery)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcResearchResultCopy)).BeginInit();
            this.grcResearchResultCopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCTFSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBillSubJionInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCTFSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBillPicDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.barmManager.DockManager = this.dockManager;
            this.barmManager.Form = this;
            this.barmManager.Images = this.imageCollection;
            this.barmManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiHelp,
            this.bbiEixt,
            this.bbiUphold,
            this.bbiExportIn,
            this.bbiIn,
            this.bbiReset,
            this.bbiRemark,
            this.bbiCTFRemark,
            this.bbiOptRemark,
            this.bbiAuditeRemark,
            this.bbiReserach,
            this.bbiOption,
            this.bbiQueryCondition,
            this.barSubItem1,
            this.btnCTF,
            this.btnPic,
            this.bsiPrint,
            this.bbiinfo});
            this.barmManager.MaxItemId = 50;
            this.barmManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemMRUEdit1,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemTextEdit2});
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "Tools";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiReserach, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOption, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiQueryCondition),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiEixt)});
            this.barMainMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "Tools";
            // 
            // bbiReserach
            // 
            this.bbiReserach.Caption = "查询";
            this.bbiReserach.Id = 37;
            this.bbiReserach.ImageIndex = 6;
            this.bbiReserach.Name = "bbiReserach";
            this.bbiReserach.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiReserach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReserach_ItemClick);
            // 
            // bbiOption
            // 
            this.bbiOption.Caption = "选项";
            this.bbiOption.Id = 38;
            this.bbiOption.ImageIndex = 34;
            this.bbiOption.Name = "bbiOption";
            this.bbiOption.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOption_ItemClick);
            // 
            // bbiQueryCondition
            // 
            this.bbiQueryCondition.Caption = "查询条件";
            this.bbiQueryCondition.Id = 41;
            this.bbiQueryCondition.ImageIndex = 37;
            this.bbiQueryCondition.Name = "bbiQueryCondition";
            this.bbiQueryCondition.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiQueryCondition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQueryCondition_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "预览";
            this.barSubItem1.Id = 45;
            this.barSubItem1.ImageIndex = 39;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCTF),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPic)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnCTF
            // 
            this.btnCTF.Caption = "索证资料";
            this.btnCTF.Id = 46;
            this.btnCTF.Name = "btnCTF";
            this.btnCTF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCTF_ItemClick);
            // 
            // btnPic
            // 
            this.btnPic.Caption = "图片信息";
            this.btnPic.Id = 47;
            this.btnPic.Name = "btnPic";
            this.btnPic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPic_ItemClick);
            // 
            // bsiPrint
            // 
            this.bsiPrint.Caption = "打印";
            this.bsiPrint.Id = 48;
            this.bsiPrint.ImageIndex = 17;
            this.bsiPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiinfo)});
            this.bsiPrint.Name = "bsiPrint";
            this.bsiPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbiinfo
            // 
            this.bbiinfo.Caption = "索证资料";
            this.bbiinfo.Id = 49;
            this.bbiinfo.Name = "bbiinfo";
            this.bbiinfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiinfo_ItemClick);
            // 
            // bbiHelp
            // 
            this.bbiHelp.Caption = "帮助";
            this.bbiHelp.Id = 6;
            this.bbiHelp.ImageIndex = 10;
            this.bbiHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.bbiHelp.Name = "bbiHelp";
            this.bbiHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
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
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel1.ID = new System.Guid("bc05562d-2312-43ed-aa36-b0d3c7d1d40c");
            this.dockPanel1.Location = new System.Drawing.Point(0, 515);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(850, 118);
            this.dockPanel1.Text = "帮助";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.moduleDescUC1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(844, 90);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // moduleDescUC1
            // 
            this.moduleDescUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moduleDescUC1.Location = new System.Drawing.Point(0, 0);
            this.moduleDescUC1.Name = "moduleDescUC1";
            this.moduleDescUC1.Size = new System.Drawing.Size(844, 90);
            this.moduleDescUC1.TabIndex = 2;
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
            // bbiReset
            // 
            this.bbiReset.Caption = "选择基本单据";
            this.bbiReset.Id = 28;
            this.bbiReset.Name = "bbiReset";
            // 
            // bbiRemark
            // 
            this.bbiRemark.Caption = "单据备注";
            this.bbiRemark.Id = 33;
            this.bbiRemark.Name = "bbiRemark";
            // 
            // bbiCTFRemark
            // 
            this.bbiCTFRemark.Caption = "证书备注";
            this.bbiCTFRemark.Id = 34;
            this.bbiCTFRemark.Name = "bbiCTFRemark";
            // 
            // bbiOptRemark
            // 
            this.bbiOptRemark.Caption = "操作备注";
            this.bbiOptRemark.Id = 35;
            this.bbiOptRemark.Name = "bbiOptRemark";
            // 
            // bbiAuditeRemark
            // 
            this.bbiAuditeRemark.Caption = "审核备注";
            this.bbiAuditeRemark.Id = 36;
            this.bbiAuditeRemark.Name = "bbiAuditeRemark";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // repositoryItemMRUEdit1
            // 
            this.repositoryItemMRUEdit1.AutoHeight = false;
            this.repositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEdit1.Name = "repositoryItemMRUEdit1";
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // bsCurrentCTFBill
            // 
            this.bsCurrentCTFBill.DataSource = typeof(CTFBillInfo);
            // 
            // bsCTFBill
            // 
            this.bsCTFBill.DataSource = typeof(CTFBillInfo);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.labelControl1);
            this.splitContainer3.Panel1Collapsed = true;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.grcResearchQuery);
            this.splitContainer3.Size = new System.Drawing.Size(850, 120);
            this.splitContainer3.SplitterDistance = 54;
            this.splitContainer3.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "查询条件:";
            // 
            // grcResearchQuery
            // 
            this.grcResearchQuery.AppearanceCaption.Options.UseTextOptions = true;
            this.grcResearchQuery.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grcResearchQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcResearchQuery.Location = new System.Drawing.Point(0, 0);
            this.grcResearchQuery.Name = "grcResearchQuery";
            this.grcResearchQuery.Size = new System.Drawing.Size(850, 120);
            this.grcResearchQuery.TabIndex = 0;
            this.grcResearchQuery.Text = "查询条件";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grcResearchResultCopy);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(850, 369);
            this.splitContainer1.SplitterDistance = 265;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 5;
            // 
            // grcResearchResultCopy
            // 
            this.grcResearchResultCopy.AppearanceCaption.Options.UseTextOptions = true;
            this.grcResearchResultCopy.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grcResearchResultCopy.Controls.Add(this.gcDetails);
            this.grcResearchResultCopy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcResearchResultCopy.Location = new System.Drawing.Point(0, 0);
            this.grcResearchResultCopy.Name = "grcResearchResultCopy";
            this.grcResearchResultCopy.Size = new System.Drawing.Size(850, 265);
            this.grcResearchResultCopy.TabIndex = 0;
            this.grcResearchResultCopy.Text = "查询结果";
            // 
            // gcDetails
            // 
            this.gcDetails.DataSource = this.bsCTFBillDetail;
            this.gcDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetails.Location = new System.Drawing.Point(2, 21);
            this.gcDetails.MainView = this.gvDetails;
            this.gcDetails.Name = "gcDetails";
            this.gcDetails.Size = new System.Drawing.Size(846, 242);
            this.gcDetails.TabIndex = 0;
            this.gcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetails});
            // 
            // gvDetails
            // 
            this.gvDetails.GridControl = this.gcDetails;
            this.gvDetails.Name = "gvDetails";
            this.gvDetails.OptionsBehavior.Editable = false;
            this.gvDetails.OptionsCustomization.AllowColumnMoving = false;
            this.gvDetails.OptionsCustomization.AllowFilter = false;
            this.gvDetails.OptionsCustomization.AllowGroup = false;
            this.gvDetails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDetails.OptionsView.ColumnAutoWidth = false;
            this.gvDetails.OptionsView.ShowDetailButtons = false;
            this.gvDetails.OptionsView.ShowGroupPanel = false;
            this.gvDetails.OptionsView.ShowIndicator = false;
            this.gvDetails.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetails_FocusedRowChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gcCTFSub);
            this.panel3.Controls.Add(this.gcPic);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(850, 103);
            this.panel3.TabIndex = 5;
            // 
            // gcCTFSub
            // 
            this.gcCTFSub.DataSource = this.bsCTFBillSubJionInfoDetail;
            this.gcCTFSub.Location = new System.Drawing.Point(79, 5);
            this.gcCTFSub.MainView = this.gvCTFSub;
            this.gcCTFSub.Name = "gcCTFSub";
            this.gcCTFSub.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemDateEdit2,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemDateEdit3});
            this.gcCTFSub.Size = new System.Drawing.Size(294, 166);
            this.gcCTFSub.TabIndex = 1;
            this.gcCTFSub.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCTFSub});
            this.gcCTFSub.Visible = false;
            // 
            // bsCTFBillSubJionInfoDetail
            // 
            this.bsCTFBillSubJionInfoDetail.DataSource = typeof(CTFBillSubDetailInfo);
            // 
            // gvCTFSub
            // 
            this.gvCTFSub.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvCTFSub.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcsInfoID,
            this.gcsInfoData});
            this.gvCTFSub.GridControl = this.gcCTFSub;
            this.gvCTFSub.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvCTFSub.Name = "gvCTFSub";
            this.gvCTFSub.OptionsCustomization.AllowColumnMoving = false;
            this.gvCTFSub.OptionsCustomization.AllowFilter = false;
            this.gvCTFSub.OptionsCustomization.AllowGroup = false;
            this.gvCTFSub.OptionsCustomization.AllowSort = false;
            this.gvCTFSub.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCTFSub.OptionsView.ShowGroupPanel = false;
            this.gvCTFSub.OptionsView.ShowIndicator = false;
            // 
            // gcsInfoID
            // 
            this.gcsInfoID.Caption = "信息名称";
            this.gcsInfoID.FieldName = "InfoName";
            this.gcsInfoID.Name = "gcsInfoID";
            this.gcsInfoID.OptionsColumn.ReadOnly = true;
            this.gcsInfoID.Visible = true;
            this.gcsInfoID.VisibleIndex = 0;
            // 
            // gcsInfoData
            // 
            this.gcsInfoData.Caption = "信息内容";
            this.gcsInfoData.FieldName = "InfoData";
            this.gcsInfoData.Name = "gcsInfoData";
            this.gcsInfoData.OptionsColumn.ReadOnly = true;
            this.gcsInfoData.Visible = true;
            this.gcsInfoData.VisibleIndex = 1;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gcPic
            // 
            this.gcPic.DataSource = this.bsCTFBillPicDetail;
            this.gcPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPic.Location = new System.Drawing.Point(0, 0);
            this.gcPic.MainView = this.lvPic;
            this.gcPic.Name = "gcPic";
            this.gcPic.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riPictureEdit});
            this.gcPic.Size = new System.Drawing.Size(850, 103);
            this.gcPic.TabIndex = 2;
            this.gcPic.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lvPic,
            this.cardView1});
            // 
            // bsCTFBillPicDetail
            // 
            this.bsCTFBillPicDetail.DataSource = typeof(CTFBillPicDetailInfo);
            // 
            // lvPic
            // 
            this.lvPic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lvPic.CardCaptionFormat = "Record N {0}";
            this.lvPic.CardMinSize = new System.Drawing.Size(230, 214);
            this.lvPic.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn2,
            this.layoutViewColumn3});
            this.lvPic.GridControl = this.gcPic;
            this.lvPic.Name = "lvPic";
            this.lvPic.OptionsBehavior.Editable = false;
            this.lvPic.OptionsView.ShowCardCaption = false;
            this.lvPic.OptionsView.ShowCardFieldBorders = true;
            this.lvPic.OptionsView.ShowCardLines = false;
            this.lvPic.OptionsView.ShowHeaderPanel = false;
            this.lvPic.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Row;
            this.lvPic.TemplateCard = this.layoutViewCard1;
            this.lvPic.DoubleClick += new System.EventHandler(this.lvPic_DoubleClick);
            // 
            // layoutViewColumn2
            // 
            this.layoutViewColumn2.Caption = "图片说明";
            this.layoutViewColumn2.FieldName = "PicRemark";
            this.layoutViewColumn2.LayoutViewField = this.Item2;
            this.layoutViewColumn2.Name = "layoutViewColumn2";
            this.layoutViewColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumn2.OptionsFilter.AllowFilter = false;
            // 
            // Item2
            // 
            this.Item2.EditorPreferredWidth = 162;
            this.Item2.Location = new System.Drawing.Point(0, 33);
            this.Item2.Name = "Item2";
            this.Item2.Size = new System.Drawing.Size(230, 27);
            this.Item2.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item2.TextSize = new System.Drawing.Size(52, 20);
            // 
            // layoutViewColumn3
            // 
            this.layoutViewColumn3.Caption = "图片预览";
            this.layoutViewColumn3.ColumnEdit = this.riPictureEdit;
            this.layoutViewColumn3.FieldName = "Pic";
            this.layoutViewColumn3.LayoutViewField = this.Item1;
            this.layoutViewColumn3.Name = "layoutViewColumn3";
            this.layoutViewColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumn3.OptionsFilter.AllowFilter = false;
            // 
            // riPictureEdit
            // 
            this.riPictureEdit.Name = "riPictureEdit";
            // 
            // Item1
            // 
            this.Item1.EditorPreferredWidth = 219;
            this.Item1.Location = new System.Drawing.Point(0, 0);
            this.Item1.Name = "Item1";
            this.Item1.Size = new System.Drawing.Size(230, 33);
            this.Item1.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item1.TextSize = new System.Drawing.Size(0, 0);
            this.Item1.TextToControlDistance = 0;
            this.Item1.TextVisible = false;
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "layoutViewTemplateCard";
            this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Item1,
            this.Item2});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // cardView1
            // 
            this.cardView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gpPicSequence,
            this.gpPicRemark,
            this.gpPic});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.gcPic;
            this.cardView1.Name = "cardView1";
            this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // gpPicSequence
            // 
            this.gpPicSequence.Caption = "图片序号";
            this.gpPicSequence.FieldName = "PicSequence";
            this.gpPicSequence.Name = "gpPicSequence";
            this.gpPicSequence.Visible = true;
            this.gpPicSequence.VisibleIndex = 0;
            // 
            // gpPicRemark
            // 
            this.gpPicRemark.Caption = "图片说明";
            this.gpPicRemark.FieldName = "PicRemark";
            this.gpPicRemark.Name = "gpPicRemark";
            this.gpPicRemark.Visible = true;
            this.gpPicRemark.VisibleIndex = 1;
            // 
            // gpPic
            // 
            this.gpPic.Caption = "图片预览";
            this.gpPic.ColumnEdit = this.riPictureEdit;
            this.gpPic.FieldName = "Pic";
            this.gpPic.Name = "gpPic";
            this.gpPic.Visible = true;
            this.gpPic.VisibleIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 120);
            this.panel1.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(850, 369);
            this.panel2.TabIndex = 9;
            // 
            // FrmSelectCTF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 633);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmSelectCTF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "索证单明细查询";
            this.Load += new System.EventHandler(this.FrmSelectCTF_Load);
            this.Shown += new System.EventHandler(this.FrmSelectCTF_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSelectCTF_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBillDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurrentCTFBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBill)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcResearchQuery)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcResearchResultCopy)).EndInit();
            this.grcResearchResultCopy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCTFSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBillSubJionInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCTFSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCTFBillPicDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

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
        /// <summary>
        /// Its height sets the split distance when 查询条件 toggles the summary panel.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gcCTFSub;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCTFSub;
        private DevExpress.XtraGrid.GridControl gcPic;
        private DevExpress.XtraGrid.Columns.GridColumn gcsInfoID;
        private DevExpress.XtraGrid.Columns.GridColumn gcsInfoData;
        private System.Windows.Forms.BindingSource bsCurrentCTFBill;
        /// <summary>
        /// Source of gcDetails; the focus handler reads its Current row, and the search replaces
        /// its DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCTFBillDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem bbiReset;
        /// <summary>
        /// Only its Current item is read, in the focus handler.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCTFBill;
        /// <summary>
        /// Bound to SJdetail of the focused row, or to null when the type defines no info items.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCTFBillSubJionInfoDetail;
        /// <summary>
        /// Bound to the thumbnails of the focused row; lvPic_DoubleClick reads its Current picture.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCTFBillPicDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gpPicSequence;
        private DevExpress.XtraGrid.Columns.GridColumn gpPicRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gpPic;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit riPictureEdit;
        /// <summary>
        /// Card view of the pictures; a double click opens the full-size image.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutView lvPic;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField Item2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField Item1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraBars.BarButtonItem bbiRemark;
        private DevExpress.XtraBars.BarButtonItem bbiCTFRemark;
        private DevExpress.XtraBars.BarButtonItem bbiOptRemark;
        private DevExpress.XtraBars.BarButtonItem bbiAuditeRemark;
        private System.Windows.Forms.BindingSource bs;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.BarButtonItem bbiReserach;
        /// <summary>
        /// Host of the editors built in Shown and of the required-field stars; its search is not
        /// recursive when stars are removed.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcResearchQuery;
        private DevExpress.XtraEditors.GroupControl grcResearchResultCopy;
        private DevExpress.XtraGrid.GridControl gcDetails;
        /// <summary>
        /// Result view whose columns are reordered and formatted from dataset "01" after each
        /// search.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
        private DevExpress.XtraBars.BarButtonItem bbiOption;
        private DevExpress.XtraBars.BarButtonItem bbiQueryCondition;
        private System.Windows.Forms.SplitContainer splitContainer3;
        /// <summary>
        /// Holds "查询条件:" followed by the conditions of the last successful search.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ModuleDescUC moduleDescUC1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnCTF;
        private DevExpress.XtraBars.BarButtonItem btnPic;
        private DevExpress.XtraBars.BarSubItem bsiPrint;
        private DevExpress.XtraBars.BarButtonItem bbiinfo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
    }
}
