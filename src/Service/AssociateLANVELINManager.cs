/*
 * Builds and runs the SQL behind each lookup mode and returns the matching rows as a table of
 * strings. Associate picks a query by mode, appends a match clause from Left or Anywhere that
 * compares against @text, and binds @text, @supplier and @goods on every query whether used or
 * not. Condition reads those values from the caller's dictionary, so absent keys bind as empty
 * strings, which the queries treat as no filter.
 */
using System;
using System.Collections;
using System.Data;
using Galvilix.Model.Common;
using LANVELIN.IService;
using Mono.Data.Sqlite;

namespace LANVELIN.Service
{
    /// <summary>
    /// The lookups (联想) of the lookup controls. Codes, article numbers and bar codes match from
    /// the left, names anywhere; empty text matches all. The module flags (供应链 … 餐饮) filter
    /// nothing here.
    /// </summary>
    public class AssociateLANVELINManager : IAssociateLANVELINManager
    {
        /// <summary>
        /// Mappings are grouped by type code, so one type can have several; the minimum Quality
        /// gives the first label when any of its mappings has Quality 0.
        /// </summary>
        private const string QualityName = "CASE WHEN min(m.Quality) = 0 THEN '必备' ELSE '非必备' END AS QualityName";

        /// <summary>
        /// Ends with an open IsGoods comparison; the callers append 0 or 1 as the flag value.
        /// </summary>
        private const string MappedTypes =
            " FROM tbCTFTypeMapping m LEFT JOIN tbCTFType t ON t.CTFTypeCode = m.CTFTypeCode WHERE m.IsGoods = ";

        private const string Goods =
            "SELECT g.GoodsCode AS Code, g.GoodsName AS Name, g.GoodsNo AS No, g.BaseBarCode AS BarCode, g.CategoryCode,"
            + " IFNULL(c.CategoryName, '') AS CategoryName"
            + " FROM tbGoods g LEFT JOIN tbCategory c ON c.CategoryCode = g.CategoryCode"
            + " WHERE (@supplier = '' OR EXISTS (SELECT 1 FROM tbSupplierGoods sg WHERE sg.SupplierCode = @supplier AND sg.GoodsCode = g.GoodsCode))"
            + " AND ";

