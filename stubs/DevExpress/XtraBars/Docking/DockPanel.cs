// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public enum DockVisibility
    {
        Visible,
        /// <summary>
        /// DevExpress also has an AutoHide value that collapses a panel to a tab on the container's
        /// edge; this stub offers only Visible and Hidden.
        /// </summary>
        Hidden
    }

    /// <summary>
    /// A dock panel: a root panel docks at its side of the container; a Tabbed panel shows its child
    /// panels as the pages of a TabControl (ActiveChild is the selected page). Hide() takes a panel
    /// out of sight and into the manager's HiddenPanels; Show() puts it back where it was (a panel
    /// the designer made hidden goes into its SavedParent at SavedIndex) and activates it.
    /// </summary>
    public class DockPanel : Panel
    {
        private readonly List<DockPanel> children = new List<DockPanel>();
        private DockingStyle dock = DockingStyle.Float;
        private DockManager manager;
        private DockPanel parentPanel;
        private DockPanel activeChild;
        private TabControl tabs;
        private TabPage page;
        private bool tabbed;
        private bool hidden;
        private bool arranged;
        private bool updatingTabs;

        public Guid ID { get; set; }
        public bool FloatVertical { get; set; }
        public DockPanel SavedParent { get; set; }
        public int SavedIndex { get; set; }
        public DockingStyle SavedDock { get; set; }
        public bool SavedTabbed { get; set; }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                base.Dock = ToDockStyle(value);
            }
        }

        public bool Tabbed
        {
            get { return tabbed; }
            set
            {
                tabbed = value;
                RefreshLayout();
            }
        }

        public DockPanel ActiveChild
        {
            get
            {
                if (tabs != null && tabs.SelectedTab != null)
                {
                    DockPanel selected = children.FirstOrDefault(c => c.page == tabs.SelectedTab);
                    if (selected != null)
                    {
                        return selected;
                    }
                }
                return activeChild;
            }
            set
            {
                activeChild = value;
                if (tabs != null && value != null && value.page != null && tabs.TabPages.Contains(value.page))
                {
                    tabs.SelectedTab = value.page;
                }
            }
        }

        public DockVisibility Visibility
        {
            get { return hidden ? DockVisibility.Hidden : DockVisibility.Visible; }
            set
            {
                if (value == DockVisibility.Hidden)
                {
                    Hide();
                }
                else
                {
                    Show();
                }
            }
        }

        public ControlContainer ControlContainer
        {
            get { return Controls.OfType<ControlContainer>().FirstOrDefault(); }
        }

        /// <summary>Shows the panel (back where it was, if hidden) and makes it the active one.</summary>
        public new void Show()
        {
            if (hidden)
            {
                hidden = false;
                manager?.HiddenPanels.Remove(this);
                if (parentPanel == null && SavedParent != null)
                {
                    parentPanel = SavedParent;
                    if (!parentPanel.children.Contains(this))
                    {
                        parentPanel.children.Insert(Math.Max(0, Math.Min(SavedIndex, parentPanel.children.Count)), this);
                    }
                    base.Dock = DockStyle.Fill;
                }
                if (parentPanel != null)
                {
                    parentPanel.RefreshLayout();
                }
            }
            if (parentPanel == null)
            {
                Visible = true;
            }
            else
            {
                if (parentPanel.hidden)
                {
                    parentPanel.Show();
                }
                parentPanel.ActiveChild = this;
            }
            manager?.SetActivePanel(this);
        }

        /// <summary>Takes the panel out of sight and into the manager's HiddenPanels.</summary>
        public new void Hide()
        {
            if (!hidden)
            {
                hidden = true;
                if (parentPanel != null)
                {
                    SavedParent = parentPanel;
                    SavedIndex = parentPanel.children.IndexOf(this);
                    SavedTabbed = parentPanel.tabbed;
                    SavedDock = dock;
                    if (parentPanel.activeChild == this)
                    {
                        parentPanel.activeChild = null;
                    }
                    parentPanel.RefreshLayout();
                }
                else
                {
                    Visible = false;
                }
            }
            if (manager != null)
            {
                if (!manager.HiddenPanels.Contains(this))
                {
                    manager.HiddenPanels.Add(this);
                }
                if (manager.ActivePanel == this)
                {
                    manager.SetActivePanel(null);
                }
            }
        }

        /// <summary>Links the panel and its children to the manager and builds their layout.</summary>
        internal void Attach(DockManager owner)
        {
            manager = owner;
            arranged = true;
            foreach (DockPanel child in children)
            {
                child.Attach(owner);
            }
            RefreshLayout();
        }

        internal void CollectPanels(List<DockPanel> all)
        {
            if (!all.Contains(this))
            {
                all.Add(this);
            }
            foreach (DockPanel child in children)
            {
                child.CollectPanels(all);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            DockPanel child = e.Control as DockPanel;
            if (child != null && !children.Contains(child))
            {
                children.Add(child);
                child.parentPanel = this;
                if (arranged)
                {
                    child.Attach(manager);
                    RefreshLayout();
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (page != null)
            {
                page.Text = Text;
            }
        }

        /// <summary>Puts the shown children in tabs (Tabbed) or straight in the panel, and hides the hidden ones.</summary>
        private void RefreshLayout()
        {
            if (!arranged)
            {
                return;
            }
            if (tabbed)
            {
                if (tabs == null)
                {
                    tabs = new TabControl();
                    tabs.Dock = DockStyle.Fill;
                    tabs.SelectedIndexChanged += OnSelectedTabChanged;
                    Controls.Add(tabs);
                }
                List<TabPage> wanted = children.Where(c => !c.hidden).Select(c => c.GetPage()).ToList();
                if (!tabs.TabPages.Cast<TabPage>().SequenceEqual(wanted))
                {
                    updatingTabs = true;
                    tabs.TabPages.Clear();
                    foreach (TabPage tabPage in wanted)
                    {
                        tabs.TabPages.Add(tabPage);
                    }
                    updatingTabs = false;
                }
                if (activeChild == null || activeChild.hidden)
                {
                    activeChild = children.FirstOrDefault(c => !c.hidden);
                }
                if (activeChild != null)
                {
                    tabs.SelectedTab = activeChild.page;
                }
            }
            else
            {
                foreach (DockPanel child in children)
                {
                    if (!child.hidden && child.Parent != this)
                    {
                        Controls.Add(child);
                    }
                    child.Visible = !child.hidden;
                }
            }
        }

        private TabPage GetPage()
        {
            if (page == null)
            {
                page = new TabPage(Text);
            }
            if (Parent != page)
            {
                page.Controls.Add(this);
            }
            base.Dock = DockStyle.Fill;
            Visible = true;
            return page;
        }

        private void OnSelectedTabChanged(object sender, EventArgs e)
        {
            if (updatingTabs || tabs.SelectedTab == null)
            {
                return;
            }
            DockPanel selected = children.FirstOrDefault(c => c.page == tabs.SelectedTab);
            if (selected != null)
            {
                activeChild = selected;
                manager?.SetActivePanel(selected);
            }
        }

        private static DockStyle ToDockStyle(DockingStyle style)
        {
            switch (style)
            {
                case DockingStyle.Top: return DockStyle.Top;
                case DockingStyle.Bottom: return DockStyle.Bottom;
                case DockingStyle.Left: return DockStyle.Left;
                case DockingStyle.Right: return DockStyle.Right;
                case DockingStyle.Fill: return DockStyle.Fill;
                // Float becomes DockStyle.None, so a floating panel stays inside its container at
                // its own Location; DevExpress moves a floating panel into a separate window.
                default: return DockStyle.None;
            }
        }
    }
}
