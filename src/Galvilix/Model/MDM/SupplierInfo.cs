/*
 * Holds one supplier's code and name, both starting as empty strings rather than null.
 */
using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// A supplier (tbSupplier).
    /// </summary>
    [Serializable]
    public class SupplierInfo
    {
        public string SupplierCode { get; set; } = "";
        public string SupplierName { get; set; } = "";
    }
}
