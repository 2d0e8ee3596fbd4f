/*
 * Reads system parameters from tbSystemParameter and supplies the current date.
 * GetSystemParameters runs one lookup per name on a single connection and always reports Success.
 * Names with no row or a NULL value are left out of the Hashtable, so callers see them as absent.
 * GetCurrentDate returns the local machine's date and ignores system.
 */
using System;
using System.Collections;
using Galvilix.Common.OptReturn;
using Galvilix.Model.Common;
using LANVELIN.IService;
using Mono.Data.Sqlite;

namespace LANVELIN.Service
{
    /// <summary>
    /// System parameters (tbSystemParameter) and the server date.
    /// </summary>
    public class SystemParametersLANVELINManager : ISystemParametersLANVELINManager
    {
        /// <summary>
        /// ReturnInfo is a Hashtable name → SystemParameterInfo of the names found.
        /// </summary>
        public OperateReturnInfo GetSystemParameters(string system, IList names)
        {
            Hashtable parameters = new Hashtable();
            using (SqliteConnection connection = DataStore.Open())
            {
                foreach (object name in names)
                {
                    using (SqliteCommand command = DataStore.Command(connection,
                        "SELECT SystemParameterValue FROM tbSystemParameter WHERE SystemCode = @system AND SystemParameterCode = @name",
                        "@system", system, "@name", Convert.ToString(name)))
                    {
                        object value = command.ExecuteScalar();
                        // A missing or NULL value leaves no entry, so a lookup by that name yields
                        // null.
                        if (value != null && value != DBNull.Value)
                        {
                            SystemParameterInfo parameter = new SystemParameterInfo();
                            parameter.SystemParameterValue = Convert.ToString(value);
                            // The key is the name object as passed, not its converted string, and
                            // only SystemParameterValue is filled.
                            parameters[name] = parameter;
                        }
                    }
                }
            }
            OperateReturnInfo result = new OperateReturnInfo();
            result.ReturnCode = (int)ExecuteResult.Success;
            result.ReturnInfo = parameters;
            return result;
        }

        public DateTime GetCurrentDate(string system)
        {
            return DateTime.Today;
        }
    }
}
