// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Clip shows the picture at its own size, Zoom scales it into the editor keeping its proportions.</summary>
    public enum PictureSizeMode { Clip, Zoom }
}
