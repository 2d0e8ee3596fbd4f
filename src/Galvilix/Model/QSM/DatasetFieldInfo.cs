using System;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// A field of a detail-query dataset; DisplayName is the result column name.
    /// </summary>
    [Serializable]
    public class DatasetFieldInfo
    {
        public string DisplayName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public FooterPropEnum FooterProp { get; set; }
    }
}
