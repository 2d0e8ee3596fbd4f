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
        /// <summary>The system ("QSM") and the query's code ("5003"): the service runs the stored SQL they name.</summary>
        public string SystemCode { get; set; } = "";
        public string QueryID { get; set; } = "";
        public DataSourceEnum DsType { get; set; }
        public string BdsCode { get; set; } = "";
        /// <summary>QueryConditionInfo, in display order.</summary>
        public IList Conditions { get; set; } = new ArrayList();
        /// <summary>QueryDatasetInfo.</summary>
        public IList Datasets { get; set; } = new ArrayList();
    }
}
