// Stand-in for Magicodes.IE.Excel: ExcelExporter writes real .xlsx files through MiniExcel, from a
// class's [ExporterHeader] columns, from a DataTable, several blocks over one or more sheets, or by
// filling an .xlsx template. Templates may use Magicodes' tags ({{Field}}, {{Table>>List|Field}},
// {{Field|>>Table}}, {{Object.Field}}, {{Image::Field?...}}); they are rewritten to MiniExcel's ({{Field}},
// {{List.Field}}, a name of its own for a non-list object's field) in a copy before MiniExcel fills it;
// an image tag's cell then gets the picture of the file it names, at the tag's Width and Height in pixels
// (MiniExcel's AddPicture), or the tag's Alt text where there is no file. A column's Format is its
// cells' display (number) format; the cells keep their values.
using System.Data;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Core.Internal;
using Magicodes.ExporterAndImporter.Core.Models;
using MiniExcelLibs;
using MiniExcelLibs.Attributes;
using MiniExcelLibs.OpenXml;

namespace Magicodes.ExporterAndImporter.Excel
{
    /// <summary>Excel settings of a class: sheet name, table style, column widths.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExcelExporterAttribute : ExporterAttribute
    {
        public OfficeOpenXml.Table.TableStyles TableStyle { get; set; } = OfficeOpenXml.Table.TableStyles.Medium10;
        public bool AutoFitAllColumn { get; set; }
    }

    public class ExcelExporter
    {
        class Sheet
        {
            public string Name;
            public List<ExportTable> Blocks = new List<ExportTable>();
            public bool AutoFit;
            public bool NoStyle;
        }

        readonly List<Sheet> _sheets = new List<Sheet>();
        bool _newSheet = true;

        public Task<ExportFileInfo> Export<T>(string fileName, ICollection<T> dataItems) where T : class, new()
            => Save(fileName, OneSheet<T>(ExportTable.From(dataItems)));

        public Task<ExportFileInfo> Export<T>(string fileName, DataTable dataItems) where T : class, new()
            => Save(fileName, OneSheet<T>(ExportTable.From<T>(dataItems ?? new DataTable())));

        public Task<byte[]> ExportAsByteArray<T>(ICollection<T> dataItems) where T : class, new()
        {
            using var ms = new MemoryStream();
            Write(ms, new[] { OneSheet<T>(ExportTable.From(dataItems)) });
            return Task.FromResult(ms.ToArray());
        }

        /// <summary>Adds a block of rows; it goes on the current sheet unless SeparateBySheet was called before.</summary>
        public ExcelExporter Append<T>(ICollection<T> dataItems) where T : class, new()
        {
            var block = ExportTable.From(dataItems);
            if (_newSheet || _sheets.Count == 0) _sheets.Add(OneSheet<T>(block));
            else _sheets[^1].Blocks.Add(block);
            _newSheet = false;
            return this;
        }

        public ExcelExporter SeparateBySheet()
        {
            _newSheet = true;
            return this;
        }

        public Task<ExportFileInfo> ExportAppendData(string fileName)
        {
            var info = Save(fileName, _sheets.ToArray());
            _sheets.Clear();
            _newSheet = true;
            return info;
        }

