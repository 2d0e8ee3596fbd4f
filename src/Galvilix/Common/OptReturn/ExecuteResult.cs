namespace Galvilix.Common.OptReturn
{
    /// <summary>
    /// Return codes of OperateReturnInfo.
    /// </summary>
    public enum ExecuteResult
    {
        Success = 9998
    }
}
