using System.Data;
using Galvilix.Common.OptReturn;
using Galvilix.Model.MDM;
using Galvilix.Model.QSM;

namespace LANVELIN.IService
{
    /// <summary>
    /// The stored detail queries run for an organisation node.
    /// </summary>
    public interface IDepartmentLANVELINManager
    {
        /// <summary>The query definition, or null.</summary>
        DetailQueryInfo LoadDetailQuery(string system, string queryID);

        /// <summary>Runs the query with the where-fragment ("and ...") appended; the callers pass false for flag.</summary>
        DataSet ExecuteDetailQSMQuery(NodeInfo node, string where, DetailQueryInfo query, bool flag);

        /// <summary>
        /// Runs the query with the condition values of query.Conditions; ReturnInfo is the DataSet.
        /// The callers pass false for flag and flag2.
        /// </summary>
        OperateReturnInfo ExecuteQSMDetailQuery(NodeInfo node, string where, DetailQueryInfo query, bool flag, BusDataSourceInfo busSource, bool flag2);

        /// <summary>One list dataset of the query (columns Key, Value).</summary>
        DataTable ExecuteDataset(NodeInfo node, string where, DetailQueryInfo query, string datasetCode);

        /// <summary>The value of a text condition's default expression.</summary>
        string ExplainDefault(NodeInfo node, string defaultValue);

        /// <summary>The value of a date default expression as yyyyMMdd ("[CURRENTDATE]" is today).</summary>
        string ExplainQSMDefault(string defaultValue);
    }
}
