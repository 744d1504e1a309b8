// Stand-in for Magicodes.IE.Core: the export/import attributes the project's classes carry, the result
// of an export, and the column table every exporter of this stand-in builds from a class or a DataTable.
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace Magicodes.ExporterAndImporter.Core
{
    /// <summary>Export settings of a class: the sheet/document title.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExporterAttribute : Attribute
    {
        public string Name { get; set; }
    }

    /// <summary>Export settings of a column.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ExporterHeaderAttribute : Attribute
    {
        public ExporterHeaderAttribute(string displayName = null) { DisplayName = displayName; }
        public string DisplayName { get; set; }
        public bool IsIgnore { get; set; }
        public string Format { get; set; }
        public bool IsBold { get; set; }
        public bool IsAutoFit { get; set; }
    }

    /// <summary>Import settings of a column.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ImporterHeaderAttribute : Attribute
    {
        public string Name { get; set; }
        public bool IsIgnore { get; set; }
        public string Description { get; set; }
    }

    /// <summary>The column holds an image path or URL; the exporters show the picture, or Alt when there is none.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ExportImageFieldAttribute : Attribute
    {
        public ExportImageFieldAttribute(int height = 15, int width = 50, string alt = null)
        {
            Height = height;
            Width = width;
            Alt = alt;
        }
        public int Height { get; set; }
        public int Width { get; set; }
        public string Alt { get; set; }
    }
}

namespace Magicodes.ExporterAndImporter.Core.Models
{
    public class ExportFileInfo
    {
        public ExportFileInfo() { }
        public ExportFileInfo(string fileName, string fileType)
        {
            FileName = fileName;
            FileType = fileType;
        }
        public string FileName { get; set; }
        public string FileType { get; set; }
    }
}

namespace Magicodes.ExporterAndImporter.Core.Internal
{
    /// <summary>One column: header text, value getter, format, image settings.</summary>
    public class ExportColumn
    {
        public string Header;
        public Func<object, object> Get;
        public string Format;
        public bool IsAutoFit;
        public ExportImageFieldAttribute Image;
    }

    /// <summary>Headers and rows of one block of data, built from a class's attributes.</summary>
    public class ExportTable
    {
        public string Title;
        public List<ExportColumn> Columns = new List<ExportColumn>();
        public List<object[]> Rows = new List<object[]>();

        public static List<ExportColumn> ColumnsOf(Type type)
        {
            var columns = new List<ExportColumn>();
            foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
                var header = p.GetCustomAttribute<ExporterHeaderAttribute>();
                if (header?.IsIgnore == true) continue;
                var prop = p;
                columns.Add(new ExportColumn
                {
                    Header = !string.IsNullOrEmpty(header?.DisplayName) ? header.DisplayName
                        : p.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? p.Name,
                    Get = o => prop.GetValue(o),
                    Format = header?.Format,
                    IsAutoFit = header?.IsAutoFit ?? false,
                    Image = p.GetCustomAttribute<ExportImageFieldAttribute>()
                });
            }
            return columns;
        }

        public static string TitleOf(Type type, string fallback = null)
        {
            var name = type.GetCustomAttribute<ExporterAttribute>(true)?.Name;
            return !string.IsNullOrEmpty(name) ? name : !string.IsNullOrEmpty(fallback) ? fallback : type.Name;
        }

        public static ExportTable From<T>(IEnumerable<T> items) => From(typeof(T), items);

        public static ExportTable From(Type type, IEnumerable items)
        {
            var table = new ExportTable { Title = TitleOf(type), Columns = ColumnsOf(type) };
            foreach (var item in items ?? Array.Empty<object>())
                table.Rows.Add(table.Columns.Select(c => item == null ? null : c.Get(item)).ToArray());
            return table;
        }

        /// <summary>A list gives one row per item; any other object one row.</summary>
        public static ExportTable FromData<T>(T data)
        {
            if (data is IEnumerable e && data is not string)
            {
                var itemType = typeof(T).GetInterfaces().Append(typeof(T))
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0] ?? typeof(object);
                return From(itemType, e);
            }
            return From(typeof(T), data == null ? Array.Empty<object>() : new object[] { data });
        }

        /// <summary>Rows from a DataTable; a column named like a property of T takes that property's header settings.</summary>
        public static ExportTable From<T>(DataTable data)
        {
            var byName = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            var known = ColumnsOf(typeof(T));
            var table = new ExportTable { Title = TitleOf(typeof(T), data.TableName) };
            var used = new List<DataColumn>();
            foreach (DataColumn dc in data.Columns)
            {
                ExportColumn settings = null;
                if (byName.TryGetValue(dc.ColumnName, out var p))
                {
                    var h = p.GetCustomAttribute<ExporterHeaderAttribute>();
                    if (h?.IsIgnore == true) continue;
                    settings = known.FirstOrDefault(k => k.Header == (!string.IsNullOrEmpty(h?.DisplayName) ? h.DisplayName
                        : p.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? p.Name));
                }
                var col = dc;
                table.Columns.Add(new ExportColumn
                {
                    Header = settings?.Header ?? dc.ColumnName,
                    Format = settings?.Format,
                    IsAutoFit = settings?.IsAutoFit ?? false,
                    Image = settings?.Image
                });
                used.Add(dc);
            }
            foreach (DataRow row in data.Rows)
                table.Rows.Add(used.Select(c => row[c] == DBNull.Value ? null : row[c]).ToArray());
            return table;
        }

        /// <summary>A cell's value as text output shows it: formatted by Format when one is set, else the value itself.</summary>
        public static object Cell(ExportColumn column, object value)
        {
            if (value == null) return null;
            if (!string.IsNullOrEmpty(column.Format) && value is IFormattable f) return f.ToString(column.Format, null);
            return value;
        }

        public static string Text(ExportColumn column, object value)
        {
            var v = Cell(column, value);
            return v switch
            {
                null => "",
                string s => s,
                bool b => b ? "True" : "False",
                IEnumerable e and not string => string.Join(",", e.Cast<object>()),
                _ => Convert.ToString(v)
            };
        }

        /// <summary>Bytes of an image column's file, or null when the path is empty or no readable file.</summary>
        public static byte[] ImageBytes(object value)
        {
            var path = value as string;
            if (string.IsNullOrWhiteSpace(path)) return null;
            try { return File.Exists(path) ? File.ReadAllBytes(path) : null; }
            catch (IOException) { return null; }
            catch (UnauthorizedAccessException) { return null; }
        }
    }
}
