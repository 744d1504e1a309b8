/*
 * Nested enums of ReportService: DebugOutput has the values none, debug and console, and 发票序列 has
 * four members numbered 0 to 3.
 */
using DORVOLIO.Models.Dto;
using GalaSoft.MvvmLight.Messaging;
using MiniExcelLibs.Utils;
using Newtonsoft.Json;


namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        public enum DebugOutput
        {
            none = 0,
            debug = 1,
            console = 2
        }
        public enum 发票序列
        {
            序列0 = 0,
            序列1 = 1,
            序列2 = 2,
            序列3 = 3
        }
    }
}
