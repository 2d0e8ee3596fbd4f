using System;
using Galvilix.Model.QSM;
using LANVELIN.IService;
using Mono.Data.Sqlite;

namespace LANVELIN.Service
{
    /// <summary>
    /// The business data sources of detail queries (tbBusDataSource).
    /// </summary>
    public class BusDataSourceLANVELINManager : IBusDataSourceLANVELINManager
    {
        /// <summary>The data source, or null when it is not defined.</summary>
        public BusDataSourceInfo LoadBusDataSource(string system, string bdsCode)
        {
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection,
                "SELECT count(*) FROM tbBusDataSource WHERE SystemCode = @system AND BdsCode = @code",
                "@system", system, "@code", bdsCode ?? ""))
            {
                return Convert.ToInt64(command.ExecuteScalar()) > 0 ? new BusDataSourceInfo() : null;
            }
        }
    }
}
