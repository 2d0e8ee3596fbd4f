/*
 * Reads stored detail-query definitions and runs their SQL. Load fills a DetailQueryInfo from the
 * header, condition, dataset and field tables over one connection. Load does not set
 * ConditionValue, so the caller fills it in before passing the same object to Execute or
 * ExecuteDataset. Those two fetch the stored SQL text, append the caller's where, and hand it to
 * Fill, which binds every condition's value after Explain has replaced its date macros.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Galvilix.Model.QSM;
using LANVELIN.IService;
using Mono.Data.Sqlite;

namespace LANVELIN.Service
{
    /// <summary>
    /// The stored detail queries (tbDetailQuery and its condition, dataset and field tables) and their
    /// running, shared by the detail-query services.
    /// </summary>
    internal static class DetailQueryStore
    {
        /// <summary>
        /// The query's definition with its conditions (ConditionValue "") in ConditionID order and its
        /// datasets with their fields; null when the query is not defined.
        /// </summary>
        public static DetailQueryInfo Load(string system, string queryID)
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                DetailQueryInfo query = null;
                using (SqliteCommand command = DataStore.Command(connection,
                    "SELECT DsType, BdsCode FROM tbDetailQuery WHERE SystemCode = @system AND QueryID = @id",
                    "@system", system, "@id", queryID))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    // Only the first matching row is read; with none, query stays null. The reader
                    // closes before the next commands run on this connection.
                    if (reader.Read())
                    {
                        query = new DetailQueryInfo();
                        query.SystemCode = system;
                        query.QueryID = queryID;
                        // The integer is cast straight to the enum, so an undefined value passes
                        // unchecked.
                        query.DsType = (DataSourceEnum)Convert.ToInt32(reader["DsType"]);
                        query.BdsCode = Convert.ToString(reader["BdsCode"]);
                    }
                }
                if (query == null)
                {
                    return null;
                }
                using (SqliteCommand command = DataStore.Command(connection,
                    "SELECT * FROM tbDetailQueryCondition WHERE SystemCode = @system AND QueryID = @id ORDER BY ConditionID",
                    "@system", system, "@id", queryID))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        QueryConditionInfo condition = new QueryConditionInfo();
                        // The integer columns are converted with Convert.ToInt32, which throws
                        // InvalidCastException on NULL, so they must hold numbers.
                        condition.ConditionID = Convert.ToInt32(reader["ConditionID"]);
                        condition.ConditionName = Convert.ToString(reader["ConditionName"]);
                        condition.ControlType = (ControlTypeEnum)Convert.ToInt32(reader["ControlType"]);
                        condition.DefaultValue = Convert.ToString(reader["DefaultValue"]);
                        condition.CanBlank = Convert.ToInt32(reader["CanBlank"]);
                        condition.Left = Convert.ToInt32(reader["Left"]);
                        condition.Top = Convert.ToInt32(reader["Top"]);
                        condition.Width = Convert.ToInt32(reader["Width"]);
                        condition.Height = Convert.ToInt32(reader["Height"]);
                        // Any non-zero value counts as true.
                        condition.ListSource = Convert.ToInt32(reader["ListSource"]) != 0;
                        condition.ListData = Convert.ToString(reader["ListData"]);
                        condition.DatasetCode = Convert.ToString(reader["DatasetCode"]);
                        query.Conditions.Add(condition);
                    }
                }
                using (SqliteCommand command = DataStore.Command(connection,
                    "SELECT DatasetCode FROM tbDetailQueryDataset WHERE SystemCode = @system AND QueryID = @id ORDER BY DatasetCode",
                    "@system", system, "@id", queryID))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        QueryDatasetInfo dataset = new QueryDatasetInfo();
                        dataset.DatasetCode = Convert.ToString(reader["DatasetCode"]);
                        query.Datasets.Add(dataset);
                    }
                }
                // Fields are read with one query per dataset, after the dataset reader has closed,
                // in FieldSequence order.
                foreach (QueryDatasetInfo dataset in query.Datasets)
                {
                    using (SqliteCommand command = DataStore.Command(connection,
                        "SELECT DisplayName, DisplayFormat, FooterProp FROM tbDetailQueryField"
                        + " WHERE SystemCode = @system AND QueryID = @id AND DatasetCode = @dataset ORDER BY FieldSequence",
                        "@system", system, "@id", queryID, "@dataset", dataset.DatasetCode))
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            DatasetFieldInfo field = new DatasetFieldInfo();
                            field.DisplayName = Convert.ToString(reader["DisplayName"]);
                            field.DisplayFormat = Convert.ToString(reader["DisplayFormat"]);
                            field.FooterProp = (FooterPropEnum)Convert.ToInt32(reader["FooterProp"]);
                            dataset.Fields.Add(field);
                        }
                    }
                }
                return query;
            }
        }

        /// <summary>
        /// Runs the query's stored SQL with where appended as sent; each condition's value, macros
        /// explained, is the parameter @c&lt;ConditionID&gt;. One table per SELECT statement.
        /// </summary>
        public static DataSet Execute(DetailQueryInfo query, string where)
        {
            string sql = Scalar("SELECT QuerySQL FROM tbDetailQuery WHERE SystemCode = @system AND QueryID = @id",
                "@system", query.SystemCode, "@id", query.QueryID);
            // Only a missing row or a NULL QuerySQL throws here; an empty string still runs.
            if (sql == null)
            {
                throw new InvalidOperationException("明细查询 " + query.QueryID + " 未定义。");
            }
            // where follows the stored SQL with no separator, so it must bring its own leading
            // space and keyword.
            return Fill(sql + (where ?? ""), query);
        }

        /// <summary>A list dataset of the query (columns Key, Value), with where appended as sent.</summary>
        public static DataTable ExecuteDataset(DetailQueryInfo query, string datasetCode, string where)
        {
            string sql = Scalar("SELECT DatasetSQL FROM tbDetailQueryDataset WHERE SystemCode = @system AND QueryID = @id AND DatasetCode = @dataset",
                "@system", query.SystemCode, "@id", query.QueryID, "@dataset", datasetCode);
            // Unlike Execute, this also rejects an empty DatasetSQL.
            if (string.IsNullOrEmpty(sql))
            {
                throw new InvalidOperationException("明细查询 " + query.QueryID + " 没有列表数据集 " + datasetCode + "。");
            }
            // Only the first result table is returned, and the SQL must yield at least one.
            return Fill(sql + (where ?? ""), query).Tables[0];
        }

        /// <summary>
        /// Explains the macros of a default or condition value: [CURRENTDATE] is the server date as
        /// yyyyMMdd, [CURRENTYEAR] its year as yyyy.
        /// </summary>
        public static string Explain(string value)
        {
            // An empty value returns at once, without asking the service for the date.
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            DateTime today = ObjectFactory.GetInstance<ISystemParametersLANVELINManager>().GetCurrentDate("QSM");
            // For example, "[CURRENTYEAR]0101" becomes the current year followed by 0101. Replace
            // is case-sensitive, and any other bracketed text stays as it is.
            return value.Replace("[CURRENTDATE]", today.ToString("yyyyMMdd", CultureInfo.InvariantCulture))
                .Replace("[CURRENTYEAR]", today.ToString("yyyy", CultureInfo.InvariantCulture));
        }

        private static DataSet Fill(string sql, DetailQueryInfo query)
        {
            List<object> parameters = new List<object>();
            // Every condition is bound whether or not the SQL uses it. Each value is a string from
            // Explain, which asks the service for the date once per non-empty value.
            foreach (QueryConditionInfo condition in query.Conditions)
            {
                parameters.Add("@c" + condition.ConditionID.ToString(CultureInfo.InvariantCulture));
                parameters.Add(Explain(condition.ConditionValue));
            }
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection, sql, parameters.ToArray()))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                DataSet result = new DataSet();
                // The adapter adds one table per result set in the batch.
                adapter.Fill(result);
                return result;
            }
        }

        private static string Scalar(string sql, params object[] namesAndValues)
        {
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection, sql, namesAndValues))
            {
                object value = command.ExecuteScalar();
                // Returns null both when no row matches and when the column is NULL.
                return value == null || value == DBNull.Value ? null : Convert.ToString(value);
            }
        }
    }
}
