// Stand-in for the DevExpress WinForms controls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// The printer: each page of a job becomes a PNG file in the folder named by the appSetting
    /// "PrinterFolder" (relative to the current directory), named by the job's time and page number.
    /// </summary>
    internal static class PrinterStandIn
    {
        public static void Print(BrickDocument document)
        {
            string folder = ConfigurationManager.AppSettings["PrinterFolder"];
            if (string.IsNullOrEmpty(folder))
            {
                throw new ConfigurationErrorsException("The appSetting \"PrinterFolder\" is not set.");
            }
            folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(folder);
            string job = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture);
            List<Bitmap> pages = document.RenderPages();
            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].Save(Path.Combine(folder, job + "-" + (i + 1) + ".png"), ImageFormat.Png);
                pages[i].Dispose();
            }
        }
    }
}
