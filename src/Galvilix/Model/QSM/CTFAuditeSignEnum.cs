namespace Galvilix.Model.QSM
{
    /// <summary>
    /// Audit state of a bill card (CTFBillDetailInfo.AuditeSign).
    /// </summary>
    public enum CTFAuditeSignEnum
    {
        /// <summary>Passed (审核通过).</summary>
        ChangeP = 2
    }
}
