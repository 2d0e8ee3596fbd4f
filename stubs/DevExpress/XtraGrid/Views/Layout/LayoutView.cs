// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>
    /// A view of cards. The stand-in shows each card as a row of its visible fields: a column is
    /// shown when its LayoutViewField is an item of the TemplateCard and not among HiddenItems,
    /// in the order of the card's items. Rows are tall enough to show a picture field; a column
    /// takes the width of its field unless Width was set.
    /// </summary>
    public class LayoutView : ColumnView
    {
        private readonly List<BaseLayoutItem> hiddenItems = new List<BaseLayoutItem>();
        private readonly LayoutViewOptionsView optionsView = new LayoutViewOptionsView();
        private readonly LayoutViewOptionsItemText optionsItemText = new LayoutViewOptionsItemText();
        private readonly LayoutViewOptionsMultiRecordMode optionsMultiRecordMode = new LayoutViewOptionsMultiRecordMode();
        private readonly LayoutViewOptionsCustomization optionsCustomization = new LayoutViewOptionsCustomization();
        private LayoutViewCard templateCard;

        public LayoutViewCard TemplateCard
        {
            get { return templateCard; }
            set
            {
                templateCard = value;
                OnColumnsLayoutChanged();
            }
        }

        public List<BaseLayoutItem> HiddenItems { get { return hiddenItems; } }
        public LayoutViewOptionsView OptionsView { get { return optionsView; } }
        public LayoutViewOptionsItemText OptionsItemText { get { return optionsItemText; } }
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get { return optionsMultiRecordMode; } }
        public LayoutViewOptionsCustomization OptionsCustomization { get { return optionsCustomization; } }
        public Size CardMinSize { get; set; }
        public string CardCaptionFormat { get; set; }
        public int DetailHeight { get; set; }

        public LayoutViewHitInfo CalcHitInfo(Point pt)
        {
            int handle;
            GridColumn column;
            HitTest(pt, out handle, out column);
            return new LayoutViewHitInfo(handle, column);
        }

        public LayoutViewHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        internal override List<GridColumn> GetShownColumns()
        {
            if (templateCard == null)
            {
                return base.GetShownColumns();
            }
            List<GridColumn> shown = new List<GridColumn>();
            foreach (BaseLayoutItem item in templateCard.Items)
            {
                LayoutViewField field = item as LayoutViewField;
                if (field != null && field.Column != null && Columns.Contains(field.Column)
                    && !hiddenItems.Contains(field) && !shown.Contains(field.Column))
                {
                    shown.Add(field.Column);
                }
            }
            return shown;
        }

        internal override bool IsColumnShown(GridColumn column)
        {
            return IsInitializing || templateCard == null ? base.IsColumnShown(column) : GetShownColumns().Contains(column);
        }

        internal override int GetColumnVisibleIndex(GridColumn column)
        {
            return IsInitializing || templateCard == null ? base.GetColumnVisibleIndex(column) : GetShownColumns().IndexOf(column);
        }

        internal override void SetColumnVisibleIndex(GridColumn column, int index)
        {
            if (IsInitializing || FieldOf(column) == null)
            {
                base.SetColumnVisibleIndex(column, index);
                return;
            }
            SetColumnVisible(column, index >= 0);
        }

        /// <summary>At run time, showing a column takes its field out of HiddenItems (onto the card); hiding puts it there.</summary>
        internal override void SetColumnVisible(GridColumn column, bool visible)
        {
            LayoutViewField field = FieldOf(column);
            if (IsInitializing || field == null)
            {
                base.SetColumnVisible(column, visible);
                return;
            }
            if (visible)
            {
                hiddenItems.Remove(field);
                if (!templateCard.Items.Contains(field))
                {
                    templateCard.Items.Add(field);
                }
            }
            else if (!hiddenItems.Contains(field))
            {
                hiddenItems.Add(field);
            }
            OnColumnsLayoutChanged();
        }

        /// <summary>
        /// In this stub a card is one grid row, so the row's height follows its tallest field. A
        /// picture field counts as its field height kept within 80 to 160 pixels, and any other
        /// field as at most 40. DevExpress instead draws each field inside a card at its own size.
        /// </summary>
        internal override int GetRowHeight()
        {
            int height = base.GetRowHeight();
            foreach (GridColumn column in GetShownColumns())
            {
                LayoutViewField field = (column as LayoutViewColumn)?.LayoutViewField;
                int fieldHeight = field != null ? field.Size.Height : 0;
                if (IsPictureType(GetFieldTypeFromProperties(column)))
                {
                    height = Math.Max(height, Math.Min(160, Math.Max(80, fieldHeight)));
                }
                else
                {
                    height = Math.Max(height, Math.Min(40, fieldHeight));
                }
            }
            return height;
        }

        /// <summary>
        /// Unless Width was set, a column takes its field's width kept within 50 to 300 pixels, and
        /// picture columns get at least 110; these are rules of this row layout, not of DevExpress
        /// cards.
        /// </summary>
        internal override int GetColumnWidth(GridColumn column)
        {
            LayoutViewField field = (column as LayoutViewColumn)?.LayoutViewField;
            int width = column.WidthSet || field == null ? column.Width : Math.Min(300, Math.Max(50, field.Size.Width));
            return IsPictureType(GetFieldTypeFromProperties(column)) ? Math.Max(width, 110) : width;
        }

        private LayoutViewField FieldOf(GridColumn column)
        {
            return templateCard != null ? (column as LayoutViewColumn)?.LayoutViewField : null;
        }
    }
}
