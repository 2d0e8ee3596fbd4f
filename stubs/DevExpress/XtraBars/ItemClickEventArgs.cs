// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>The clicked item and the link it was clicked through (null for a shortcut or PerformClick on an unlinked item).</summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, LinkPersistInfo link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public LinkPersistInfo Link { get; }
    }
}
