// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>The template card of a LayoutView: the items it shows, in order.</summary>
    public class LayoutViewCard : BaseLayoutItem
    {
        private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        private readonly OptionsItemTextGroup optionsItemText = new OptionsItemTextGroup();

        public List<BaseLayoutItem> Items { get { return items; } }
        public OptionsItemTextGroup OptionsItemText { get { return optionsItemText; } }
        public bool GroupBordersVisible { get; set; }
        public GroupElementLocation ExpandButtonLocation { get; set; }
    }
}
