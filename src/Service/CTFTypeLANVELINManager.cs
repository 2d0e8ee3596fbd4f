/*
 * Lists all certificate types from tbCTFType in code order as CTFTypeInfo objects built by
 * DataStore.Query from four columns.
 */
using System.Collections;
using Galvilix.Model.QSM;
using LANVELIN.IService;
using Mono.Data.Sqlite;

namespace LANVELIN.Service
{
    /// <summary>
    /// The certificate types (tbCTFType).
    /// </summary>
    public class CTFTypeLANVELINManager : ICTFTypeLANVELINManager
    {
        public IList LoadAllCTFs()
        {
            using (SqliteConnection connection = DataStore.Open())
            {
                return DataStore.Query<CTFTypeInfo>(connection,
                    "SELECT CTFTypeCode, Type, Quality, IsNeedAudit FROM tbCTFType ORDER BY CTFTypeCode");
            }
        }
    }
}
