// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>A view of cards; the stand-in shows each card as a row of its visible columns, tall enough for a picture.</summary>
    public class CardView : ColumnView
    {
        public int FocusedCardTopFieldIndex { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }

        internal override int GetRowHeight()
        {
            int height = base.GetRowHeight();
            foreach (GridColumn column in GetShownColumns())
            {
                if (IsPictureType(GetFieldTypeFromProperties(column)))
                {
                    height = Math.Max(height, 100);
                }
            }
            return height;
        }

        internal override int GetColumnWidth(GridColumn column)
        {
            return IsPictureType(GetFieldTypeFromProperties(column)) ? Math.Max(column.Width, 110) : column.Width;
        }
    }
}
