// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a check box; CheckedChanged is raised with the CheckEdit as sender.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;

        /// <summary>The text shown beside the box.</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; OnPropertiesChanged(); }
        }

        public CheckStyles CheckStyle { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public StyleIndeterminate NullStyle { get; set; }

        public event EventHandler CheckedChanged;

        public override BaseEdit CreateEditor()
        {
            return new CheckEdit(this);
        }

        public override string GetDisplayText(object editValue)
        {
            return CheckEdit.ToChecked(editValue) ? "√" : string.Empty;
        }

        internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }
    }
}
