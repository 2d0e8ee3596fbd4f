using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// An organisation node (department, store, order centre).
    /// </summary>
    [Serializable]
    public class NodeInfo
    {
        public string Code { get; set; } = "";
        public NodeTypeEnum NodeType { get; set; }
    }
}
