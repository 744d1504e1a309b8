// Stand-in for Magicodes.IE.Html: HtmlExporter writes the rows as an HTML table under the title of
// [Exporter]/[ExcelExporter] (or the class name). A template is an HTML page, given as text or as a
// file path; the table goes in before its </body>.
using System.Net;
using System.Text;
using Magicodes.ExporterAndImporter.Core.Internal;
using Magicodes.ExporterAndImporter.Core.Models;

namespace Magicodes.ExporterAndImporter.Html
{
    public class HtmlExporter
    {
        public Task<ExportFileInfo> ExportListByTemplate<T>(string fileName, ICollection<T> dataItems, string htmlTemplate = null) where T : class
        {
            if (string.IsNullOrEmpty(fileName)) throw new ArgumentException("文件名必须填写!", nameof(fileName));
            var dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            File.WriteAllText(fileName, Page(ExportTable.From(dataItems), htmlTemplate), Encoding.UTF8);
            return Task.FromResult(new ExportFileInfo(fileName, "text/html"));
        }

        public Task<byte[]> ExportBytesByTemplate<T>(T data, string template) where T : class
            => Task.FromResult(Encoding.UTF8.GetBytes(Page(ExportTable.FromData(data), template)));

        internal static string Page(ExportTable table, string template)
        {
            var html = Table(table);
            if (string.IsNullOrEmpty(template))
                return "<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\" />\n<title>" + WebUtility.HtmlEncode(table.Title) + "</title>\n</head>\n<body>\n" + html + "</body>\n</html>\n";
            var page = File.Exists(template) ? File.ReadAllText(template) : template;
            var end = page.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
            return end < 0 ? page + html : page.Insert(end, html);
        }

        static string Table(ExportTable table)
        {
            var sb = new StringBuilder();
            sb.Append("<h2>").Append(WebUtility.HtmlEncode(table.Title)).Append("</h2>\n<table border=\"1\" cellspacing=\"0\" cellpadding=\"4\">\n<thead><tr>");
            foreach (var c in table.Columns) sb.Append("<th>").Append(WebUtility.HtmlEncode(c.Header)).Append("</th>");
            sb.Append("</tr></thead>\n<tbody>\n");
            foreach (var row in table.Rows)
            {
                sb.Append("<tr>");
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    var c = table.Columns[i];
                    sb.Append("<td>");
                    var text = ExportTable.Text(c, row[i]);
                    if (c.Image != null)
                    {
                        if (text.Length > 0)
                            sb.Append("<img src=\"").Append(WebUtility.HtmlEncode(text)).Append("\" alt=\"").Append(WebUtility.HtmlEncode(c.Image.Alt ?? ""))
                              .Append("\" width=\"").Append(c.Image.Width).Append("\" height=\"").Append(c.Image.Height).Append("\" />");
                        else sb.Append(WebUtility.HtmlEncode(c.Image.Alt ?? ""));
                    }
                    else sb.Append(WebUtility.HtmlEncode(text));
                    sb.Append("</td>");
                }
                sb.Append("</tr>\n");
            }
            sb.Append("</tbody>\n</table>\n");
            return sb.ToString();
        }
    }
}
