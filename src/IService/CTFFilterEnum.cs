namespace LANVELIN.IService
{
    /// <summary>
    /// Certificate filter of LoadBills.
    /// </summary>
    public enum CTFFilterEnum
    {
        FilterAllCTF = 0
    }
}
