using Galvilix.Model.MDM;

namespace LANVELIN.WinClient
{
    /// <summary>
    /// The signed-in context; the start fills it.
    /// </summary>
    public static class Global
    {
        /// <summary>The signed-in supplier.</summary>
        public static SupplierInfo Supplier { get; set; }

        public static EmployeeInfo CurrentUser { get; set; }

        /// <summary>The user's department node.</summary>
        public static NodeInfo CurrentNode { get; set; }

        public static NodeInfo CurrentOrderCenter { get; set; }
    }
}
