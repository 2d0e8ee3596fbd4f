namespace LANVELIN.IService
{
    /// <summary>
    /// Which bills LoadBills lists.
    /// </summary>
    public enum CTFBillViewModeEnum
    {
        /// <summary>The bills of the entry screen.</summary>
        WritMode = 0
    }
}
