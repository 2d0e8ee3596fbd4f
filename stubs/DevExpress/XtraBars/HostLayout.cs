// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// When a manager (bars, docking) lays itself out on its host form or user control: at EndInit,
    /// or, without one, when the host's handle is made, or at once when the host is set after that.
    /// </summary>
    internal sealed class HostLayout
    {
        private readonly Action arrange;
        private Control host;
        private bool initializing;
        private bool arranged;

        public HostLayout(Action arrange)
        {
            this.arrange = arrange;
        }

        public Control Host
        {
            get { return host; }
            set
            {
                if (host != null)
                {
                    host.HandleCreated -= OnHostHandleCreated;
                }
                host = value;
                if (host != null)
                {
                    host.HandleCreated += OnHostHandleCreated;
                    if (!initializing && host.IsHandleCreated)
                    {
                        Arrange();
                    }
                }
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            if (host != null)
            {
                Arrange();
            }
        }

        private void OnHostHandleCreated(object sender, EventArgs e)
        {
            if (!arranged && !initializing)
            {
                Arrange();
            }
        }

        private void Arrange()
        {
            arranged = true;
            arrange();
        }
    }
}
