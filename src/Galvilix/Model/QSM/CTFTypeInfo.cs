using System;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// A certificate type (tbCTFType).
    /// </summary>
    [Serializable]
    public class CTFTypeInfo
    {
        public string CTFTypeCode { get; set; } = "";
        /// <summary>Not 0 for a type that can be required of a supplier.</summary>
        public int Type { get; set; }
        /// <summary>0 required (必备), 1 other.</summary>
        public int Quality { get; set; }
        /// <summary>0 when the type has no annual audit.</summary>
        public int IsNeedAudit { get; set; }
    }
}
