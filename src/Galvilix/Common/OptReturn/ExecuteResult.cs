namespace Galvilix.Common.OptReturn
{
    /// <summary>
    /// Return codes of OperateReturnInfo.
    /// </summary>
    public enum ExecuteResult
    {
        Success = 9998,
        /// <summary>The call failed; ReturnInfo is the message.</summary>
        Failure = 9999
    }
}
