using System;
using System.Collections;
using Galvilix.Common.OptReturn;

namespace LANVELIN.IService
{
    /// <summary>
    /// System parameters and the server date.
    /// </summary>
    public interface ISystemParametersLANVELINManager
    {
        /// <summary>ReturnInfo is an IDictionary name → SystemParameterInfo.</summary>
        OperateReturnInfo GetSystemParameters(string system, IList names);

        DateTime GetCurrentDate(string system);
    }
}
