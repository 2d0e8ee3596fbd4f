using System;
using System.Collections;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// A dataset of a detail query and its fields.
    /// </summary>
    [Serializable]
    public class QueryDatasetInfo
    {
        public string DatasetCode { get; set; } = "";
        /// <summary>DatasetFieldInfo, in display order.</summary>
        public IList Fields { get; set; } = new ArrayList();
    }
}
