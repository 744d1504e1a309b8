using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using OfficeOpenXml;

namespace DORVOLIO.Services
{
    /// <summary>
    /// Finishing steps for an exported .xlsx: sheet name, header/footer and row heights, printing (a spool stand-in) and PDF.
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// Renames the first sheet (when sheetName is given), writes the footer parts (left, centre, right) and the
        /// header into its print footer/header, and lets Excel size the rows from autoFitStartRow on.
        /// </summary>
        public static void UpdateSheetNameAndFooter(string file, List<string> footer, string sheetName, string header, int autoFitStartRow)
        {
            using var package = new ExcelPackage(new FileInfo(file));
            var sheet = package.Workbook.Worksheets.First();
            if (!string.IsNullOrEmpty(sheetName)) sheet.Name = sheetName;
            if (footer?.Count > 0) sheet.HeaderFooter.OddFooter.LeftAlignedText = footer[0];
            if (footer?.Count > 1) sheet.HeaderFooter.OddFooter.CenteredText = footer[1];
            if (footer?.Count > 2) sheet.HeaderFooter.OddFooter.RightAlignedText = footer[2];
            if (!string.IsNullOrEmpty(header)) sheet.HeaderFooter.OddHeader.CenteredText = header;
            if (sheet.Dimension != null)
                for (int row = Math.Max(autoFitStartRow, 1); row <= sheet.Dimension.End.Row; row++)
                    sheet.Row(row).CustomHeight = false;
            package.Save();
        }

        /// <summary>
        /// Sends the file to the named A4 printer. Stand-in for the printer (a device), as for the receipt printers:
        /// the document is spooled as a copy under printer/ and a line "[printer] file" is added to printer/a4.txt.
        /// Returns true when spooled.
        /// </summary>
        public static bool Print(string file, string printer)
        {
            Directory.CreateDirectory("printer");
            File.Copy(file, Path.Combine("printer", Path.GetFileName(file)), true);
            File.AppendAllText(Path.Combine("printer", "a4.txt"), "[" + printer + "] " + Path.GetFileName(file) + "\r\n");
            return true;
        }

        /// <summary>
        /// Converts the file to a PDF beside it with LibreOffice; returns the PDF's path, or the error text.
        /// </summary>
        public static string SaveToPdf(string file)
        {
            try
            {
                var pdf = Path.ChangeExtension(file, "pdf");
                using var process = Process.Start(new ProcessStartInfo("soffice", $"--headless --convert-to pdf --outdir \"{Path.GetDirectoryName(Path.GetFullPath(file))}\" \"{file}\"") { UseShellExecute = false, CreateNoWindow = true });
                process.WaitForExit();
                return File.Exists(pdf) ? pdf : "无法转换为PDF: " + file;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
