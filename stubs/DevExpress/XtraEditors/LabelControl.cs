// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A label that sizes itself to its text at once (before it has a window); Appearance.ForeColor colours it.</summary>
    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
        }

        public AppearanceObject Appearance { get { return appearance; } }

        public override Color ForeColor
        {
            get { return appearance.ForeColor.IsEmpty ? base.ForeColor : appearance.ForeColor; }
            set { base.ForeColor = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (AutoSize)
            {
                Size = PreferredSize;
            }
        }
    }
}
