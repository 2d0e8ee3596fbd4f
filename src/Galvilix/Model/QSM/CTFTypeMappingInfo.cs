using System;

namespace Galvilix.Model.QSM
{
    /// <summary>
    /// How a certificate type applies to suppliers, categories or goods (tbCTFTypeMapping).
    /// </summary>
    [Serializable]
    public class CTFTypeMappingInfo
    {
        /// <summary>0 required (必备), 1 other.</summary>
        public int Quality { get; set; }
        /// <summary>0 when the type has no annual audit.</summary>
        public int IsNeedAudit { get; set; }
    }
}
