// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Owns the dock panels of a form or user control. At EndInit (or, without one, when the
    /// container's handle is made) its root panels are docked on the container and tabbed panels
    /// build their tabs; hidden panels stay out of sight until shown.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        private readonly List<DockPanel> rootPanels = new List<DockPanel>();
        private readonly List<DockPanel> hiddenPanels = new List<DockPanel>();
        private readonly List<string> topZIndexControls = new List<string>();
        private readonly HostLayout layout;
        private DockPanel activePanel;

        public DockManager()
        {
            layout = new HostLayout(Arrange);
        }

        public DockManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public ContainerControl Form
        {
            get { return (ContainerControl)layout.Host; }
            set { layout.Host = value; }
        }

        public List<DockPanel> RootPanels { get { return rootPanels; } }

        /// <summary>The panels hidden now (Hide moves a panel here, Show takes it out).</summary>
        public List<DockPanel> HiddenPanels { get { return hiddenPanels; } }

        public List<string> TopZIndexControls { get { return topZIndexControls; } }

        /// <summary>Every panel: the root panels with their children, and the hidden ones.</summary>
        public ReadOnlyCollection<DockPanel> Panels
        {
            get
            {
                List<DockPanel> all = new List<DockPanel>();
                foreach (DockPanel panel in rootPanels)
                {
                    panel.CollectPanels(all);
                }
                foreach (DockPanel panel in hiddenPanels)
                {
                    panel.CollectPanels(all);
                }
                return all.AsReadOnly();
            }
        }

        /// <summary>The panel last shown or activated; setting it shows the panel and selects its tab.</summary>
        public DockPanel ActivePanel
        {
            get { return activePanel; }
            set
            {
                if (value == null)
                {
                    activePanel = null;
                }
                else
                {
                    value.Show();
                }
            }
        }

        public void BeginInit()
        {
            layout.BeginInit();
        }

        public void EndInit()
        {
            layout.EndInit();
        }

        internal void SetActivePanel(DockPanel panel)
        {
            activePanel = panel;
        }

        private void Arrange()
        {
            foreach (DockPanel panel in hiddenPanels)
            {
                panel.Attach(this);
            }
            foreach (DockPanel panel in rootPanels)
            {
                panel.Attach(this);
                if (panel.Parent == null && !hiddenPanels.Contains(panel))
                {
                    Form.Controls.Add(panel);
                }
            }
        }
    }
}
