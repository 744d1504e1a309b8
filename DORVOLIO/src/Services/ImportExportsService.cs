/*
 * Writes lists or untyped data to Excel, Word or HTML, as files or as in-memory streams, and reads
 * typed rows back from an Excel file. ExportType chooses between the Magicodes exporters and
 * MiniExcel or MiniWord. The path-based methods add the extension themselves, so callers pass a
 * path without one, and most of them call InitDir to create the target folder first. Excel table
 * style and auto-filter come from the shared GlobalValue, so 公共 and its appSetting must be set
 * before a MiniExcel or untyped export runs. The stream variant is static and uses neither
 * settings nor disk.
 */
using Magicodes.ExporterAndImporter.Excel;
using Magicodes.ExporterAndImporter.Word;
using Magicodes.ExporterAndImporter.Html;
using MiniExcelLibs;
using MiniExcelLibs.OpenXml;
using MiniSoftware;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Security.Policy;
using Densen.Service;

namespace DORVOLIO.Services
{
    //
    // 摘要:
    //     Import/exports
    public class ImportExportsService : Densen.Service.IImportExport, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Shared settings holder; only the MiniExcel file branches read it.
        /// </summary>
        protected GlobalValue 公共;
        public ImportExportsService(GlobalValue 公共)
        {
            this.公共 = 公共;
        }

        /// <summary>
        /// Forwards to Export&lt;T&gt; with the same arguments, so MiniExcel is the default here
        /// too.
        /// </summary>
        public async Task<string> ExportToExcel<T>(string filePath, List<T> items = null, ExportType exportType = ExportType.MiniExcel, string templatePath = null) where T : class, new()
        {
            return await Export<T>(filePath, items, exportType, templatePath);
        }
        /// <summary>
        /// Creates the parent folder when the path has one; for a bare file name the folder is
        /// empty and this is skipped. It then deletes the file at exactly the path given, so
        /// whether old output is removed depends on whether the caller added the extension first.
        /// </summary>
        static private void InitDir(string filePath)
        {
            var dir = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            if (File.Exists(filePath)) File.Delete(filePath);
        }
        public async Task<string> Export<T>(string filePath, List<T> items = null, ExportType exportType = ExportType.MiniExcel, string templatePath = null) where T : class, new()
        {
            // A null path falls back to a file named 模板_ plus the type name at the D: root; for T
            // = Order and the default type this gives 模板_Order.xlsx.
            filePath = filePath ?? Path.Combine("D:\\", "模板_" + typeof(T).Name);
            // A null list becomes empty, so no exporter receives null.
            items = items ?? new List<T>();

            switch (exportType)
            {
                case ExportType.Word:
                    filePath = filePath + ".docx";
                    InitDir(filePath);
                    var exporterWord = new WordExporter();
                    var resultWord = await exporterWord.ExportListByTemplate<T>(filePath, items);
                    return resultWord.FileName;
                case ExportType.HTML:
                    filePath = filePath + ".html";
                    InitDir(filePath);
                    var exporterHtml = new HtmlExporter();
                    var resultHtml = await exporterHtml.ExportListByTemplate<T>(filePath, items);
                    return resultHtml.FileName;
                // This branch does not call InitDir; it relies on overwriteFile: true to replace
                // an existing file.
                case ExportType.MiniExcel:
                    filePath = filePath + ".xlsx";
                    // When ExcelTableStylesNone is true the sheet gets no table style, and when
                    // ExcelNoAutoFilter is true AutoFilter is turned off.
                    var config = new OpenXmlConfiguration
                    {
                        TableStyles = 公共.appSetting.ExcelTableStylesNone ? TableStyles.None : TableStyles.Default,
                        AutoFilter = !公共.appSetting.ExcelNoAutoFilter
                    };

                    MiniExcel.SaveAs(filePath, items, excelType: ExcelType.UNKNOWN, configuration: config, overwriteFile: true);

                    return filePath;
                case ExportType.WordXDocument:
                    filePath = filePath + ".docx";
                    InitDir(filePath);

                    // templatePath is passed on as given; only this branch and the default branch
                    // use it.
                    MiniWord.SaveAsByTemplate(filePath, templatePath, items);

                    return filePath;
                // Covers ExportType.Excel and any value not matched above, using the Magicodes
                // ExcelExporter.
                default:
                    var exporter = new ExcelExporter();
                    filePath = filePath + ".xlsx";
                    InitDir(filePath);
                    // With a template, the items fill it; without one, a plain sheet is built from
                    // T's properties.
                    if (templatePath != null)
                    {
                        var result = await exporter.ExportByTemplate(filePath, items, templatePath);
                        return result.FileName;
                    }
                    else
                    {
                        var result = await exporter.Export<T>(filePath, items);
                        return result.FileName;
                    }
            }

        }
        /// <summary>
        /// 自由数据导出
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="items"></param>
        /// <param name="templatePath"></param>
        /// <param name="isWord"></param>
        /// <returns></returns>
        public async Task<string> DataTableExport(string filePath, object items, string  templatePath = null, bool isWord = false)
        {
            // InitDir runs on the path before an extension is added, so it mainly ensures the
            // folder exists.
            InitDir(filePath);
            if (isWord)
            {
                // items is untyped and goes to MiniWord or MiniExcel unchanged.
                MiniWord.SaveAsByTemplate(filePath + ".docx", templatePath, items);
                return filePath + ".docx";
            }
            else 
            {
                // With a template, MiniExcel fills it; without one, a plain sheet is written using
                // the shared style and filter settings.
                if (templatePath != null)
                {
                    await MiniExcel.SaveAsByTemplateAsync(filePath + ".xlsx", templatePath, items);
                    return filePath + ".xlsx";
                }
                else
                {
                    var config = new OpenXmlConfiguration
                    {
                        TableStyles = 公共.appSetting.ExcelTableStylesNone ? TableStyles.None : TableStyles.Default,
                        AutoFilter = !公共.appSetting.ExcelNoAutoFilter
                    };

                    await MiniExcel.SaveAsAsync(filePath + ".xlsx", items, excelType: ExcelType.UNKNOWN, configuration: config, overwriteFile: true);
                    return filePath + ".xlsx";
                }
            }
        }

