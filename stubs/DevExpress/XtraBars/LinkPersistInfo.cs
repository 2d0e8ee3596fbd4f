// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>Which of a link's own settings override its item's.</summary>
    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        PaintStyle = 1,
        Width = 2
    }

    /// <summary>
    /// One link of an item on a bar or in a sub-menu: its place, a separator before it (BeginGroup),
    /// whether it is shown, and the settings it overrides (UserDefines: PaintStyle, Width).
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = true;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, bool visible, BarItem item, bool beginGroup)
            : this(item, beginGroup)
        {
            UserDefines = userDefines;
            Visible = visible;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefines = userDefines;
            PaintStyle = paintStyle;
        }

        /// <summary>The caption and unusedFlag are not used by the stand-in.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup,
            bool visible, bool unusedFlag, int width)
            : this(item, beginGroup)
        {
            UserDefines = userDefines;
            Visible = visible;
            Width = width;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup,
            bool visible, bool unusedFlag, int width, object unusedValue, BarItemPaintStyle paintStyle)
            : this(userDefines, item, caption, beginGroup, visible, unusedFlag, width)
        {
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; }
        public BarLinkUserDefines UserDefines { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; }
        public int Width { get; }
        public BarItemPaintStyle PaintStyle { get; }

        /// <summary>The tool strip item built for this link, and the separator before it.</summary>
        internal ToolStripItem View { get; set; }
        internal ToolStripSeparator Separator { get; set; }
        internal bool InMenu { get; set; }
    }
}
