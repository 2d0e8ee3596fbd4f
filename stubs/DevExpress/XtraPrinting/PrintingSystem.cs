// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    /// <summary>Placeholder of the printing engine; the forms only construct it.</summary>
    public class PrintingSystem : Component
    {
    }
}
