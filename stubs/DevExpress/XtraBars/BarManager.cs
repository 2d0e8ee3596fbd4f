// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Owns the bar items and bars of a form. At EndInit (or, without one, when the form's handle is
    /// made) it builds one ToolStrip per bar, docked outside the form's own controls, and it clicks an
    /// item when its ItemShortcut is pressed anywhere in the form.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<Bar> bars = new List<Bar>();
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        private readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
        private readonly List<ToolStrip> strips = new List<ToolStrip>();
        private readonly HostLayout layout;
        private Form keyForm;

        public BarManager()
        {
            layout = new HostLayout(Build);
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Control Form
        {
            get { return layout.Host; }
            set { layout.Host = value; }
        }

        /// <summary>
        /// Images, DockManager, MainMenu, MaxItemId, DockControls and RepositoryItems are only
        /// stored in this stub and nothing here reads them, while DevExpress takes bar item glyphs
        /// from Images.
        /// </summary>
        public ImageCollection Images { get; set; }
        public DockManager DockManager { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public List<Bar> Bars { get { return bars; } }
        public List<BarItem> Items { get { return items; } }
        public List<BarDockControl> DockControls { get { return dockControls; } }
        public List<RepositoryItem> RepositoryItems { get { return repositoryItems; } }

        public void BeginInit()
        {
            layout.BeginInit();
        }

        public void EndInit()
        {
            layout.EndInit();
        }

        /// <summary>(Re)builds the tool strips of all bars on the form.</summary>
        private void Build()
        {
            Control form = layout.Host;
            foreach (ToolStrip strip in strips)
            {
                form.Controls.Remove(strip);
                strip.Dispose();
            }
            strips.Clear();
            foreach (BarItem item in items)
            {
                item.ClearLinks();
            }
            foreach (Bar bar in bars)
            {
                ClearLinks(bar.LinksPersistInfo);
            }

            form.SuspendLayout();
            // A docked control added later lies outside those added before it, so the first bar
            // (by row, then column) is added last.
            foreach (Bar bar in bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).Reverse())
            {
                ToolStrip strip = new ToolStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Text = bar.Text;
                // Every bar becomes a strip docked at the top in this stub, whereas DevExpress
                // bars can also dock at the bottom, left or right.
                strip.Dock = DockStyle.Top;
                AddLinks(strip.Items, bar.LinksPersistInfo, false);
                strips.Add(strip);
                form.Controls.Add(strip);
            }
            form.ResumeLayout(true);

            Form owner = form as Form ?? form.FindForm();
            if (owner != keyForm)
            {
                if (keyForm != null)
                {
                    keyForm.KeyDown -= OnFormKeyDown;
                }
                keyForm = owner;
                if (keyForm != null)
                {
                    keyForm.KeyPreview = true;
                    keyForm.KeyDown += OnFormKeyDown;
                }
            }
        }

        internal void AddLinks(ToolStripItemCollection target, IList<LinkPersistInfo> links, bool inMenu)
        {
            foreach (LinkPersistInfo link in links)
            {
                BarItem item = link.Item;
                if (item == null)
                {
                    continue;
                }
                item.Manager = this;
                link.InMenu = inMenu;
                link.Separator = null;
                if (link.BeginGroup && target.Count > 0)
                {
                    link.Separator = new ToolStripSeparator();
                    target.Add(link.Separator);
                }
                link.View = item.CreateView(link, inMenu);
                target.Add(link.View);
                item.AddLink(link);
            }
        }

        private static void ClearLinks(IList<LinkPersistInfo> links)
        {
            foreach (LinkPersistInfo link in links)
            {
                link.Item?.ClearLinks();
                if (link.Item is BarSubItem sub)
                {
                    ClearLinks(sub.LinksPersistInfo);
                }
            }
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            foreach (BarItem item in items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData
                    && item.Enabled && item.Visibility != BarItemVisibility.Never)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    item.PerformClick();
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && keyForm != null)
            {
                keyForm.KeyDown -= OnFormKeyDown;
                keyForm = null;
            }
            base.Dispose(disposing);
        }
    }
}
