using System;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// A condition of a detail query: the editor the query screen builds for it and the value sent
    /// back in ConditionValue.
    /// </summary>
    [Serializable]
    public class QueryConditionInfo
    {
        public int ConditionID { get; set; }
        public string ConditionName { get; set; } = "";
        public string ConditionValue { get; set; } = "";
        public ControlTypeEnum ControlType { get; set; }
        public string DefaultValue { get; set; } = "";
        /// <summary>0 when the value is required.</summary>
        public int CanBlank { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        /// <summary>True when the list comes from the dataset DatasetCode, false when from ListData.</summary>
        public bool ListSource { get; set; }
        /// <summary>"value,text;value,text".</summary>
        public string ListData { get; set; } = "";
        public string DatasetCode { get; set; } = "";
    }
}
