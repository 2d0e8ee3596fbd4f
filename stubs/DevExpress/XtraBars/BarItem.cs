// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionGlyph
    }

    public enum BarItemVisibility
    {
        Always,
        Never
    }

    /// <summary>
    /// A command of a BarManager, shown through its links on bars and sub-menus. Caption, image,
    /// Enabled and Visibility apply at once to every tool strip item built for its links.
    /// </summary>
    public abstract class BarItem : Component
    {
        private readonly List<LinkPersistInfo> links = new List<LinkPersistInfo>();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private int imageIndex = -1;
        private BarItemPaintStyle paintStyle = BarItemPaintStyle.Standard;

        public string Name { get; set; }
        public int Id { get; set; }
        public BarShortcut ItemShortcut { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateViews(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateViews(); }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; UpdateViews(); }
        }

        public BarItemPaintStyle PaintStyle
        {
            get { return paintStyle; }
            set { paintStyle = value; UpdateViews(); }
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>The manager that built this item's links; it serves the images.</summary>
        internal BarManager Manager { get; set; }

        /// <summary>Clicks the item as the user would: nothing happens while it is disabled.</summary>
        public void PerformClick()
        {
            OnLinkClick(links.Count > 0 ? links[0] : null);
        }

        internal void OnLinkClick(LinkPersistInfo link)
        {
            if (!enabled)
            {
                return;
            }
            OnClicking();
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Runs before ItemClick (a check button toggles here).</summary>
        internal virtual void OnClicking()
        {
        }

        /// <summary>Makes the tool strip item that shows this item through a link.</summary>
        internal virtual ToolStripItem CreateView(LinkPersistInfo link, bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => OnLinkClick(link);
            return view;
        }

        internal void AddLink(LinkPersistInfo link)
        {
            links.Add(link);
            UpdateView(link);
        }

        internal virtual void ClearLinks()
        {
            links.Clear();
        }

        internal void UpdateViews()
        {
            foreach (LinkPersistInfo link in links)
            {
                UpdateView(link);
            }
        }

        /// <summary>Applies the item's state to one built link.</summary>
        internal virtual void UpdateView(LinkPersistInfo link)
        {
            ToolStripItem view = link.View;
            if (view == null)
            {
                return;
            }
            bool shown = link.Visible && visibility != BarItemVisibility.Never;
            view.Available = shown;
            if (link.Separator != null)
            {
                link.Separator.Available = shown;
            }
            view.Enabled = enabled;
            if (view is ToolStripControlHost)
            {
                return;
            }
            Image image = Manager != null && Manager.Images != null ? Manager.Images[imageIndex] : null;
            BarItemPaintStyle style = (link.UserDefines & BarLinkUserDefines.PaintStyle) != 0 ? link.PaintStyle : paintStyle;
            view.Text = caption;
            view.ToolTipText = caption;
            view.Image = image;
            if (image == null || (style == BarItemPaintStyle.Caption && !link.InMenu))
            {
                view.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else if (style == BarItemPaintStyle.Standard && !link.InMenu)
            {
                view.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }
            else
            {
                view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }
    }
}
