// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    /// <summary>Where a bar docks (the stand-in docks every bar at the top).</summary>
    public enum BarDockStyle
    {
        Top
    }

    /// <summary>Settings of a bar that only style it.</summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    /// <summary>A tool bar: its manager shows it as a ToolStrip docked at the top of the form, with one item per link.</summary>
    public class Bar
    {
        private readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();
        private readonly BarOptions optionsBar = new BarOptions();

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public List<LinkPersistInfo> LinksPersistInfo { get { return linksPersistInfo; } }
        public BarOptions OptionsBar { get { return optionsBar; } }
    }
}
