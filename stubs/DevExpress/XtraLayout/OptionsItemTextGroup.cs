// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    public class OptionsItemTextGroup
    {
        public int TextToControlDistance { get; set; }
    }
}
