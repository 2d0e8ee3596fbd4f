// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// An editor on a bar: each link hosts an editor made by Edit.CreateEditor(), so the repository
    /// item's events fire with that editor as sender. EditValue follows the editor; a value set
    /// from code is passed to the editors already built.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private readonly List<BaseEdit> editors = new List<BaseEdit>();
        private object editValue;

        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                foreach (BaseEdit editor in editors)
                {
                    editor.EditValue = value;
                }
            }
        }

        internal override void ClearLinks()
        {
            base.ClearLinks();
            editors.Clear();
        }

        internal override ToolStripItem CreateView(LinkPersistInfo link, bool inMenu)
        {
            if (Edit == null)
            {
                return new ToolStripLabel();
            }
            BaseEdit editor = Edit.CreateEditor();
            editors.Add(editor);
            editor.EditValueChanged += (s, e) => editValue = editor.EditValue;
            int width = (link.UserDefines & BarLinkUserDefines.Width) != 0 && link.Width > 0 ? link.Width : 100;
            ToolStripControlHost host = new ToolStripControlHost(editor);
            host.AutoSize = false;
            host.Size = new System.Drawing.Size(width, 22);
            return host;
        }
    }
}
