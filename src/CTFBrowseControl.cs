/*
 * User control with two tabbed, read-only grids of CTFInfo rows.
 */
using System.Windows.Forms;

namespace LANVELIN.WinClient
{
    public partial class CTFBrowseControl : UserControl
    {
        public CTFBrowseControl()
        {
            // Creates bsGoods and bsSuppiers, so their data can be set only after this.
            InitializeComponent();
        }

    }
}
