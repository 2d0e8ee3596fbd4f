// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }

    /// <summary>
    /// The input mask of a text editor. With MaskType.RegEx a typed character is let in only when
    /// the resulting text matches EditMask as a whole (enough for masks such as \d+).
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public bool ShowPlaceHolders { get; set; } = true;
    }
}
