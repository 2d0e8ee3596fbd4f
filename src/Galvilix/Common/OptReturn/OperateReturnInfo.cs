using System;

namespace Galvilix.Common.OptReturn
{
    /// <summary>
    /// Result of a service call: ReturnCode (int)ExecuteResult.Success on success; ReturnInfo the
    /// value on success, otherwise the message.
    /// </summary>
    [Serializable]
    public class OperateReturnInfo
    {
        public int ReturnCode { get; set; }
        public object ReturnInfo { get; set; }
    }
}
