// Stand-in for the MiniWord package (MiniSoftware.MiniWord, MiniWordPicture): copies a .docx template
// and fills its {{tags}} from an object's properties (or a dictionary's keys). A table row whose tags
// name fields of a list ({{List.Field}}, or plain {{Field}} when the value itself is a list or a
// DataTable) is repeated once per item. A MiniWordPicture value puts the picture in the text.
using System.Collections;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace MiniSoftware
{
    public class MiniWordPicture
    {
        public string Path { get; set; }
        public long Width { get; set; } = 400;
        public long Height { get; set; } = 400;
    }

    public static class MiniWord
    {
        static readonly Regex Tag = new Regex(@"\{\{\s*([^{}]+?)\s*\}\}");

        public static void SaveAsByTemplate(string path, string templatePath, object value)
        {
            var bytes = Fill(templatePath, value);
            var dir = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            File.WriteAllBytes(path, bytes);
        }

        public static void SaveAsByTemplate(Stream stream, string templatePath, object value)
        {
            var bytes = Fill(templatePath, value);
            stream.Write(bytes, 0, bytes.Length);
        }

        static byte[] Fill(string templatePath, object value)
        {
            var template = File.ReadAllBytes(templatePath);
            using var ms = new MemoryStream();
            ms.Write(template, 0, template.Length);
            using (var doc = WordprocessingDocument.Open(ms, true))
            {
                var main = doc.MainDocumentPart;
                var values = ToValues(value);
                var roots = new List<OpenXmlPartRootElement> { main.Document };
                roots.AddRange(main.HeaderParts.Select(p => (OpenXmlPartRootElement)p.Header));
                roots.AddRange(main.FooterParts.Select(p => (OpenXmlPartRootElement)p.Footer));
                foreach (var root in roots.Where(r => r != null))
                {
                    var part = root.OpenXmlPart;
                    foreach (var row in root.Descendants<TableRow>().ToList()) RepeatRow(row, values, part);
                    foreach (var p in root.Descendants<Paragraph>().ToList()) FillParagraph(p, name => Lookup(values, name), part);
                    root.Save();
                }
            }
            return ms.ToArray();
        }

        /// <summary>Name -> value; a list or DataTable given as the whole value is kept under "" for its rows.</summary>
        static Dictionary<string, object> ToValues(object value)
        {
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            switch (value)
            {
                case null: break;
                case IDictionary<string, object> d: foreach (var kv in d) values[kv.Key] = kv.Value; break;
                case IDictionary d: foreach (DictionaryEntry kv in d) values[Convert.ToString(kv.Key)] = kv.Value; break;
                case DataTable t: values[""] = Items(t); break;
                case IEnumerable e when value is not string: values[""] = e; break;
                default:
                    foreach (var p in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                        if (p.CanRead && p.GetIndexParameters().Length == 0) values[p.Name] = p.GetValue(value);
                    break;
            }
            return values;
        }

        static IEnumerable Items(object list)
        {
            if (list is DataTable t) return t.Rows.Cast<DataRow>().Select(r => t.Columns.Cast<DataColumn>()
                .ToDictionary(c => c.ColumnName, c => r[c] == DBNull.Value ? null : r[c], StringComparer.OrdinalIgnoreCase)).ToList();
            return list as IEnumerable;
        }

        static bool IsList(object v) => v is DataTable || (v is IEnumerable && v is not string && v is not IDictionary && v is not byte[]);

        /// <summary>"Name" or "A.B": a value, or a property of a property.</summary>
        static object Lookup(Dictionary<string, object> values, string name)
        {
            if (values.TryGetValue(name, out var v)) return v;
            var parts = name.Split('.');
            if (!values.TryGetValue(parts[0], out v)) return Missing;
            foreach (var part in parts.Skip(1))
            {
                if (v == null) return null;
                var d = ToValues(v);
                if (!d.TryGetValue(part, out v)) return Missing;
            }
            return v;
        }

        static readonly object Missing = new object();

        /// <summary>Repeats a row whose tags belong to one list, once per item, filling the item's fields.</summary>
        static void RepeatRow(TableRow row, Dictionary<string, object> values, OpenXmlPart part)
        {
            var tags = Tag.Matches(row.InnerText).Select(m => m.Groups[1].Value).ToList();
            if (tags.Count == 0) return;
            string listName = null;
            foreach (var tag in tags)
            {
                var dot = tag.IndexOf('.');
                var head = dot > 0 ? tag.Substring(0, dot) : null;
                if (head != null && values.TryGetValue(head, out var v) && IsList(v)) { listName = head; break; }
            }
            if (listName == null)
            {
                // the value itself is the list: the row repeats when its tags name fields of the items
                if (!values.TryGetValue("", out var all)) return;
                var first = Items(all).Cast<object>().FirstOrDefault();
                if (first == null ? !tags.Any(t => !t.Contains('.')) : !tags.Any(t => ToValues(first).ContainsKey(t))) return;
                listName = "";
            }
            var prefix = listName.Length == 0 ? "" : listName + ".";
            foreach (var item in Items(values[listName]))
            {
                var itemValues = ToValues(item);
                var copy = (TableRow)row.CloneNode(true);
                foreach (var p in copy.Descendants<Paragraph>().ToList())
                    FillParagraph(p, name => name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) && itemValues.TryGetValue(name.Substring(prefix.Length), out var iv)
                        ? iv : Lookup(values, name), part);
                row.InsertBeforeSelf(copy);
            }
            row.Remove();
        }

        /// <summary>Replaces the tags of one paragraph; its text is joined from all runs, since Word splits text freely.</summary>
        static void FillParagraph(Paragraph p, Func<string, object> lookup, OpenXmlPart part)
        {
            var texts = p.Descendants<Text>().ToList();
            var full = string.Concat(texts.Select(t => t.Text));
            if (!Tag.IsMatch(full)) return;
            var pictures = new List<MiniWordPicture>();
            var filled = Tag.Replace(full, m =>
            {
                var v = lookup(m.Groups[1].Value);
                if (v == Missing) return m.Value;
                if (v is MiniWordPicture pic) { pictures.Add(pic); return ""; }
                return Format(v);
            });
            texts[0].Text = filled;
            texts[0].Space = SpaceProcessingModeValues.Preserve;
            foreach (var t in texts.Skip(1)) t.Remove();
            var run = texts[0].Ancestors<Run>().FirstOrDefault();
            foreach (var pic in pictures.Where(a => a.Path != null && File.Exists(a.Path)))
                (run?.Parent ?? p).InsertAfter(new Run(Picture(part, pic)), run);
        }

        static string Format(object v) => v switch
        {
            null => "",
            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss"),
            bool b => b ? "True" : "False",
            IEnumerable e when v is not string => string.Join(", ", e.Cast<object>().Select(Format)),
            _ => Convert.ToString(v)
        };

        static Drawing Picture(OpenXmlPart part, MiniWordPicture pic)
        {
            var ext = System.IO.Path.GetExtension(pic.Path).ToLowerInvariant();
            var type = ext switch
            {
                ".png" => ImagePartType.Png,
                ".gif" => ImagePartType.Gif,
                ".bmp" => ImagePartType.Bmp,
                _ => ImagePartType.Jpeg
            };
            ImagePart image = part switch
            {
                MainDocumentPart m => m.AddImagePart(type),
                HeaderPart h => h.AddImagePart(type),
                FooterPart f => f.AddImagePart(type),
                _ => throw new NotSupportedException(part.GetType().Name)
            };
            using (var fs = File.OpenRead(pic.Path)) image.FeedData(fs);
            var id = part.GetIdOfPart(image);
            long cx = pic.Width * 9525, cy = pic.Height * 9525; // pixels to EMU
            var docPr = (uint)(Math.Abs(Guid.NewGuid().GetHashCode()) % 1000000 + 1);
            return new Drawing(new DW.Inline(
                new DW.Extent { Cx = cx, Cy = cy },
                new DW.DocProperties { Id = docPr, Name = "Picture " + docPr },
                new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                new A.Graphic(new A.GraphicData(
                    new PIC.Picture(
                        new PIC.NonVisualPictureProperties(
                            new PIC.NonVisualDrawingProperties { Id = 0U, Name = System.IO.Path.GetFileName(pic.Path) },
                            new PIC.NonVisualPictureDrawingProperties()),
                        new PIC.BlipFill(new A.Blip { Embed = id }, new A.Stretch(new A.FillRectangle())),
                        new PIC.ShapeProperties(
                            new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                            new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle }))
                ) { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
            { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }
    }
}
