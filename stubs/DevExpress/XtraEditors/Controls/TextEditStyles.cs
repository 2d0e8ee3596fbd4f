// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Standard: the text can be typed; DisableTextEditor and HideTextEditor: pick from the list only.</summary>
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
}
