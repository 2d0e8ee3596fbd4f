// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A way of showing a GridControl's data. Only the grid's MainView is shown; its mouse and
    /// key events carry coordinates relative to the GridControl.
    /// </summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                {
                    return;
                }
                gridControl = value;
                if (value != null)
                {
                    value.OnViewGridControlSet(this);
                }
            }
        }

        /// <summary>True between BeginInit and EndInit.</summary>
        internal bool IsInitializing { get; private set; }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event KeyEventHandler KeyDown;

        public void BeginInit()
        {
            IsInitializing = true;
        }

        public void EndInit()
        {
            IsInitializing = false;
            OnEndInit();
        }

        protected virtual void OnEndInit()
        {
        }

        /// <summary>Shows the view in its GridControl (it became the MainView, or the grid's data changed).</summary>
        internal virtual void Attach(GridControl grid)
        {
        }

        /// <summary>Stops showing the view (another view became the MainView).</summary>
        internal virtual void Detach()
        {
        }

        internal void RaiseClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }
    }
}
