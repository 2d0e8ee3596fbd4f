using System;
using System.Collections;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// A stored detail query ("5001", "5003") with its conditions and datasets.
    /// </summary>
    [Serializable]
    public class DetailQueryInfo
    {
        public DataSourceEnum DsType { get; set; }
        public string BdsCode { get; set; } = "";
        /// <summary>QueryConditionInfo, in display order.</summary>
        public IList Conditions { get; set; } = new ArrayList();
        /// <summary>QueryDatasetInfo.</summary>
        public IList Datasets { get; set; } = new ArrayList();
    }
}
