// Stand-in for Magicodes.IE.Word: WordExporter writes a real .docx through DocumentFormat.OpenXml, a
// title paragraph and a table of the rows (headers from [ExporterHeader]). A template, when it is a
// .docx file, is the document the title and table are added to; other templates are not used.
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Magicodes.ExporterAndImporter.Core.Internal;
using Magicodes.ExporterAndImporter.Core.Models;

namespace Magicodes.ExporterAndImporter.Word
{
    public class WordExporter
    {
        public Task<ExportFileInfo> ExportListByTemplate<T>(string fileName, ICollection<T> dataItems, string htmlTemplate = null) where T : class
        {
            if (string.IsNullOrEmpty(fileName)) throw new ArgumentException("文件名必须填写!", nameof(fileName));
            var dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            File.WriteAllBytes(fileName, Docx(ExportTable.From(dataItems), htmlTemplate));
            return Task.FromResult(new ExportFileInfo(fileName, "application/vnd.openxmlformats-officedocument.wordprocessingml.document"));
        }

        public Task<byte[]> ExportBytesByTemplate<T>(T data, string template) where T : class
            => Task.FromResult(Docx(ExportTable.FromData(data), template));

        static byte[] Docx(ExportTable table, string template)
        {
            using var ms = new MemoryStream();
            var fromTemplate = !string.IsNullOrEmpty(template) && template.EndsWith(".docx", StringComparison.OrdinalIgnoreCase) && File.Exists(template);
            if (fromTemplate)
            {
                var bytes = File.ReadAllBytes(template);
                ms.Write(bytes, 0, bytes.Length);
            }
            using (var doc = fromTemplate ? WordprocessingDocument.Open(ms, true) : WordprocessingDocument.Create(ms, WordprocessingDocumentType.Document))
            {
                var main = doc.MainDocumentPart ?? doc.AddMainDocumentPart();
                main.Document ??= new Document(new Body());
                var body = main.Document.Body ?? main.Document.AppendChild(new Body());
                var content = new List<OpenXmlElement>
                {
                    new Paragraph(new Run(new RunProperties(new Bold(), new FontSize { Val = "32" }), new Text(table.Title ?? ""))),
                    Table(table),
                    new Paragraph()
                };
                var sect = body.Elements<SectionProperties>().LastOrDefault();
                foreach (var e in content)
                    if (sect != null) body.InsertBefore(e, sect); else body.AppendChild(e);
                main.Document.Save();
            }
            return ms.ToArray();
        }

        static Table Table(ExportTable table)
        {
            B Line<B>() where B : BorderType, new() => new B { Val = BorderValues.Single, Size = 4 };
            var t = new Table(new TableProperties(
                new TableWidth { Type = TableWidthUnitValues.Pct, Width = "5000" },
                new TableBorders(Line<TopBorder>(), Line<LeftBorder>(), Line<BottomBorder>(), Line<RightBorder>(),
                    Line<InsideHorizontalBorder>(), Line<InsideVerticalBorder>())),
                new TableGrid(table.Columns.Select(_ => new GridColumn())));
            t.AppendChild(new TableRow(table.Columns.Select(c => Cell(c.Header, true))));
            foreach (var row in table.Rows)
                t.AppendChild(new TableRow(table.Columns.Select((c, i) =>
                {
                    var text = ExportTable.Text(c, row[i]);
                    return Cell(c.Image != null && text.Length == 0 ? c.Image.Alt ?? "" : text, false);
                })));
            return t;
        }

        static TableCell Cell(string text, bool bold)
        {
            var run = new Run(new Text(text ?? "") { Space = SpaceProcessingModeValues.Preserve });
            if (bold) run.PrependChild(new RunProperties(new Bold()));
            return new TableCell(new Paragraph(run));
        }
    }
}
