using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Densen.Service
{
    /// <summary>
    /// 导入导出服务接口 (ImportExportsService)
    /// </summary>
    public interface IImportExport
    {
        Task<string> Export<T>(string filePath, List<T> items = null, ExportType exportType = ExportType.MiniExcel, string templatePath = null) where T : class, new();

        Task<IEnumerable<TModel>> ImportFormExcel<TModel>(string filePath) where TModel : class, new();
    }

    /// <summary>
    /// 导出格式
    /// </summary>
    public enum ExportType
    {
        /// <summary>Excel (Magicodes)</summary>
        Excel,
        /// <summary>Excel (MiniExcel)</summary>
        MiniExcel,
        /// <summary>Word (Magicodes)</summary>
        Word,
        /// <summary>Word from a template (MiniWord)</summary>
        WordXDocument,
        /// <summary>HTML (Magicodes)</summary>
        HTML,
    }

    /// <summary>
    /// 导出到内存的结果: 文件名和数据流
    /// </summary>
    public class ExportResult
    {
        public string FileName { get; set; }

        public Stream Stream { get; set; }
    }
}