        /// <summary>Fills the .xlsx template with data's properties (lists fill the table rows) and saves it as fileName.</summary>
        public Task<ExportFileInfo> ExportByTemplate<T>(string fileName, T data, string template) where T : class
        {
            if (string.IsNullOrEmpty(fileName)) throw new ArgumentException("文件名必须填写!", nameof(fileName));
            if (!File.Exists(template)) throw new FileNotFoundException("模板文件不存在", template);
            Prepare(fileName);
            var images = new List<ExportImageFieldAttribute>();
            // data's members, as MiniExcel reads them; MiniExcelTemplate adds the values of the objects' fields its tags name
            var values = new Dictionary<string, object>();
            foreach (var p in data.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0)) values[p.Name] = p.GetValue(data);
            foreach (var f in data.GetType().GetFields()) values[f.Name] = f.GetValue(data);
            var bytes = MiniExcelTemplate(File.ReadAllBytes(template), images, values);
            MiniExcel.SaveAsByTemplate(fileName, bytes, values);
            if (images.Count > 0) PlacePictures(fileName, images);
            return Task.FromResult(new ExportFileInfo(fileName, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"));
        }

        static Sheet OneSheet<T>(ExportTable block)
        {
            var attr = typeof(T).GetCustomAttributes(typeof(ExcelExporterAttribute), true).FirstOrDefault() as ExcelExporterAttribute;
            return new Sheet
            {
                Name = block.Title,
                Blocks = { block },
                AutoFit = attr?.AutoFitAllColumn == true || block.Columns.Any(c => c.IsAutoFit),
                NoStyle = attr != null && attr.TableStyle == OfficeOpenXml.Table.TableStyles.None
            };
        }

        static Task<ExportFileInfo> Save(string fileName, params Sheet[] sheets)
        {
            if (string.IsNullOrEmpty(fileName)) throw new ArgumentException("文件名必须填写!", nameof(fileName));
            Prepare(fileName);
            using (var fs = File.Create(fileName)) Write(fs, sheets);
            return Task.FromResult(new ExportFileInfo(fileName, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"));
        }

        static void Prepare(string fileName)
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            if (File.Exists(fileName)) File.Delete(fileName);
        }

        static void Write(Stream stream, Sheet[] sheets)
        {
            var workbook = new Dictionary<string, object>();
            var formats = new Dictionary<string, string>();
            foreach (var sheet in sheets)
            {
                var name = SheetName(sheet.Name, workbook.Count);
                while (workbook.ContainsKey(name)) name += "_";
                workbook[name] = Rows(sheet, formats);
            }
            if (workbook.Count == 0) workbook["Sheet1"] = new List<Dictionary<string, object>>();
            var first = sheets.FirstOrDefault();
            var config = new OpenXmlConfiguration
            {
                EnableAutoWidth = first?.AutoFit == true,
                // a column's Format is the cells' display format; the cells keep their values
                DynamicColumns = formats.Select(f => new DynamicExcelColumn(f.Key) { Format = f.Value }).ToArray(),
                FastMode = first?.AutoFit == true, // MiniExcel measures widths only in fast mode
                TableStyles = first?.NoStyle == true ? MiniExcelLibs.OpenXml.TableStyles.None : MiniExcelLibs.OpenXml.TableStyles.Default
            };
            MiniExcel.SaveAs(stream, workbook, excelType: ExcelType.XLSX, configuration: config);
        }

        /// <summary>The first block's headers name the columns; later blocks on the same sheet bring their header as a row.</summary>
        static List<Dictionary<string, object>> Rows(Sheet sheet, Dictionary<string, string> formats)
        {
            var rows = new List<Dictionary<string, object>>();
            var keys = new List<string>();
            foreach (var h in sheet.Blocks[0].Columns.Select(c => c.Header))
            {
                var k = h;
                while (keys.Contains(k)) k += " ";
                keys.Add(k);
            }
            string Key(int i)
            {
                while (keys.Count <= i) keys.Add("Column" + (keys.Count + 1));
                return keys[i];
            }
            for (int b = 0; b < sheet.Blocks.Count; b++)
            {
                var block = sheet.Blocks[b];
                if (b > 0)
                {
                    var head = new Dictionary<string, object>();
                    for (int i = 0; i < block.Columns.Count; i++) head[Key(i)] = block.Columns[i].Header;
                    rows.Add(head);
                }
                foreach (var values in block.Rows)
                {
                    var row = new Dictionary<string, object>();
                    for (int i = 0; i < block.Columns.Count; i++)
                    {
                        var c = block.Columns[i];
                        if (c.Image == null && !string.IsNullOrEmpty(c.Format)) formats.TryAdd(Key(i), c.Format);
                        row[Key(i)] = c.Image != null
                            ? (object)ExportTable.ImageBytes(values[i]) ?? c.Image.Alt
                            : values[i];
                    }
                    rows.Add(row);
                }
            }
            // every row carries every column, so MiniExcel keeps the columns of later blocks
            foreach (var row in rows)
                foreach (var k in keys)
                    if (!row.ContainsKey(k)) row[k] = null;
            return rows;
        }

        static string SheetName(string name, int index)
        {
            name = Regex.Replace(name ?? "", @"[\[\]:*?/\\]", "");
            if (name.Length > 31) name = name.Substring(0, 31);
            return name.Length == 0 ? "Sheet" + (index + 1) : name;
        }

        static readonly Regex Tag = new Regex(@"\{\{(.*?)\}\}");

        /// <summary>Copy of the template with Magicodes tags rewritten to MiniExcel's; an image tag's settings go
        /// into images and its cell is marked "[Image::index]" before the field.</summary>
        static byte[] MiniExcelTemplate(byte[] template, List<ExportImageFieldAttribute> images, Dictionary<string, object> values)
        {
            using var ms = new MemoryStream();
            ms.Write(template, 0, template.Length);
            ms.Position = 0;
            using (var doc = SpreadsheetDocument.Open(ms, true))
            {
                var wb = doc.WorkbookPart;
                var sst = wb.SharedStringTablePart?.SharedStringTable;
                var strings = sst?.Elements<SharedStringItem>().Select(i => i.InnerText).ToList() ?? new List<string>();
                foreach (var wsPart in wb.WorksheetParts)
                {
                    var changed = false;
                    foreach (var row in wsPart.Worksheet.Descendants<Row>())
                    {
                        var cells = row.Elements<Cell>().ToList();
                        var texts = cells.Select(c => CellText(c, strings)).ToList();
                        var list = texts.Select(t => t == null ? null : Regex.Match(t, @"\{\{\s*Table\s*>>\s*([^|}\s]+)\s*\|").Groups[1].Value)
                            .FirstOrDefault(l => !string.IsNullOrEmpty(l));
                        for (int i = 0; i < cells.Count; i++)
                        {
                            if (texts[i] == null || !texts[i].Contains("{{")) continue;
                            var text = Tag.Replace(texts[i], m => ImageMark(m.Groups[1].Value, images) + "{{" + ObjectField(ToMiniTag(m.Groups[1].Value, list), values) + "}}");
                            if (text == texts[i]) continue;
                            SetText(cells[i], text);
                            changed = true;
                        }
                    }
                    if (changed) wsPart.Worksheet.Save();
                }
            }
            DefaultNamespace(ms);
            return ms.ToArray();
        }

        static void SetText(Cell cell, string text)
        {
            cell.DataType = CellValues.InlineString;
            cell.CellValue = null;
            cell.RemoveAllChildren<InlineString>();
            cell.AppendChild(new InlineString(new Text(text)));
        }

        /// <summary>"Image::Photo?Width=120&amp;Height=90&amp;Alt=404" records its settings and gives its cell's mark; other tags give "".</summary>
        static string ImageMark(string tag, List<ExportImageFieldAttribute> images)
        {
            tag = Regex.Replace(tag.Trim(), @"^Table\s*>>\s*[^|]+\|\s*|\s*\|\s*>>\s*Table$", "");
            if (!tag.StartsWith("Image::")) return "";
            var image = new ExportImageFieldAttribute();
            foreach (var pair in tag.Split('?').Skip(1).FirstOrDefault()?.Split('&') ?? Array.Empty<string>())
            {
                var kv = pair.Split('=', 2);
                var value = kv.Length > 1 ? kv[1].Trim() : "";
                switch (kv[0].Trim().ToLowerInvariant())
                {
                    case "width": image.Width = int.Parse(value); break;
                    case "height": image.Height = int.Parse(value); break;
                    case "alt": image.Alt = value; break;
                }
            }
            images.Add(image);
            return "[Image::" + (images.Count - 1) + "]";
        }

        static readonly Regex Marked = new Regex(@"^\[Image::(\d+)\](.*)$", RegexOptions.Singleline);

        /// <summary>Each marked cell of the filled file gets the picture of the file it names, at its tag's size, its row
        /// made as tall; where there is no file, the tag's Alt text.</summary>
        static void PlacePictures(string fileName, List<ExportImageFieldAttribute> images)
        {
            var pictures = new List<MiniExcelLibs.Picture.MiniExcelPicture>();
            using (var doc = SpreadsheetDocument.Open(fileName, true))
            {
                var wb = doc.WorkbookPart;
                var strings = wb.SharedStringTablePart?.SharedStringTable?.Elements<SharedStringItem>().Select(i => i.InnerText).ToList() ?? new List<string>();
                foreach (var sheet in wb.Workbook.Sheets.Elements<DocumentFormat.OpenXml.Spreadsheet.Sheet>())
                {
                    var wsPart = (WorksheetPart)wb.GetPartById(sheet.Id);
                    var changed = false;
                    foreach (var row in wsPart.Worksheet.Descendants<Row>())
                        foreach (var cell in row.Elements<Cell>())
                        {
                            var m = Marked.Match(CellText(cell, strings) ?? "");
                            if (!m.Success) continue;
                            var image = images[int.Parse(m.Groups[1].Value)];
                            var bytes = ExportTable.ImageBytes(m.Groups[2].Value);
                            SetText(cell, bytes == null ? image.Alt ?? "" : "");
                            changed = true;
                            if (bytes == null) continue;
                            pictures.Add(new MiniExcelLibs.Picture.MiniExcelPicture
                            {
                                ImageBytes = bytes, SheetName = sheet.Name, CellAddress = cell.CellReference,
                                WidthPx = image.Width, HeightPx = image.Height
                            });
                            // a pixel is 3/4 of a point
                            if ((row.Height?.Value ?? 0) < image.Height * 0.75) { row.Height = image.Height * 0.75; row.CustomHeight = true; }
                        }
                    // MiniExcel adds the pictures to the sheet's drawing, but writes a broken one where the sheet has none
                    if (pictures.Any(p => p.SheetName == sheet.Name) && wsPart.DrawingsPart == null)
                    {
                        var drawing = wsPart.AddNewPart<DrawingsPart>();
                        drawing.WorksheetDrawing = new DocumentFormat.OpenXml.Drawing.Spreadsheet.WorksheetDrawing();
                        wsPart.Worksheet.AddChild(new Drawing { Id = wsPart.GetIdOfPart(drawing) });
                    }
                    if (changed) wsPart.Worksheet.Save();
                }
            }
            using (var fs = File.Open(fileName, FileMode.Open)) DefaultNamespace(fs);
            if (pictures.Count > 0) MiniExcel.AddPicture(fileName, pictures.ToArray());
        }

        /// <summary>The SDK saves a sheet with the "x:" prefix, but MiniExcel writes its rows unprefixed: the sheets
        /// get SpreadsheetML back as their default namespace, as Excel saves them.</summary>
        static void DefaultNamespace(Stream package)
        {
            using var zip = new System.IO.Compression.ZipArchive(package, System.IO.Compression.ZipArchiveMode.Update, true);
            foreach (var entry in zip.Entries.Where(e => e.FullName.StartsWith("xl/worksheets/") && e.FullName.EndsWith(".xml")).ToList())
            {
                System.Xml.Linq.XDocument x;
                using (var s = entry.Open()) x = System.Xml.Linq.XDocument.Load(s);
                var ns = x.Root.Name.NamespaceName;
                var prefixed = x.Root.Attributes().Where(a => a.IsNamespaceDeclaration && a.Name.Namespace != System.Xml.Linq.XNamespace.None && a.Value == ns).ToList();
                if (prefixed.Count == 0) continue;
                prefixed.ForEach(a => a.Remove());
                x.Root.SetAttributeValue("xmlns", ns);
                using var w = entry.Open();
                w.SetLength(0);
                x.Save(w);
            }
        }

        static string CellText(Cell cell, List<string> strings)
        {
            if (cell.DataType?.Value == CellValues.SharedString && int.TryParse(cell.CellValue?.Text, out var i) && i < strings.Count) return strings[i];
            if (cell.DataType?.Value == CellValues.InlineString) return cell.InlineString?.InnerText;
            if (cell.DataType?.Value == CellValues.String) return cell.CellValue?.Text;
            return null;
        }

        /// <summary>"Table>>Items|No" -> "Items.No"; "Name|>>Table" and plain "Name" inside a table row -> "Items.Name"; "Image::Photo?w=1" -> "Photo" (marked by ImageMark).</summary>
        static string ToMiniTag(string tag, string list)
        {
            tag = tag.Trim();
            var m = Regex.Match(tag, @"^Table\s*>>\s*([^|]+)\|(.+)$");
            if (m.Success) return m.Groups[1].Value.Trim() + "." + Field(m.Groups[2].Value);
            var field = Field(Regex.Replace(tag, @"\|\s*>>\s*Table$", ""));
            return list != null && !field.Contains('.') ? list + "." + field : field;
        }

        /// <summary>"TitleInfo.CompanyName", a property of the non-list object values["TitleInfo"], -> "TitleInfo:CompanyName",
        /// that name given its value in values (MiniExcel reads a dotted name only as a list's rows); other fields unchanged.</summary>
        static string ObjectField(string field, Dictionary<string, object> values)
        {
            var names = field.Split('.');
            if (names.Length != 2 || !values.TryGetValue(names[0], out var owner) || owner is null or System.Collections.IEnumerable or DataTable) return field;
            var property = owner.GetType().GetProperty(names[1]);
            if (property == null) return field;
            values[names[0] + ":" + names[1]] = property.GetValue(owner);
            return names[0] + ":" + names[1];
        }

        static string Field(string tag)
        {
            tag = tag.Trim();
            if (tag.StartsWith("Image::")) tag = tag.Substring(7).Split('?')[0];
            return tag.Split('|')[0].Trim();
        }
    }
}
