using System.Collections;
using System.Data;
using Galvilix.Model.Common;

namespace LANVELIN.IService
{
    /// <summary>
    /// The lookup (联想) service the lookup controls query.
    /// </summary>
    public interface IAssociateLANVELINManager
    {
        /// <summary>
        /// The rows of the mode's lookup that match the typed text and the conditions (keys are
        /// AssociateConditionEnum names); columns Code, Name and the mode's others.
        /// </summary>
        DataTable Associate(AssociateModeEnum mode, string text, IDictionary conditions);
    }
}
