using Galvilix.Model.QSM;

namespace LANVELIN.IService
{
    /// <summary>
    /// The business data sources of detail queries.
    /// </summary>
    public interface IBusDataSourceLANVELINManager
    {
        BusDataSourceInfo LoadBusDataSource(string system, string bdsCode);
    }
}
