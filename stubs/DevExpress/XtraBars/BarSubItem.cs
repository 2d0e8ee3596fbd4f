// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A drop-down (on a bar) or a sub-menu (in a menu) holding its own links.</summary>
    public class BarSubItem : BarItem
    {
        private readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();

        public List<LinkPersistInfo> LinksPersistInfo { get { return linksPersistInfo; } }

        internal override ToolStripItem CreateView(LinkPersistInfo link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.Click += (s, e) => OnLinkClick(link);
            Manager.AddLinks(view.DropDownItems, linksPersistInfo, true);
            return view;
        }
    }
}
