using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using Galvilix.Model.Common;
using LANVELIN.IService;

namespace LANVELIN.WinClient.Common.AssociateControl
{
    /// <summary>
    /// A lookup on a standalone PopupContainerEdit. A new EditAssociate on the same editor
    /// replaces the earlier one there.
    /// </summary>
    public class EditAssociate
    {
        private static readonly ConditionalWeakTable<PopupContainerEdit, EditAssociate> attached = new ConditionalWeakTable<PopupContainerEdit, EditAssociate>();
        private readonly AssociateBase baseAssociate;
        private readonly PopupContainerEdit edit;

        /// <param name="system">The module code ("QSM").</param>
        /// <param name="key">The lookup's name (usually the editor's).</param>
        /// <param name="conditions">Conditions to start with, or null.</param>
        public EditAssociate(string system, string key, IAssociateLANVELINManager manager, AssociateModeEnum mode, PopupContainerEdit edit, IDictionary<string, string> conditions)
        {
            this.edit = edit;
            baseAssociate = new AssociateBase(key, manager, mode, conditions, true, null);
            EditAssociate earlier;
            if (attached.TryGetValue(edit, out earlier))
            {
                earlier.baseAssociate.Detach(edit);
                attached.Remove(edit);
            }
            attached.Add(edit, this);
            baseAssociate.Attach(edit);
        }

        public AssociateBase BaseAssociate
        {
            get { return baseAssociate; }
        }

        public IDictionary<string, string> CurrentConditions
        {
            get { return baseAssociate.CurrentConditions; }
        }

        /// <summary>The editor's text; setting it shows no list.</summary>
        public string CurrentValue
        {
            get { return edit.Text; }
            set { edit.EditValue = value; }
        }
    }
}
