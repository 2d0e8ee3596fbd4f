using System.Data;
using DevExpress.XtraEditors;

namespace LANVELIN.WinClient.Common.AssociateControl
{
    /// <summary>
    /// What a lookup raises Associated with: the picked row, the state and the editor the pick was made in.
    /// </summary>
    public class AssociateEventArgs
    {
        public AssociateEventArgs(DataRow currentDataRow, AssociateStateEnum currentState, BaseEdit currentEdit)
        {
            CurrentDataRow = currentDataRow;
            CurrentState = currentState;
            CurrentEdit = currentEdit;
        }

        /// <summary>The picked row of the lookup (columns Code, Name and the mode's others).</summary>
        public DataRow CurrentDataRow { get; private set; }

        public AssociateStateEnum CurrentState { get; private set; }

        /// <summary>The editor that shows the picked value.</summary>
        public BaseEdit CurrentEdit { get; private set; }
    }
}