        /// <summary>
        /// Unlike the single-type wrapper, this one defaults to ExportType.Excel, and it passes no
        /// template.
        /// </summary>
        public async Task<string> ExportToExcel<T, T2>(string filePath, List<T> items = null, ExportType exportType = ExportType.Excel, List<T2> itemsTItle = null) where T : class, new() where T2 : class, new()
        {
            return await Export<T, T2>(filePath, items, exportType, itemsTItle);
        }
        /// <summary>
        /// Only Word, HTML and the default Magicodes Excel path exist here; MiniExcel and
        /// WordXDocument fall through to the default branch, and templatePath is not used.
        /// </summary>
        public async Task<string> Export<T, T2>(string filePath, List<T> items = null, ExportType exportType = ExportType.Excel, List<T2> itemsTItle = null, string templatePath = null) where T : class, new() where T2 : class, new()
        {
            var stream = new MemoryStream();
            filePath = filePath ?? Path.Combine("D:\\", "模板_" + typeof(T).Name);
            // The extension is added later in each branch, so this call works on the bare path.
            InitDir(filePath);
            items = items ?? new List<T>();
            switch (exportType)
            {
                case ExportType.Word:
                    var exporterWord = new WordExporter();
                    var resultWord = await exporterWord.ExportListByTemplate<T>(filePath + ".docx", items);
                    return resultWord.FileName;
                case ExportType.HTML:
                    var exporterHtml = new HtmlExporter();
                    var resultHtml = await exporterHtml.ExportListByTemplate<T>(filePath + ".html", items);
                    return resultHtml.FileName;
                default:
                    // With title rows, itemsTItle goes to the first sheet and items to a second
                    // sheet of the same workbook, because of SeparateBySheet.
                    if (itemsTItle != null)
                    {
                        var exporter = new ExcelExporter();
                        var result = await exporter.Append(itemsTItle).SeparateBySheet().Append(items).ExportAppendData(filePath + ".xlsx");
                        return result.FileName;
                    }
                    else
                    {
                        var exporter = new ExcelExporter();
                        var result = await exporter.Export<T>(filePath + ".xlsx", items);
                        return result.FileName;
                    }
            }

        }


