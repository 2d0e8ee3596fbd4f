// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows its MainView over DataSource (a BindingSource, a DataTable or an IList). The view
    /// renders through a DataGridView that fills the control, with a footer panel under it.
    /// Between BeginInit and EndInit nothing is bound; EndInit shows the MainView.
    /// </summary>
    public partial class GridControl : Control, ISupportInitialize
    {
        /// <summary>The handle of "no row".</summary>
        public const int InvalidRowHandle = -999999;

        private readonly GridHost grid = new GridHost();
        private readonly Panel footer = new Panel();
        private readonly List<BaseView> viewCollection = new List<BaseView>();
        private readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
        private object dataSource;
        private BaseView mainView;
        private BaseView shownView;
        private bool initializing;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            footer.Dock = DockStyle.Bottom;
            footer.Height = 22;
            footer.Visible = false;
            Controls.Add(grid);
            Controls.Add(footer);
            grid.MouseDown += OnGridMouseDown;
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                ShowMainView();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                {
                    return;
                }
                mainView = value;
                if (value != null)
                {
                    if (!viewCollection.Contains(value))
                    {
                        viewCollection.Add(value);
                    }
                    value.GridControl = this;
                }
                ShowMainView();
            }
        }

        public List<BaseView> ViewCollection { get { return viewCollection; } }
        public List<RepositoryItem> RepositoryItems { get { return repositoryItems; } }

        internal GridHost Grid { get { return grid; } }
        internal Panel Footer { get { return footer; } }
        internal bool IsInitializing { get { return initializing; } }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            ShowMainView();
        }

        /// <summary>A view's GridControl was set to this grid: show it if it is the MainView.</summary>
        internal void OnViewGridControlSet(BaseView view)
        {
            if (view == mainView && shownView != view)
            {
                ShowMainView();
            }
        }

        private void ShowMainView()
        {
            if (initializing)
            {
                return;
            }
            if (shownView != mainView)
            {
                shownView?.Detach();
                shownView = mainView;
            }
            shownView?.Attach(this);
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            grid.ContextMenuStrip = ContextMenuStrip;
        }

        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(ToGridControl(e));
        }

        /// <summary>Mouse arguments of the DataGridView moved to this control's coordinates.</summary>
        internal MouseEventArgs ToGridControl(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + grid.Left, e.Y + grid.Top, e.Delta);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                shownView?.Detach();
                shownView = null;
            }
            base.Dispose(disposing);
        }
    }
}
