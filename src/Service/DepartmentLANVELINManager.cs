using System;
using System.Data;
using Galvilix.Common.OptReturn;
using Galvilix.Model.MDM;
using Galvilix.Model.QSM;
using LANVELIN.IService;

namespace LANVELIN.Service
{
    /// <summary>
    /// The stored detail queries run for a node; one store serves every node.
    /// </summary>
    public class DepartmentLANVELINManager : IDepartmentLANVELINManager
    {
        public DetailQueryInfo LoadDetailQuery(string system, string queryID)
        {
            return DetailQueryStore.Load(system, queryID);
        }

        /// <summary>Tables[0] is the result of the stored SQL with where ("and ...") appended.</summary>
        public DataSet ExecuteDetailQSMQuery(NodeInfo node, string where, DetailQueryInfo query, bool flag)
        {
            return DetailQueryStore.Execute(query, where);
        }

        /// <summary>
        /// Runs the query with its conditions' values as parameters. Fails with a message when a
        /// required condition (CanBlank 0) has no value or the query fails; on success ReturnInfo is
        /// the DataSet, one table per statement of the stored SQL.
        /// </summary>
        public OperateReturnInfo ExecuteQSMDetailQuery(NodeInfo node, string where, DetailQueryInfo query, bool flag, BusDataSourceInfo busSource, bool flag2)
        {
            OperateReturnInfo result = new OperateReturnInfo();
            foreach (QueryConditionInfo condition in query.Conditions)
            {
                if (condition.CanBlank == 0 && string.IsNullOrEmpty(condition.ConditionValue))
                {
                    result.ReturnCode = (int)ExecuteResult.Failure;
                    result.ReturnInfo = "查询条件“" + condition.ConditionName + "”不能为空。";
                    return result;
                }
            }
            try
            {
                result.ReturnInfo = DetailQueryStore.Execute(query, where);
                result.ReturnCode = (int)ExecuteResult.Success;
            }
            catch (Exception ex)
            {
                result.ReturnCode = (int)ExecuteResult.Failure;
                result.ReturnInfo = "明细查询 " + query.QueryID + " 失败：" + ex.Message;
            }
            return result;
        }

        public DataTable ExecuteDataset(NodeInfo node, string where, DetailQueryInfo query, string datasetCode)
        {
            return DetailQueryStore.ExecuteDataset(query, datasetCode, where);
        }

        public string ExplainDefault(NodeInfo node, string defaultValue)
        {
            return DetailQueryStore.Explain(defaultValue);
        }

        public string ExplainQSMDefault(string defaultValue)
        {
            return DetailQueryStore.Explain(defaultValue);
        }
    }
}
