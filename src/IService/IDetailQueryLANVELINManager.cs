using System.Data;
using Galvilix.Model.QSM;

namespace LANVELIN.IService
{
    /// <summary>
    /// The stored detail queries.
    /// </summary>
    public interface IDetailQueryLANVELINManager
    {
        /// <summary>The query definition, or null.</summary>
        DetailQueryInfo LoadDetailQuery(string system, string queryID);

        /// <summary>Runs the query with the where-fragment ("and ...") appended; the callers pass false for flag.</summary>
        DataSet ExecuteDetailQSMQuery(string system, string where, DetailQueryInfo query, bool flag);
    }
}
