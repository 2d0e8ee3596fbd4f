// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
namespace DevExpress.XtraPrinting.Control
{
    /// <summary>Placeholder of the print preview control; the forms only construct it.</summary>
    public class PrintControl : System.Windows.Forms.Control
    {
    }
}
