// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Prints a GridControl into a PrintingSystem: its MainView's shown columns with their captions,
    /// the rows' display texts and, when the footer is shown, the summaries, in bordered cells.
    /// </summary>
    public class PrintableComponentLink
    {
        private readonly PrintingSystem system;

        public PrintableComponentLink(PrintingSystem system)
        {
            this.system = system;
        }

        /// <summary>The GridControl to print.</summary>
        public object Component { get; set; }

        /// <summary>Builds the printing system's document from the grid as it is now.</summary>
        public void CreateDocument()
        {
            system.Begin();
            ColumnView view = ((GridControl)Component).MainView as ColumnView;
            if (view != null)
            {
                List<GridColumn> columns = view.GetShownColumns();
                List<string[]> rows = view.GetExportRows();
                if (view.FooterVisible)
                {
                    string[] footer = new string[columns.Count];
                    for (int i = 0; i < columns.Count; i++)
                    {
                        footer[i] = view.GetSummaryText(columns[i]);
                    }
                    rows.Add(footer);
                }
                int height = system.Graph.Font.Height + 8;
                for (int r = 0; r < rows.Count; r++)
                {
                    int left = 0;
                    for (int i = 0; i < columns.Count && i < rows[r].Length; i++)
                    {
                        int width = System.Math.Max(30, view.GetColumnWidth(columns[i]));
                        system.Graph.DrawCell(rows[r][i], new Rectangle(left, r * height, width, height), r == 0);
                        left += width;
                    }
                }
            }
            system.End();
        }
    }
}
