using System.Data;
using Galvilix.Model.QSM;
using LANVELIN.IService;

namespace LANVELIN.Service
{
    /// <summary>
    /// The stored detail queries (tbDetailQuery).
    /// </summary>
    public class DetailQueryLANVELINManager : IDetailQueryLANVELINManager
    {
        public DetailQueryInfo LoadDetailQuery(string system, string queryID)
        {
            return DetailQueryStore.Load(system, queryID);
        }

        /// <summary>Tables[0] is the result of the stored SQL with where ("and ...") appended.</summary>
        public DataSet ExecuteDetailQSMQuery(string system, string where, DetailQueryInfo query, bool flag)
        {
            return DetailQueryStore.Execute(query, where);
        }
    }
}
