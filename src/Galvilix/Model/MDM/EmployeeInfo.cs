using System;

namespace Galvilix.Model.MDM
{
    /// <summary>
    /// A user of the client.
    /// </summary>
    [Serializable]
    public class EmployeeInfo
    {
        public string EmployeeCode { get; set; } = "";
        public string EmployeeName { get; set; } = "";
    }
}
