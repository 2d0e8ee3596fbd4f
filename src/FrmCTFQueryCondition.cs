/*
 * Builds a list of certificate query conditions and turns it into an SQL condition string. Each
 * condition is a row in a DataTable bound to the grid, holding a field, an optional sub-field, an
 * operator key, a value and a relation key. Shown fills the lookups. Picking a field calls
 * ValidataField, which picks the value editor. Add appends a row after a duplicate check, focusing
 * a grid row loads it back into the editors for Modify, and Delete removes it and renumbers the
 * rest. OK turns every row into a fragment, puts the result in Conditions and sets SelectTag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using LANVELIN.WinClient.Common;
using Galvilix.IManager.QSM;

namespace LANVELIN.WinClient
{
    public partial class FrmCTFQueryCondition : BaseForm
    {
        /// <summary>
        /// Set to true only by btnOk_Click, just before the form closes, and read by callers
        /// through SelectTag.
        /// </summary>
        private bool confirmed;
        //索证管理接口
        private IManagerCTFBrowse cTFBrowseManager;
        /// <summary>
        /// Holds whatever the caller assigns; no method of this form reads it.
        /// </summary>
        public IManagerCTFBrowse CTFBrowseManager
        {
            get { return cTFBrowseManager; }
            set { cTFBrowseManager = value; }
        }

        /// <summary>
        /// 查询条件数据集
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// 条件语句
        /// </summary>
        private string detailConditions = "";
        /// <summary>
        /// A value of 1 makes Shown drop the goods code and goods name entries from the field list.
        /// Any other value, including the default 0 from the parameterless constructor, shows the
        /// full list.
        /// </summary>
        private int disPlayMethod;//用做区分调用方式

        private string ctfStateCondition = null;
        public FrmCTFQueryCondition()
        {
            InitializeComponent();

            // The column names must match the FieldName of each grid column set in
            // InitializeComponent and the keys used in btnAdd_Click and btnOk_Click. The operator
            // and relation columns are int so the grid's lookup editors can match them against
            // their Key members.
            dt = new DataTable();
            dt.Columns.Add("序号", typeof(int));
            dt.Columns.Add("字段", typeof(string));
            dt.Columns.Add("子字段", typeof(string));
            dt.Columns.Add("操作符", typeof(int));
            dt.Columns.Add("字段值", typeof(string));
            dt.Columns.Add("与上一条件关系", typeof(int));
            dt.Columns.Add("FieldName", typeof(string));
            dt.Columns.Add("FieldNameSun", typeof(string));
            dt.Columns.Add("FieldISType", typeof(string));
            // Binding happens here, so the grid shows rows as soon as btnAdd_Click loads them,
            // with no refresh call.
            gcPrefixCondition.DataSource = dt;
        }

        /// <summary>
        /// Empty until btnOk_Click runs. After that it holds the combined fragment built from every
        /// row.
        /// </summary>
        public string Conditions
        {
            get { return detailConditions; }
            set { detailConditions = value; }
        }

        public bool SelectTag
        {
            get { return confirmed; }
            set { confirmed = value; }
        }

        /// <summary>
        /// Stores the mode before InitializeComponent; Shown reads it later. The table is built the
        /// same way as in the parameterless constructor.
        /// </summary>
        public FrmCTFQueryCondition(int disPlayMode)
        {
            disPlayMethod = disPlayMode;
            InitializeComponent();

            dt = new DataTable();
            dt.Columns.Add("序号", typeof(int));
            dt.Columns.Add("字段", typeof(string));
            dt.Columns.Add("子字段", typeof(string));
            dt.Columns.Add("操作符", typeof(int));
            dt.Columns.Add("字段值", typeof(string));
            dt.Columns.Add("与上一条件关系", typeof(int));
            dt.Columns.Add("FieldName", typeof(string));
            dt.Columns.Add("FieldNameSun", typeof(string));
            dt.Columns.Add("FieldISType", typeof(string));
            gcPrefixCondition.DataSource = dt;
        }

        /// <summary>
        /// The lookups are filled here rather than in the constructors, so disPlayMethod is already
        /// set when the field list is chosen.
        /// </summary>
        private void FrmCTFQueryCondition_Shown(object sender, EventArgs e)
        {
            if (disPlayMethod == 1)
            {
                IDictionary<string, string> fielddic = GetLueField();
                // GoodsNo is not among the keys GetLueField returns. Removing a missing key only
                // returns false, so the call does nothing and throws nothing.
                fielddic.Remove("GoodsCode");
                fielddic.Remove("GoodsNo");
                fielddic.Remove("GoodsName");
                bsField.DataSource = fielddic;
            }
            else
            {
                bsField.DataSource = GetLueField();
            }
            // dateEdit and txtFieldValue sit at the same place in the panel, so exactly one of
            // them should be visible. The text box is the default until ValidataField switches to
            // the date editor for a date field.
            dateEdit.Visible = false;
            lblSunField.Visible = false;
            lueSunField.Visible = false;
            // The grid's operLookUpEdit and lastRelationLookUpEdit share these two binding
            // sources. Their keys are the integers stored in the operator and relation columns,
            // and btnOk_Click switches on the same integers.
            bsOper.DataSource = this.GetHashTableFromEnumValue(typeof(Galvilix.Model.Common.OperatorEnum));
            bsRelation.DataSource = this.GetHashTableFromEnumValue(typeof(Galvilix.Model.Common.RelationEnum));
        }

        /// <summary>
        /// 查询字段列表
        /// </summary>
        /// <returns></returns>
        private IDictionary<string, string> GetLueField()
        {
            // Keys are the column names btnOk_Click writes into SQL, and values are the texts
            // shown in lueField and saved in the 字段 column. A row whose display text is 经营品类
            // (CategoryName) gets the gc. prefix in btnOk_Click; every other row gets ctf.
            IDictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("GoodsCode", "商品编码/品类编码");
            dic.Add("BaseBarCode", "商品条码");
            dic.Add("GoodsName", "商品名称/品类名称");
            dic.Add("CTFTypeCode", "证书类型编码");
            dic.Add("LastModManName", "审核人");
            dic.Add("CategoryName", "经营品类");
            return dic;
        }


        /// <summary>
        /// 查询子查询字段列表
        /// </summary>
        /// <returns></returns>
        private IDictionary<decimal, string> GetLupSunField(string ctfTypeCode)
        {
            IDictionary<decimal, string> dic = new Dictionary<decimal, string>();
            return dic;
        }

        /// <summary>
        /// 字段LookUpEdit 值改变,判断是否选择列为子类型列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueField_EditValueChanged(object sender, EventArgs e)
        {
            // This also runs when gvPrefixCondition_FocusedRowChanged loads a row's field, which
            // is why that handler sets the value box last.
            ValidataField();
        }

        /// <summary>
        /// Used by btnAdd_Click to compare editor values with stored cells. Two DBNull values count
        /// as equal and a single DBNull is unequal to anything. Other values go to object.Equals,
        /// so a boxed int matches only a boxed int with the same value.
        /// </summary>
        protected bool ColumnEqual(object objectA, object objectB)
        {
            if (objectA == DBNull.Value && objectB == DBNull.Value) //  both are DBNull.Value
            {
                return true;
            }
            if (objectA == DBNull.Value || objectB == DBNull.Value) //  only one is DBNull.Value
            {
                return false;
            }
            return (objectA.Equals(objectB));  // value type standard comparison
        }

        /// <summary>
        /// 增加行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Field, operator and relation must all be chosen; otherwise the click does nothing. A
            // value is not required, and an empty one is saved as "".
            if (lueField.EditValue != null && lueOper.EditValue != null && lueRelation.EditValue != null)
            {
                bool isDuplicate = false;
                // The field's display text is compared, not its key, because the 字段 column stores
                // the text.
                object field = lueField.Text;
                object subField;
                // With the sub-field box hidden, "" is compared, which is what a plain row stores
                // in 子字段. So two plain rows with identical settings match each other.
                if (lueSunField.Visible)
                {
                    subField = lueSunField.Text;
                }
                else
                {
                    subField = "";
                }
                object oper = lueOper.EditValue;
                // An empty value box is compared as "", the value a row stores for it.
                object fieldValue = txtFieldValue.EditValue ?? "";
                object relation = lueRelation.EditValue;
                // A row is a duplicate only when all five stored columns equal the editor values.
                // For example, the same field and operator with a different value counts as a new
                // row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (ColumnEqual(field, dt.Rows[i]["字段"])
                        && ColumnEqual(subField, dt.Rows[i]["子字段"])
                        && ColumnEqual(oper, dt.Rows[i]["操作符"])
                        && ColumnEqual(fieldValue, dt.Rows[i]["字段值"])
                        && ColumnEqual(relation, dt.Rows[i]["与上一条件关系"]))
                    {
                        isDuplicate = true;
                        break;
                    }
                }

                // With no rows there is nothing to duplicate, so isDuplicate is cleared whatever the
                // loop found.
                if (dt == null || dt.Rows.Count == 0)
                {
                    isDuplicate = false;
                }
                if (!isDuplicate)
                {
                    // This path stores "" as the sub-field and leaves FieldNameSun and FieldISType
                    // as DBNull. That sends the row to btnOk_Click's plain-column branch.
                    if (!lueSunField.Visible)
                    {
                        dt.BeginLoadData();
                        DataRow dr = dt.NewRow();
                        // The count is read before the row is loaded, so the first row gets 0, the
                        // second 1, and so on. btnDel_Click keeps this numbering from 0 with no
                        // gaps.
                        dr["序号"] = dt.Rows.Count;
                        dr["字段"] = lueField.Text;
                        dr["子字段"] = "";
                        dr["FieldName"] = lueField.EditValue;
                        dr["操作符"] = lueOper.EditValue;
                        if (txtFieldValue.EditValue == null)
                        {
                            dr["字段值"] = "";
                        }
                        else
                        {
                            dr["字段值"] = txtFieldValue.EditValue;
                        }
                        dr["与上一条件关系"] = lueRelation.EditValue;
                        // The table has no primary key, so LoadDataRow adds a new row. Passing
                        // true accepts it at once, leaving it in the Unchanged state.
                        dt.LoadDataRow(dr.ItemArray, true);
                        dt.EndLoadData();
                    }

                    // This path marks the row with FieldISType "YES" and stores the sub-field key
                    // in FieldNameSun. btnOk_Click uses both to build the certificate sub-query.
                    if (lueSunField.Visible)
                    {
                        dt.BeginLoadData();
                        DataRow dr = dt.NewRow();
                        dr["序号"] = dt.Rows.Count;
                        dr["字段"] = lueField.Text;
                        dr["FieldName"] = lueField.EditValue;
                        dr["子字段"] = lueSunField.Text;
                        dr["FieldNameSun"] = lueSunField.EditValue;
                        dr["操作符"] = lueOper.EditValue;
                        if (txtFieldValue.EditValue == null)
                        {
                            dr["字段值"] = "";
                        }
                        else
                        {
                            dr["字段值"] = txtFieldValue.EditValue;
                        }
                        dr["与上一条件关系"] = lueRelation.EditValue;
                        dr["FieldISType"] = "YES";
                        dt.LoadDataRow(dr.ItemArray, true);
                        dt.EndLoadData();
                    }


                }
                else
                {
                    // A duplicate adds nothing and only shows the message.
                    XtraMessageBox.Show("与上一行重复");
                }
            }
        }
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Nothing happens with an empty table or no focused row.
            if (dt.Rows.Count == 0 || gvPrefixCondition.FocusedRowHandle == GridControl.InvalidRowHandle)
                return;

            // This reads the row by position, so it relies on the grid handle matching the
            // DataTable index. The grid's columns do not allow sorting or filtering, so the two
            // stay in step.
            DataRow dr = dt.Rows[gvPrefixCondition.FocusedRowHandle];
            // Only the operator, value and relation are rewritten; the row's field and sub-field
            // stay as they were added. Modify also skips the duplicate check.
            dr["操作符"] = lueOper.EditValue;
            if (txtFieldValue.EditValue == null)
            {
                dr["字段值"] = "";
            }
            else
            {
                dr["字段值"] = txtFieldValue.EditValue;
            }
            dr["与上一条件关系"] = lueRelation.EditValue;
            // Commits the edit so every row stays Unchanged, as btnAdd_Click leaves them.
            dt.AcceptChanges();
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count == 0 || gvPrefixCondition.FocusedRowHandle == GridControl.InvalidRowHandle)
                    return;

                // Removing by index relies on the handle matching the row position, as in
                // btnModify_Click.
                dt.Rows.RemoveAt(gvPrefixCondition.FocusedRowHandle);
                // Renumbers the remaining rows from 0. For example, deleting the middle row of 0,
                // 1, 2 leaves 0, 1. The string is converted to the int column's type on
                // assignment.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["序号"] = i.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void gvPrefixCondition_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // This writes back into the editors that btnAdd_Click and btnModify_Click read, so
            // Modify works on the row the user just focused.
            if (gvPrefixCondition.FocusedRowHandle != GridControl.InvalidRowHandle)
            {
                try
                {
                    DataRow dr = dt.Rows[e.FocusedRowHandle];
                    // Setting the field fires lueField_EditValueChanged, and ValidataField then
                    // clears the value box. The value is assigned last so the stored value
                    // survives that reset.
                    lueField.EditValue = dr["FieldName"];
                    lueOper.EditValue = dr["操作符"];
                    lueRelation.EditValue = dr["与上一条件关系"];
                    // The sub-field editor is not restored here.
                    txtFieldValue.EditValue = dr["字段值"];
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 转义条件值中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlValue(object value)
        {
            // Doubles every single quote so the value stays inside the quoted literal it is pasted
            // into. For example, it's becomes it''s.
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 保存条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Each row adds its connector first, then a fragment inside parentheses. Relation key
            // 0 gives " and " and any other key gives " or ". The first row gets a connector too,
            // so the result always starts with " and " or " or " unless the table is empty, when
            // it is "".
            StringBuilder sb = new StringBuilder();
            string strConditions = string.Empty;
            foreach (DataRow dr in dt.Rows)
            {
                // Rows added with the sub-field box visible carry "YES" here. Plain rows hold
                // DBNull, whose ToString is "", so they go to the else branch.
                if (dr["FieldISType"].ToString() == "YES")
                {
                    if (dr["与上一条件关系"].ToString() == "0")
                    {
                        sb.Append(" and ");
                    }
                    else
                    {
                        sb.Append(" or ");
                    }
                    sb.Append("(");
                    // The certificate must have the type in FieldName and have a sub-join entry
                    // whose InfoID is FieldNameSun and whose InfoData meets the operator. For
                    // example, operator 0 with value 5 gives (a.CTFID in (select … CTFTypeCode
                    // ='T')and a.CTFID =(select … InfoID ='S'and InfoData='5')).
                    sb.Append("a.CTFID in (select CTFID from ");
                    sb.Append("tbCTFInfo where CTFTypeCode ");
                    sb.Append("='");
                    sb.Append(dr["FieldName"].ToString());
                    sb.Append("'");
                    sb.Append(")");
                    sb.Append("and  a.CTFID =(select CTFID  from ");
                    sb.Append("tbCTFSubJion where InfoID ");
                    sb.Append("='");
                    sb.Append(dr["FieldNameSun"].ToString());
                    sb.Append("'");
                    sb.Append("and InfoData");
                    // Each case closes the InfoData sub-select with its own ")". The ")" appended
                    // after the switch closes the "(" opened before a.CTFID.
                    switch (dr["操作符"].ToString())
                    {
                        case "0":
                            sb.Append("='");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            sb.Append(")");
                            break;
                        case "1":
                            sb.Append(">'");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            sb.Append(")");
                            break;
                        case "2":
                            sb.Append(">='");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            sb.Append(")");
                            break;
                        case "3":
                            sb.Append("<'");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            sb.Append(")");
                            break;
                        case "4":
                            sb.Append("<='");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            sb.Append(")");
                            break;
                        case "5":
                            sb.Append("<>'");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            sb.Append(")");
                            break;
                        // The like keys place the wildcard by position. Keys 6 and 7 put % after
                        // the value (starts with), keys 8 and 9 put it before (ends with), and
                        // keys 10 and 11 put it on both sides (contains). For example, key 6 with
                        // ab gives like 'ab%'.
                        case "6":
                            sb.Append(" like '");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("%'");
                            sb.Append(")");
                            break;
                        case "7":
                            sb.Append(" not like '");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("%'");
                            sb.Append(")");
                            break;
                        case "8":
                            sb.Append(" like '%");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            sb.Append(")");
                            break;
                        case "9":
                            sb.Append(" not like '%");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            sb.Append(")");
                            break;
                        case "10":
                            sb.Append(" like '%");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("%'");
                            sb.Append(")");
                            break;
                        case "11":
                            sb.Append(" not like '%");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("%'");
                            sb.Append(")");
                            break;
                        case "12":
                            sb.Append(" between '");
                            // Text before the first comma is the lower bound and text after it is
                            // the upper bound, and anything after a second comma is ignored. For
                            // example, "10,20" gives between '10' and '20'. A value without a comma
                            // is both bounds: "10" gives between '10' and '10'.
                            string[] betweenfield = dr["字段值"].ToString().Split(',');
                            sb.Append(SqlValue(betweenfield[0]));
                            sb.Append("' and '");
                            sb.Append(SqlValue(betweenfield[Math.Min(1, betweenfield.Length - 1)]));
                            sb.Append("'");
                            sb.Append(")");
                            break;
                        case "13":
                            // Comma-separated values become a quoted list. For example, "a,b"
                            // gives in ('a','b').
                            sb.Append(" in (");
                            string[] in_field = dr["字段值"].ToString().Split(',');
                            for (int i = 0; i < in_field.Length; i++)
                            {
                                sb.Append("'");
                                sb.Append(SqlValue(in_field[i]));
                                sb.Append("',");
                            }
                            // Split always returns at least one element, so a trailing comma is
                            // always there to remove. An empty value gives in ('').
                            if (in_field.Length > 0)
                            {
                                sb.Remove(sb.Length - 1, 1);
                            }
                            // One parenthesis closes the list and the other closes the InfoData
                            // sub-select, unlike the single ")" used in the plain branch.
                            sb.Append("))");
                            break;
                        case "14":
                            sb.Append(" not in (");
                            string[] notin_field = dr["字段值"].ToString().Split(',');
                            for (int i = 0; i < notin_field.Length; i++)
                            {
                                sb.Append("'");
                                sb.Append(SqlValue(notin_field[i]));
                                sb.Append("',");
                            }
                            if (notin_field.Length > 0)
                            {
                                sb.Remove(sb.Length - 1, 1);
                            }
                            sb.Append("))");
                            break;
                        default:
                            break;
                    }

                }
                else
                {
                    if (dr["与上一条件关系"].ToString() == "0")
                    {
                        sb.Append(" and ");
                    }
                    else
                    {
                        sb.Append(" or ");
                    }
                    sb.Append("(");
                    // Index 1 is the 字段 column, which holds the field's display text, not its key.
                    if (dr.ItemArray[1].ToString() == "经营品类")
                    {
                        sb.Append("gc.");
                    }
                    else
                    {
                        sb.Append("ctf.");
                    }
                    sb.Append(dr["FieldName"].ToString());

                    // The operators are the same as in the sub-field branch, applied directly to
                    // the column. For example, a BaseBarCode row with key 10 and value 69 gives
                    // (ctf.BaseBarCode like '%69%').
                    switch (dr["操作符"].ToString())
                    {
                        case "0":
                            sb.Append("='");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            break;
                        case "1":
                            sb.Append(">'");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            break;
                        case "2":
                            sb.Append(">='");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            break;
                        case "3":
                            sb.Append("<'");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            break;
                        case "4":
                            sb.Append("<='");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            break;
                        case "5":
                            sb.Append("<>'");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            break;
                        case "6":
                            sb.Append(" like '");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("%'");
                            break;
                        case "7":
                            sb.Append(" not like '");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("%'");
                            break;
                        case "8":
                            sb.Append(" like '%");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            break;
                        case "9":
                            sb.Append(" not like '%");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("'");
                            break;
                        case "10":
                            sb.Append(" like '%");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("%'");
                            break;
                        case "11":
                            sb.Append(" not like '%");
                            sb.Append(SqlValue(dr["字段值"]));
                            sb.Append("%'");
                            break;
                        case "12":
                            sb.Append(" between '");
                            // A value without a comma is both bounds, as in the sub-field branch.
                            string[] betweenfield = dr["字段值"].ToString().Split(',');
                            sb.Append(SqlValue(betweenfield[0]));
                            sb.Append("' and '");
                            sb.Append(SqlValue(betweenfield[Math.Min(1, betweenfield.Length - 1)]));
                            sb.Append("'");
                            break;
                        case "13":
                            sb.Append(" in (");
                            string[] in_field = dr["字段值"].ToString().Split(',');
                            for (int i = 0; i < in_field.Length; i++)
                            {
                                sb.Append("'");
                                sb.Append(SqlValue(in_field[i]));
                                sb.Append("',");
                            }
                            if (in_field.Length > 0)
                            {
                                sb.Remove(sb.Length - 1, 1);
                            }
                            sb.Append(")");
                            break;
                        case "14":
                            sb.Append(" not in (");
                            string[] notin_field = dr["字段值"].ToString().Split(',');
                            for (int i = 0; i < notin_field.Length; i++)
                            {
                                sb.Append("'");
                                sb.Append(SqlValue(notin_field[i]));
                                sb.Append("',");
                            }
                            if (notin_field.Length > 0)
                            {
                                sb.Remove(sb.Length - 1, 1);
                            }
                            sb.Append(")");
                            break;
                        default:
                            break;
                    }
                }
                strConditions = strConditions + " "
                    + (bsRelation.DataSource as IDictionary<int, string>)[(int)dr["与上一条件关系"]] + "\r\n  " +
                    dr["字段"].ToString() + "："
                    + (bsOper.DataSource as IDictionary<int, string>)[(int)dr["操作符"]] + " " + dr["字段值"].ToString();
                // Closes the parenthesis each branch opened after its connector.
                sb.Append(")");
            }

            // Callers read the result through Conditions and should check SelectTag first. Closing
            // the form any other way leaves both unchanged.
            detailConditions = sb.ToString();
            DialogResult = DialogResult.OK;
            confirmed = true;
            Close();
        }

        //验证窗体数据
        private void ValidataField()
        {
            // The if blocks test independent keys, so at most one runs for a given field. For a
            // text field it shows the text box, clears it and sets the maximum length. For
            // example, BaseBarCode allows 15 characters and GoodsName 60.
            if (lueField.EditValue.ToString() == "SupplierCode" ||
                lueField.EditValue.ToString() == "GoodsCode" || lueField.EditValue.ToString() == "GoodsNo" || lueField.EditValue.ToString() == "BaseBarCode")
            {
                dateEdit.Visible = false;
                txtFieldValue.Visible = true;
                txtFieldValue.EditValue = "";
                txtFieldValue.Properties.MaxLength = 15;
            }
            if (lueField.EditValue.ToString() == "GoodsName" || lueField.EditValue.ToString() == "CategoryName")
            {
                dateEdit.Visible = false;
                txtFieldValue.Visible = true;
                txtFieldValue.EditValue = "";
                txtFieldValue.Properties.MaxLength = 60;
            }
            if (lueField.EditValue.ToString() == "CTFTypeCode")
            {
                dateEdit.Visible = false;
                txtFieldValue.Visible = true;
                txtFieldValue.EditValue = "";
                txtFieldValue.Properties.MaxLength = 4;
            }
            // Date fields switch to the date editor. The chosen date reaches txtFieldValue through
            // dateEdit_EditValueChanged, and btnAdd_Click always reads the value from there.
            if (lueField.EditValue.ToString() == "CTFGrantDate" || lueField.EditValue.ToString() == "CTFEndDate" ||
                lueField.EditValue.ToString() == "LastModDate")
            {
                txtFieldValue.Visible = false;
                dateEdit.Visible = true;
                dateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            }
            if (lueField.EditValue.ToString() == "CTFRemark" || lueField.EditValue.ToString() == "PicPath"
                || lueField.EditValue.ToString() == "PicRemark")
            {
                dateEdit.Visible = false;
                txtFieldValue.Visible = true;
                txtFieldValue.EditValue = "";
                txtFieldValue.Properties.MaxLength = 255;
            }
            // For these numeric fields a regular-expression mask limits input to digits rather
            // than setting a length.
            if (lueField.EditValue.ToString() == "QueryTimes")
            {
                dateEdit.Visible = false;
                txtFieldValue.Visible = true;
                txtFieldValue.EditValue = "";
                txtFieldValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                txtFieldValue.Properties.Mask.EditMask = @"\d+";
                txtFieldValue.Properties.Mask.ShowPlaceHolders = false;
            }
            if (lueField.EditValue.ToString() == "LastModManCode" || lueField.EditValue.ToString() == "LastModManName")
            {
                dateEdit.Visible = false;
                txtFieldValue.Visible = true;
                txtFieldValue.EditValue = "";
                txtFieldValue.Properties.MaxLength = 8;
            }
            if (lueField.EditValue.ToString() == "SubJionSequence" || lueField.EditValue.ToString() == "InfoID" ||
                lueField.EditValue.ToString() == "PicSequence")
            {
                dateEdit.Visible = false;
                txtFieldValue.Visible = true;
                txtFieldValue.EditValue = "";
                txtFieldValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                txtFieldValue.Properties.Mask.EditMask = @"\d+";
                txtFieldValue.Properties.Mask.ShowPlaceHolders = false;
            }
            if (lueField.EditValue.ToString() == "InfoData")
            {
                dateEdit.Visible = false;
                txtFieldValue.Visible = true;
                txtFieldValue.EditValue = "";
                txtFieldValue.Properties.MaxLength = 4;
            }

        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The date is stored as eight digits in year, month, day order, so dates saved as text
            // compare correctly with the ordering operators.
            txtFieldValue.EditValue = DateTime.Parse(dateEdit.EditValue.ToString()).ToString("yyyyMMdd");
        }

        /// <summary>
        /// Used for sub-field selection: it returns the value editor to a cleared text box holding
        /// at most 20 characters.
        /// </summary>
        private void lueSunField_EditValueChanged(object sender, EventArgs e)
        {
            dateEdit.Visible = false;
            txtFieldValue.Visible = true;
            txtFieldValue.EditValue = "";
            txtFieldValue.Properties.MaxLength = 20;
        }
    }
}
