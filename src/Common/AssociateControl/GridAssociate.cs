using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Galvilix.Model.Common;
using LANVELIN.IService;

namespace LANVELIN.WinClient.Common.AssociateControl
{
    /// <summary>
    /// A lookup as a grid column's editor (ColumnEdit): each cell editor it makes works through
    /// BaseAssociate, and the cell takes the picked row's value.
    /// </summary>
    public class GridAssociate : RepositoryItemTextEdit
    {
        private readonly AssociateBase baseAssociate;

        /// <param name="system">The module code ("QSM").</param>
        /// <param name="key">The lookup's name (gdCTFTypeCode, gdGoodsName ...).</param>
        /// <param name="conditions">Conditions to start with, or null.</param>
        public GridAssociate(string system, string key, IAssociateLANVELINManager manager, AssociateModeEnum mode, IDictionary<string, string> conditions)
        {
            baseAssociate = new AssociateBase(key, manager, mode, conditions, false, CreateEditor);
        }

        public AssociateBase BaseAssociate
        {
            get { return baseAssociate; }
        }

        public IDictionary<string, string> CurrentConditions
        {
            get { return baseAssociate.CurrentConditions; }
        }

        public override BaseEdit CreateEditor()
        {
            AssociateTextEdit edit = new AssociateTextEdit(this);
            baseAssociate.Attach(edit);
            return edit;
        }

        /// <summary>A text editor with the GridAssociate as its Properties.</summary>
        private sealed class AssociateTextEdit : TextEdit
        {
            public AssociateTextEdit(GridAssociate properties)
                : base(properties)
            {
            }
        }
    }
}
