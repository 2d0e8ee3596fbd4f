using System;

namespace Galvilix.Model.Common
{
    /// <summary>
    /// A system parameter (tbSystemParameter).
    /// </summary>
    [Serializable]
    public class SystemParameterInfo
    {
        public string SystemParameterValue { get; set; } = "";
    }
}