        /// <summary>
        /// Instance entry point for the static Export2StreamS.
        /// </summary>
        public async Task<ExportResult> Export2Stream<T>(List<T> items = null, ExportType exportType = ExportType.Excel, string templatePath = null, string fileName = null) where T : class, new()
        {
            return await Export2StreamS<T>(items, exportType, templatePath, fileName);
        }

        /// <summary>
        /// Builds the output in memory and returns it together with a file name that has the
        /// extension added.
        /// </summary>
        public static async Task<ExportResult> Export2StreamS<T>(List<T> items = null, ExportType exportType = ExportType.Excel, string templatePath = null, string fileName = null) where T : class, new()
        {
            var stream = new MemoryStream();
            // A null name becomes empty, so for example the default type yields just ".xlsx".
            fileName = fileName??"";
            // fileName is only a label: nothing is created or cleared on disk.
            items = items ?? new List<T>();
            switch (exportType)
            {
                case ExportType.Word:
                    var exporterWord = new WordExporter();
                    var resultWord = await exporterWord.ExportBytesByTemplate<List<T>>(items, templatePath);
                    stream = new MemoryStream(resultWord);
                    fileName = fileName + ".docx";
                    break;
                case ExportType.HTML:
                    var exporterHtml = new HtmlExporter();
                    var resultHtml = await exporterHtml.ExportBytesByTemplate<List<T>>(items, templatePath);
                    stream = new MemoryStream(resultHtml);
                    fileName = fileName + ".html";
                    break;
                // MiniExcel writes into the existing stream, so the position is reset to 0 before
                // returning. The byte-array branches create a new stream that already starts at 0.
                case ExportType.MiniExcel:
                    // The type is stated as XLSX because a stream has no extension to go by, and
                    // no configuration is passed, so the shared style settings do not apply.
                    await MiniExcel.SaveAsAsync(stream, items, excelType: ExcelType.XLSX);
                    stream.Seek(0, SeekOrigin.Begin);
                    fileName = fileName + ".xlsx";
                    break;
                case ExportType.WordXDocument:
                    MiniWord.SaveAsByTemplate(stream, templatePath, items);
                    stream.Seek(0, SeekOrigin.Begin);
                    fileName = fileName + ".docx";
                    break;
                default:
                    var exporter = new ExcelExporter();
                    var result = await exporter.ExportAsByteArray<T>(items);
                    stream = new MemoryStream(result);
                    fileName = fileName + ".xlsx";
                    break;
            }
            return new ExportResult { FileName = fileName, Stream = stream };
        }

        /// <summary>
        /// The switch has only a default branch, so every exportType produces an .xlsx built from
        /// the DataTable.
        /// </summary>
        public async Task<string> ExportDtToExcel<T>(string filePath, DataTable items = null, ExportType exportType = ExportType.Excel) where T : class, new()
        {
            filePath = filePath ?? Path.Combine("D:\\", "模板_" + typeof(T).Name);
            InitDir(filePath);

            switch (exportType)
            {
                default:

                    var exporter = new ExcelExporter();
                    var result = await exporter.Export<T>(filePath + ".xlsx", items);
                    return result.FileName;
            }

        }
        public async Task<IEnumerable<TModel>> ImportFormExcel<TModel>(string filePath) where TModel : class, new()
        {
            // A null path falls back to 示例数据.xlsx at the D: root, and MiniExcel maps each row to a
            // TModel.
            filePath = filePath ?? Path.Combine("D:\\", "示例数据.xlsx");
            IEnumerable<TModel> import = await MiniExcel.QueryAsync<TModel>(filePath);
            return import;
        }
    }
}
