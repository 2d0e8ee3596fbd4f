/*
 * Browses certificates held in the local SQLite tables. Query builds one SELECT from the fixed
 * derived table in Select plus WHERE terms from the class, status, text and detail filters. It
 * binds @today, @warning and @txt and copies each row into a DataTable whose columns are fixed by
 * StringColumns and IntColumns. The today and warning-day inputs come from CurrentTime and
 * WaringDays, both read through the system-parameter service from ObjectFactory. The remaining
 * methods read an info name, read picture bytes through DataStore and count a certificate view,
 * each on its own connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Galvilix.Common.OptReturn;
using Galvilix.Model.Common;
using Galvilix.Model.QSM;
using LANVELIN.IService;
using Mono.Data.Sqlite;

namespace LANVELIN.Service
{
    /// <summary>
    /// The certificate browse service over tbCTFInfo.
    /// </summary>
    public class CTFBrowseLANVELINManager : ICTFBrowseLANVELINManager
    {
        /// <summary>
        /// These labels are the CTFTypeCathz values that Select writes, and ClassCondition and
        /// TextCondition compare against the same constants, so the SQL stays consistent. They are
        /// spliced into the SQL as literals, so they must not contain a single quote.
        /// </summary>
        private const string Supplier = "供应商";
        private const string Category = "品类";
        private const string Goods = "商品";

        /// <summary>
        /// The certificate rows as the derived table ctf; a where-fragment may use ctf. and gc. (the
        /// category of a goods or category certificate). overdate counts an empty CTFEndDate as
        /// 99991231 (no end).
        /// </summary>
        private static readonly string Select =
            "SELECT ctf.CTFTypeCathz, ctf.SupplierCode, ctf.SupplierName, ctf.GoodsCode, ctf.GoodsName, ctf.BaseBarCode,"
            + " ctf.CTFTypeCode, ctf.CTFTypeName, ctf.CTFCode, ctf.YAuditDate, ctf.Quality, ctf.CTFEndDate, ctf.EnterpriseNature,"
            + " ctf.LastModDate, ctf.LastModManCode, ctf.LastModManName, ctf.QueryTimes, ctf.overdate, ctf.CTFRemark, ctf.dlsName,"
            + " ctf.CTFID, ctf.AgentMade"
            + " FROM (SELECT c.CTFID, c.SupplierCode, IFNULL(s.SupplierName, '') AS SupplierName, c.GoodsCode,"
            + " CASE WHEN c.GoodsCode = '' THEN '' WHEN c.IsGoods = 1 THEN IFNULL(g.GoodsName, '') ELSE IFNULL(cc.CategoryName, '') END AS GoodsName,"
            + " CASE WHEN c.GoodsCode <> '' AND c.IsGoods = 1 THEN IFNULL(g.BaseBarCode, '') ELSE '' END AS BaseBarCode,"
            + " CASE WHEN c.GoodsCode = '' THEN '' WHEN c.IsGoods = 1 THEN IFNULL(g.CategoryCode, '') ELSE c.GoodsCode END AS CategoryCode,"
            + " CASE WHEN c.GoodsCode = '' THEN '" + Supplier + "' WHEN c.IsGoods = 1 THEN '" + Goods + "' ELSE '" + Category + "' END AS CTFTypeCathz,"
            + " c.CTFTypeCode, IFNULL(t.CTFTypeName, '') AS CTFTypeName, c.CTFCode, c.YAuditDate,"
            + " CASE WHEN c.Quality = 0 THEN '必备' ELSE '非必备' END AS Quality, c.CTFEndDate,"
            + " CASE WHEN c.EnterpriseNature = 0 THEN '生产商' ELSE '代理商' END AS EnterpriseNature,"
            + " c.LastModDate, c.LastModManCode, c.LastModManName, c.QueryTimes,"
            + " CAST(julianday(" + IsoDate("CASE WHEN c.CTFEndDate = '' THEN '99991231' ELSE c.CTFEndDate END") + ") - julianday(@today) AS INTEGER) AS overdate,"
            + " c.CTFRemark, CASE WHEN c.AgentMade = '' THEN IFNULL(s.SupplierName, '') ELSE c.AgentMade END AS dlsName, c.AgentMade"
            + " FROM tbCTFInfo c"
            + " LEFT JOIN tbSupplier s ON s.SupplierCode = c.SupplierCode"
            + " LEFT JOIN tbGoods g ON c.IsGoods = 1 AND g.GoodsCode = c.GoodsCode"
            + " LEFT JOIN tbCategory cc ON c.IsGoods = 0 AND cc.CategoryCode = c.GoodsCode"
            + " LEFT JOIN tbCTFType t ON t.CTFTypeCode = c.CTFTypeCode) ctf"
            + " LEFT JOIN tbCategory gc ON gc.CategoryCode = ctf.CategoryCode";

        /// <summary>The result columns and their types.</summary>
        private static readonly string[] StringColumns =
        {
            "CTFTypeCathz", "SupplierCode", "SupplierName", "GoodsCode", "GoodsName", "BaseBarCode", "CTFTypeCode",
            "CTFTypeName", "CTFCode", "YAuditDate", "Quality", "CTFEndDate", "EnterpriseNature", "LastModDate",
            "LastModManCode", "LastModManName", "CTFRemark", "dlsName", "AgentMade"
        };

        /// <summary>
        /// These columns are read with Convert.ToInt32, so each must come back as a non-null
        /// number. The DataTable takes StringColumns first and then these, whatever the SELECT
        /// order, because the reader is read by column name.
        /// </summary>
        private static readonly string[] IntColumns = { "QueryTimes", "overdate", "CTFID" };

        public DataTable Query(IDictionary ctffl, IDictionary ctfzt, string dConds, string txt, string today, string waringDay, string detailConditions)
        {
            // today must be exactly eight digits in yyyyMMdd form, as CurrentTime returns; any
            // other text throws FormatException before the database is touched.
            DateTime day = DateTime.ParseExact(today, "yyyyMMdd", CultureInfo.InvariantCulture);
            int warning;
            // A blank or non-numeric waringDay leaves warning at 0, so Cwaring then covers only
            // certificates ending today, and Ywaring only audits due by today.
            int.TryParse(waringDay, out warning);

            List<string> where = new List<string>();
            where.Add(ClassCondition(ctffl));
            where.Add(StatusCondition(ctfzt));
            // The text term is added only for non-empty txt, so dConds is not checked when there
            // is no text.
            if (!string.IsNullOrEmpty(txt))
            {
                where.Add(TextCondition(dConds, Flag(ctffl, "isgoodsRelationCtf"), Flag(ctffl, "iscategoryRelationCtf")));
            }
            // detailConditions goes into the SQL as written and may use the ctf. and gc. aliases
            // and the bound parameters.
            if (!string.IsNullOrEmpty(detailConditions))
            {
                where.Add("(" + detailConditions + ")");
            }
            // The class and status terms are always present, so the WHERE is never empty. For
            // example, checking only suppliers and Cwaring gives ctf.CTFTypeCathz IN (Supplier
            // label) AND (ctf.overdate BETWEEN 0 AND @warning).
            string sql = Select + " WHERE " + string.Join(" AND ", where.ToArray())
                + " ORDER BY ctf.SupplierCode, ctf.CTFTypeCathz, ctf.GoodsCode, ctf.CTFTypeCode, ctf.CTFID";

            DataTable table = new DataTable("CTFInfo");
            foreach (string column in StringColumns)
            {
                table.Columns.Add(column, typeof(string));
            }
            foreach (string column in IntColumns)
            {
                table.Columns.Add(column, typeof(int));
            }
            // @today is bound as yyyy-MM-dd, the form julianday reads, which matches what IsoDate
            // makes of the stored dates.
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection, sql,
                "@today", day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), "@warning", warning, "@txt", txt ?? ""))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    DataRow row = table.NewRow();
                    foreach (string column in StringColumns)
                    {
                        // Convert.ToString turns a NULL column into an empty string.
                        row[column] = Convert.ToString(reader[column]);
                    }
                    foreach (string column in IntColumns)
                    {
                        row[column] = Convert.ToInt32(reader[column]);
                    }
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        public string CurrentTime()
        {
            // Gives the server date in yyyyMMdd form, the form Query expects for today.
            return ObjectFactory.GetInstance<ISystemParametersLANVELINManager>().GetCurrentDate("QSM")
                .ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>The parameter CTFWARNINGDAY, or "" when it is missing.</summary>
        public string WaringDays
        {
            get
            {
                OperateReturnInfo result = ObjectFactory.GetInstance<ISystemParametersLANVELINManager>()
                    .GetSystemParameters("QSM", new ArrayList { "CTFWARNINGDAY" });
                // ReturnInfo must be an IDictionary keyed by parameter name. A name with no value
                // is absent, so the as-cast gives null instead of throwing.
                SystemParameterInfo parameter = ((IDictionary)result.ReturnInfo)["CTFWARNINGDAY"] as SystemParameterInfo;
                return parameter == null ? "" : parameter.SystemParameterValue;
            }
        }

        public string LoadCtfInfoName(int infoID)
        {
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection,
                "SELECT InfoName FROM tbCTFTypeSubJion WHERE InfoID = @id", "@id", infoID))
            {
                object name = command.ExecuteScalar();
                // ExecuteScalar gives null when no row has this InfoID and DBNull when InfoName is
                // NULL; both become "".
                return name == null || name == DBNull.Value ? "" : Convert.ToString(name);
            }
        }

        public Hashtable Pictable(IList picDetail)
        {
            Hashtable pictures = new Hashtable();
            // picDetail must not be null. Items that are not CTFPicInfo, and pictures for which
            // ReadPicture returns null, are skipped. When two pictures share a PicSequence, the
            // later one's bytes remain.
            foreach (object item in picDetail)
            {
                CTFPicInfo pic = item as CTFPicInfo;
                if (pic == null)
                {
                    continue;
                }
                byte[] bytes = DataStore.ReadPicture(pic.PicPath);
                if (bytes != null)
                {
                    pictures[pic.PicSequence] = bytes;
                }
            }
            return pictures;
        }

        public byte[] PictBtye(CTFPicInfo pic)
        {
            // This is the same per-picture read that Pictable makes; pic must not be null.
            return DataStore.ReadPicture(pic.PicPath);
        }

        public void UpdateQueryTimes(CTFInfo info)
        {
            // The UPDATE adds one to the stored count in a single statement. An unknown CTFID
            // changes no row and raises nothing.
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection,
                "UPDATE tbCTFInfo SET QueryTimes = QueryTimes + 1 WHERE CTFID = @id", "@id", info.CTFID))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The checked classes; none checked matches no row.</summary>
        private static string ClassCondition(IDictionary ctffl)
        {
            List<string> classes = new List<string>();
            if (Flag(ctffl, "IsSupplier"))
            {
                classes.Add("'" + Supplier + "'");
            }
            if (Flag(ctffl, "IsCategory"))
            {
                classes.Add("'" + Category + "'");
            }
            if (Flag(ctffl, "IsGoods"))
            {
                classes.Add("'" + Goods + "'");
            }
            // With no class checked, 1 = 0 keeps the AND-ed WHERE valid and makes it match
            // nothing.
            return classes.Count == 0 ? "1 = 0" : "ctf.CTFTypeCathz IN (" + string.Join(", ", classes.ToArray()) + ")";
        }

        /// <summary>
        /// The checked states OR-ed, by the rules of the browse grid's row colours; none checked
        /// matches no row.
        /// </summary>
        private static string StatusCondition(IDictionary ctfzt)
        {
            // overdate counts the days from today to the end date: below 0 is expired, and 0 up to
            // @warning is expiring. With warning 30, an end date 10 days ahead gives 10 (Cwaring),
            // and an end date of yesterday gives -1 (PassOvdate).
            string passOvdate = "ctf.overdate < 0";
            string cwaring = "ctf.overdate BETWEEN 0 AND @warning";
            // An audit is due when the last annual audit plus 365 days falls within warning days
            // of today. With warning 30, an audit 340 days ago gives today + 25 ≤ today + 30, so
            // it is due. An empty YAuditDate never is.
            string ywaring = "(ctf.YAuditDate <> '' AND julianday(" + IsoDate("ctf.YAuditDate") + ") + 365 <= julianday(@today) + @warning)";
            List<string> states = new List<string>();
            if (Flag(ctfzt, "Nomal"))
            {
                // Nomal is the complement of the other three states. Those three can overlap, and
                // OR-ing them returns such a row only once.
                states.Add("NOT (" + passOvdate + " OR " + cwaring + " OR " + ywaring + ")");
            }
            if (Flag(ctfzt, "Ywaring"))
            {
                states.Add(ywaring);
            }
            if (Flag(ctfzt, "Cwaring"))
            {
                states.Add(cwaring);
            }
            if (Flag(ctfzt, "PassOvdate"))
            {
                states.Add(passOvdate);
            }
            return states.Count == 0 ? "1 = 0" : "(" + string.Join(" OR ", states.ToArray()) + ")";
        }

        /// <summary>
        /// Left match of @txt on the goods or category code, the name or the bar code. With goods
        /// relation the category and supplier certificates of the matching goods come too; with
        /// category relation (code search only) the goods and supplier certificates of the matching
        /// categories.
        /// </summary>
        private static string TextCondition(string dConds, bool goodsRelation, bool categoryRelation)
        {
            string certificateField;
            string goodsField;
            // Each case pairs the certificate column with the matching tbGoods column that the
            // relation subqueries use.
            switch (dConds)
            {
                case "goodsCode":
                    certificateField = "ctf.GoodsCode";
                    goodsField = "g.GoodsCode";
                    break;
                case "goodsName":
                    certificateField = "ctf.GoodsName";
                    goodsField = "g.GoodsName";
                    break;
                case "barCode":
                    certificateField = "ctf.BaseBarCode";
                    goodsField = "g.BaseBarCode";
                    break;
                default:
                    // This is reached only for non-empty txt, since Query skips the text term
                    // otherwise.
                    throw new ArgumentException("Unknown condition field: " + dConds, "dConds");
            }
            List<string> matches = new List<string>();
            matches.Add(LeftEquals(certificateField));
            if (goodsRelation)
            {
                string goods = "SELECT g.GoodsCode FROM tbGoods g WHERE " + LeftEquals(goodsField);
                // A category certificate's GoodsCode holds a category code, so it matches when
                // that code is the category of some matching goods.
                matches.Add("(ctf.CTFTypeCathz = '" + Category + "' AND ctf.GoodsCode IN (SELECT g.CategoryCode FROM tbGoods g WHERE "
                    + LeftEquals(goodsField) + "))");
                // A supplier certificate matches when tbSupplierGoods links its supplier to a
                // matching goods.
                matches.Add("(ctf.CTFTypeCathz = '" + Supplier + "' AND ctf.SupplierCode IN (SELECT sg.SupplierCode FROM tbSupplierGoods sg WHERE sg.GoodsCode IN ("
                    + goods + ")))");
            }
            // Category relation applies only to code searches; for names and bar codes the flag is
            // ignored.
            if (categoryRelation && dConds == "goodsCode")
            {
                // For a goods certificate, ctf.CategoryCode is the goods' own category, so the
                // prefix is tested on that category.
                matches.Add("(ctf.CTFTypeCathz = '" + Goods + "' AND " + LeftEquals("ctf.CategoryCode") + ")");
                matches.Add("(ctf.CTFTypeCathz = '" + Supplier + "' AND ctf.SupplierCode IN (SELECT sg.SupplierCode FROM tbSupplierGoods sg"
                    + " JOIN tbGoods g ON g.GoodsCode = sg.GoodsCode WHERE " + LeftEquals("g.CategoryCode") + "))");
            }
            return "(" + string.Join(" OR ", matches.ToArray()) + ")";
        }

        private static string LeftEquals(string field)
        {
            // This is a prefix match: with txt "12", "123" matches and "312" does not. The text
            // reaches the SQL only as the bound @txt.
            return "substr(" + field + ", 1, length(@txt)) = @txt";
        }

        /// <summary>SQL turning a yyyyMMdd text expression into yyyy-MM-dd.</summary>
        private static string IsoDate(string expression)
        {
            // The expression is written three times, once per date part. Text that is not in
            // yyyyMMdd form gives a string that julianday cannot read, so the result is NULL.
            return "substr(" + expression + ", 1, 4) || '-' || substr(" + expression + ", 5, 2) || '-' || substr(" + expression + ", 7, 2)";
        }

        private static bool Flag(IDictionary flags, string key)
        {
            // A null dictionary or a missing key gives false. Otherwise Convert.ToBoolean decides:
            // true and "True" count, while text such as "1" throws FormatException.
            return flags != null && flags[key] != null && Convert.ToBoolean(flags[key]);
        }
    }
}
