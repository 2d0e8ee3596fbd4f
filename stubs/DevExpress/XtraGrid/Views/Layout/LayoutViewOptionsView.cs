// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { Row, Column }

    public enum LayoutCardArrangeRule { AllowPartialCards }

    public enum CardsAlignment { Near }

    /// <summary>Card display settings; the stand-in shows cards as rows whatever they say.</summary>
    public class LayoutViewOptionsView
    {
        public LayoutViewMode ViewMode { get; set; }
        public LayoutCardArrangeRule CardArrangeRule { get; set; }
        public CardsAlignment CardsAlignment { get; set; }
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowCardFieldBorders { get; set; }
        public bool ShowCardLines { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public bool AllowHotTrackFields { get; set; } = true;
    }
}
