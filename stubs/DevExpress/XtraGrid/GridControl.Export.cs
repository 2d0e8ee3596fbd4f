// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    // Export of the MainView: the captions of the shown columns, then the display texts of the rows.
    public partial class GridControl
    {
        /// <summary>Writes a tab-separated text file (UTF-8).</summary>
        public void ExportToText(string filePath)
        {
            StringBuilder text = new StringBuilder();
            foreach (string[] row in GetExportRows())
            {
                text.Append(string.Join("\t", row)).Append("\r\n");
            }
            File.WriteAllText(filePath, text.ToString(), new UTF8Encoding(true));
        }

        /// <summary>Writes an HTML document holding one table.</summary>
        public void ExportToHtml(string filePath)
        {
            StringBuilder html = new StringBuilder();
            html.Append("<html>\r\n<head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><title>")
                .Append(HtmlText(Name)).Append("</title></head>\r\n<body>\r\n<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">\r\n");
            bool header = true;
            foreach (string[] row in GetExportRows())
            {
                html.Append("<tr>");
                foreach (string cell in row)
                {
                    string tag = header ? "th" : "td";
                    html.Append('<').Append(tag).Append('>').Append(HtmlText(cell)).Append("</").Append(tag).Append('>');
                }
                html.Append("</tr>\r\n");
                header = false;
            }
            html.Append("</table>\r\n</body>\r\n</html>\r\n");
            File.WriteAllText(filePath, html.ToString(), new UTF8Encoding(true));
        }

        /// <summary>Writes an Excel workbook in the SpreadsheetML 2003 format, one worksheet, texts only.</summary>
        public void ExportToXls(string filePath)
        {
            // Unlike DevExpress, whose ExportToXls writes a binary XLS workbook with typed,
            // formatted cells, this stub writes SpreadsheetML XML text in which every cell is a
            // string holding its display text.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            using (XmlWriter writer = XmlWriter.Create(filePath, settings))
            {
                writer.WriteStartDocument();
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement(string.Empty, "Workbook", ss);
                writer.WriteAttributeString("xmlns", "ss", null, ss);
                writer.WriteStartElement(string.Empty, "Worksheet", ss);
                writer.WriteAttributeString("ss", "Name", ss, "Sheet1");
                writer.WriteStartElement(string.Empty, "Table", ss);
                foreach (string[] row in GetExportRows())
                {
                    writer.WriteStartElement(string.Empty, "Row", ss);
                    foreach (string cell in row)
                    {
                        writer.WriteStartElement(string.Empty, "Cell", ss);
                        writer.WriteStartElement(string.Empty, "Data", ss);
                        writer.WriteAttributeString("ss", "Type", ss, "String");
                        writer.WriteString(cell);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }

        private static string HtmlText(string text)
        {
            return (text ?? string.Empty).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        private List<string[]> GetExportRows()
        {
            ColumnView view = mainView as ColumnView;
            return view != null ? view.GetExportRows() : new List<string[]> { new string[0] };
        }
    }
}
