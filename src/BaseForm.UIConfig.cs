using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace LANVELIN.WinClient
{
    public partial class BaseForm
    {
        /// <summary>
        /// The grids' column layouts of the screens, kept in the XML file named by the appSetting
        /// "LayoutFile" (relative to the current directory, like the database): per form, layout name
        /// and grid, each column's visibility, position and width.
        /// </summary>
        public static class UIConfig
        {
            /// <summary>
            /// Gives the form's grids the column layout saved for them under layoutName (null: the
            /// form's own); columns the layout does not name, and grids without columns yet, stay as
            /// they are.
            /// </summary>
            public static void LoadContrlLayout(Form form, string layoutName)
            {
                XDocument document = Read();
                foreach (XElement layout in document.Root.Elements("layout").Where(e => Matches(e, form, layoutName)))
                {
                    GridControl grid = FindGrid(form, (string)layout.Attribute("grid"));
                    GridView view = grid == null ? null : grid.MainView as GridView;
                    if (view == null)
                    {
                        continue;
                    }
                    int index = 0;
                    foreach (XElement saved in layout.Elements("column").OrderBy(e => (int)e.Attribute("index")))
                    {
                        GridColumn column = view.Columns[(string)saved.Attribute("field")];
                        if (column == null)
                        {
                            continue;
                        }
                        column.Width = (int)saved.Attribute("width");
                        if ((bool)saved.Attribute("visible"))
                        {
                            column.VisibleIndex = index++;
                        }
                        else
                        {
                            column.Visible = false;
                        }
                    }
                }
            }

            /// <summary>
            /// Saves the column layout of the form's grid under layoutName (null: the form's own); a
            /// grid without columns keeps the layout saved before.
            /// </summary>
            public static void SaveContrlLayout(Form form, string layoutName, GridControl grid)
            {
                GridView view = grid.MainView as GridView;
                if (view == null || view.Columns.Count == 0)
                {
                    return;
                }
                XDocument document = Read();
                document.Root.Elements("layout").Where(e => Matches(e, form, layoutName) && (string)e.Attribute("grid") == grid.Name).Remove();
                XElement layout = new XElement("layout",
                    new XAttribute("form", form.Name), new XAttribute("name", layoutName ?? ""), new XAttribute("grid", grid.Name));
                List<GridColumn> columns = view.Columns.OrderBy(c => c.Visible ? c.VisibleIndex : int.MaxValue).ToList();
                for (int i = 0; i < columns.Count; i++)
                {
                    layout.Add(new XElement("column", new XAttribute("field", columns[i].FieldName), new XAttribute("visible", columns[i].Visible),
                        new XAttribute("index", i), new XAttribute("width", columns[i].Width)));
                }
                document.Root.Add(layout);
                document.Save(FilePath());
            }

            private static bool Matches(XElement layout, Form form, string layoutName)
            {
                return (string)layout.Attribute("form") == form.Name && (string)layout.Attribute("name") == (layoutName ?? "");
            }

            private static GridControl FindGrid(Control parent, string name)
            {
                foreach (Control control in parent.Controls)
                {
                    GridControl grid = control as GridControl;
                    if (grid != null && grid.Name == name)
                    {
                        return grid;
                    }
                    grid = FindGrid(control, name);
                    if (grid != null)
                    {
                        return grid;
                    }
                }
                return null;
            }

            private static XDocument Read()
            {
                string path = FilePath();
                return File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("layouts"));
            }

            private static string FilePath()
            {
                string value = ConfigurationManager.AppSettings["LayoutFile"];
                if (string.IsNullOrEmpty(value))
                {
                    throw new ConfigurationErrorsException("The appSetting \"LayoutFile\" is not set.");
                }
                return Path.GetFullPath(value);
            }
        }
    }
}