        /// <summary>
        /// The rows of the mode's lookup: supplier types (Code, Name), types mapped to the category
        /// GoodsCode (QSM_CTF_TYPE_C_BY_GOODS, code or name) and to the goods item GoodsCode's category
        /// (QSM_CTF_TYPE_C_N, QSM_CTF_TYPE_NAME), all of them, or all mapped there, while GoodsCode is
        /// empty, with columns Code, Name, QualityName; categories of SupplierCode's goods (Code, Name);
        /// SupplierCode's goods, or all goods without a supplier (Code, Name, No, BarCode, CategoryCode,
        /// CategoryName). The text comes from 关键字 when empty.
        /// </summary>
        public DataTable Associate(AssociateModeEnum mode, string text, IDictionary conditions)
        {
            // An empty or null text falls back to the keyword condition, which itself becomes an
            // empty string when absent.
            if (string.IsNullOrEmpty(text))
            {
                text = Condition(conditions, "关键字");
            }
            string supplier = Condition(conditions, "SupplierCode");
            string goods = Condition(conditions, "GoodsCode");
            string sql;
            switch (mode)
            {
                case AssociateModeEnum.Code:
                case AssociateModeEnum.Name:
                    // Code matches the start of the type code, Name any part of the name; types
                    // with Type 0 never appear.
                    sql = "SELECT CTFTypeCode AS Code, CTFTypeName AS Name, CASE WHEN Quality = 0 THEN '必备' ELSE '非必备' END AS QualityName"
                        + " FROM tbCTFType WHERE Type <> 0 AND "
                        + (mode == AssociateModeEnum.Code ? Left("CTFTypeCode") : Anywhere("CTFTypeName"))
                        + " ORDER BY CTFTypeCode";
                    break;
                case AssociateModeEnum.QSM_CTF_TYPE_C_BY_GOODS:
                    // GoodsCode is compared with the mapping's category code here: with @goods
                    // '05', mappings under category '05' and mappings with an empty category both
                    // match. The text may match either the start of the code or any part of the
                    // name.
                    sql = "SELECT m.CTFTypeCode AS Code, IFNULL(t.CTFTypeName, '') AS Name, " + QualityName + MappedTypes + "0"
                        + " AND (@goods = '' OR m.CategoryCode IN (@goods, ''))"
                        + " AND (" + Left("m.CTFTypeCode") + " OR " + Anywhere("IFNULL(t.CTFTypeName, '')") + ")"
                        + " GROUP BY m.CTFTypeCode ORDER BY m.CTFTypeCode";
                    break;
                case AssociateModeEnum.QSM_CTF_TYPE_C_N:
                case AssociateModeEnum.QSM_CTF_TYPE_NAME:
                    // The goods item's category is looked up first; if GoodsCode is not in tbGoods
                    // the subquery yields NULL, that equality fails, and only mappings with an
                    // empty category remain.
                    sql = "SELECT m.CTFTypeCode AS Code, IFNULL(t.CTFTypeName, '') AS Name, " + QualityName + MappedTypes + "1"
                        + " AND (@goods = '' OR m.CategoryCode = '' OR m.CategoryCode = (SELECT CategoryCode FROM tbGoods WHERE GoodsCode = @goods))"
                        + " AND " + (mode == AssociateModeEnum.QSM_CTF_TYPE_C_N ? Left("m.CTFTypeCode") : Anywhere("IFNULL(t.CTFTypeName, '')"))
                        + " GROUP BY m.CTFTypeCode ORDER BY m.CTFTypeCode";
                    break;
                case AssociateModeEnum.简码配置索证物品选择:
                case AssociateModeEnum.简码配置索证物品选择名称:
                    // A category is listed when at least one of the supplier's goods belongs to
                    // it, or always when no supplier is given.
                    sql = "SELECT c.CategoryCode AS Code, c.CategoryName AS Name FROM tbCategory c"
                        + " WHERE (@supplier = '' OR EXISTS (SELECT 1 FROM tbSupplierGoods sg JOIN tbGoods g ON g.GoodsCode = sg.GoodsCode"
                        + " WHERE sg.SupplierCode = @supplier AND g.CategoryCode = c.CategoryCode)) AND "
                        + (mode == AssociateModeEnum.简码配置索证物品选择 ? Left("c.CategoryCode") : Anywhere("c.CategoryName"))
                        + " ORDER BY c.CategoryCode";
                    break;
                case AssociateModeEnum.简码配置物品选择:
                case AssociateModeEnum.CTFGoodsCode:
                    sql = Goods + Left("g.GoodsCode") + " ORDER BY g.GoodsCode";
                    break;
                case AssociateModeEnum.简码配置物品名称选择:
                case AssociateModeEnum.CTFGoodsName:
                    sql = Goods + Anywhere("g.GoodsName") + " ORDER BY g.GoodsCode";
                    break;
                case AssociateModeEnum.简码配置货号选择:
                case AssociateModeEnum.CTFGoodsNo:
                    sql = Goods + Left("g.GoodsNo") + " ORDER BY g.GoodsCode";
                    break;
                case AssociateModeEnum.简码配置条码选择:
                case AssociateModeEnum.CTFGoodsBar:
                    sql = Goods + Left("g.BaseBarCode") + " ORDER BY g.GoodsCode";
                    break;
                default:
                    throw new ArgumentException("Unknown lookup mode: " + mode, "mode");
            }

            // The table is named after the mode, and every column is typed string and named after
            // the query's aliases; NULL fields are stored as empty strings.
            DataTable table = new DataTable(mode.ToString());
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection, sql,
                "@text", text ?? "", "@supplier", supplier, "@goods", goods))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), typeof(string));
                }
                while (reader.Read())
                {
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row[i] = Convert.ToString(reader.GetValue(i));
                    }
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        private static string Left(string field)
        {
            // With @text '01' the first two characters are compared, so '0123' matches and '1012'
            // does not; empty text compares empty with empty and matches every non-NULL value.
            return "substr(" + field + ", 1, length(@text)) = @text";
        }

        private static string Anywhere(string field)
        {
            // SQLite's instr returns 1 for an empty needle, so empty text keeps every non-NULL
            // value; a NULL field gives NULL and drops the row.
            return "instr(" + field + ", @text) > 0";
        }

        /// <summary>The condition's value, or "".</summary>
        private static string Condition(IDictionary conditions, string key)
        {
            // A missing key reads as null from the dictionary, and Convert.ToString turns that
            // into an empty string.
            return conditions == null ? "" : Convert.ToString(conditions[key]) ?? "";
        }
    }
}
