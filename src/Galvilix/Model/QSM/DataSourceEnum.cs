namespace Galvilix.Model.QSM
{
    /// <summary>
    /// Where a detail query runs.
    /// </summary>
    public enum DataSourceEnum
    {
        DBCenterFunc = 0,
        ServerCenterFunc = 1,
        BusinessDef = 2
    }
}
