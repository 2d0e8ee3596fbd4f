// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel with its Text as a caption band at the top; docked children fill the space below it.</summary>
    public class GroupControl : PanelControl
    {
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Padding = new Padding(0, CaptionHeight, 0, 0);
        }

        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }

        private int CaptionHeight { get { return Font.Height + 6; } }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Padding = new Padding(0, CaptionHeight, 0, 0);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var band = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, band);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            switch (appearanceCaption.TextOptions.HAlignment)
            {
                case HorzAlignment.Center:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
                case HorzAlignment.Far:
                    flags |= TextFormatFlags.Right;
                    break;
            }
            band.Inflate(-4, 0);
            // Only AppearanceCaption's horizontal alignment is used here, with the panel's own
            // Font and ForeColor; DevExpress also draws the caption with AppearanceCaption's font
            // and colors.
            TextRenderer.DrawText(e.Graphics, Text, Font, band, ForeColor, flags);
        }
    }
}
