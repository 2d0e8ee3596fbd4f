using System;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// A business data source of a detail query (DataSourceEnum.BusinessDef).
    /// </summary>
    [Serializable]
    public class BusDataSourceInfo
    {
    }
}
