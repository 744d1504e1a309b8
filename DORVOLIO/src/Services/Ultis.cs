using System;
using System.IO;

namespace DORVOLIO
{
    /// <summary>
    /// 通用工具: 控制台日志
    /// </summary>
    public static class Ultis
    {
        /// <summary>
        /// 输出日志到控制台, 带参数时按 string.Format 格式化
        /// </summary>
        public static void Log(string message, params object[] args)
        {
            Console.WriteLine(args != null && args.Length > 0 ? string.Format(message ?? "", args) : message);
        }
    }
}

namespace DORVOLIO
{
    /// <summary>
    /// 通用工具
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// 是否数字, 允许小数为 false 时只接受整数
        /// </summary>
        public static bool IsNumeric(string str, bool 允许小数 = true)
        {
            if (string.IsNullOrWhiteSpace(str)) return false;
            return 允许小数
                ? decimal.TryParse(str, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _)
                : long.TryParse(str, out _);
        }

        /// <summary>
        /// 以指定颜色输出一行到控制台
        /// </summary>
        public static void WriteLine(string message, ConsoleColor color)
        {
            var old = Console.ForegroundColor;
            Console.ForegroundColor = color;
            Console.WriteLine(message);
            Console.ForegroundColor = old;
        }
    }

    /// <summary>
    /// JSON 转换工具
    /// </summary>
    public static class ConventUtil
    {
        public static bool IsNumeric(object str) => Tools.IsNumeric(str?.ToString());

        /// <summary>
        /// JSON 转为与 obj 同类型的对象
        /// </summary>
        public static object JsonToObject(string json, object obj) => Newtonsoft.Json.JsonConvert.DeserializeObject(json, obj.GetType());

        public static string ObjectToJson(object obj) => Newtonsoft.Json.JsonConvert.SerializeObject(obj);
    }
}

namespace DORVOLIO
{
    /// <summary>
    /// 文本行拼接 (小票/A4 打印内容, 行以 Environment.NewLine 分隔)
    /// </summary>
    public static class ObjectUtils
    {
        /// <summary>
        /// 追加一行; 忽略空行为 true 时空内容不追加
        /// </summary>
        public static void AddNewLine(ref string text, string line, bool 忽略空行 = false)
        {
            if (忽略空行 && string.IsNullOrEmpty(line)) return;
            text += line + Environment.NewLine;
        }

        /// <summary>
        /// 追加一个空行
        /// </summary>
        public static void AddNewBlankLine(ref string text) => text += Environment.NewLine;
    }
}

namespace DORVOLIO
{
    /// <summary>
    /// 转换 (静态调用形式, 同 CommonExtensions)
    /// </summary>
    public static class ObjectExtensions
    {
        public static int ToInt(object value) => value.ToInt();

        public static decimal ToDecimal(object value) => (value?.ToString()).ToDecimal();
    }

    /// <summary>
    /// 控制台颜色区域: 创建时按样式设置前景色, 释放时恢复
    /// </summary>
    public sealed class ColoredTextRegion : IDisposable
    {
        private readonly ConsoleColor old;

        private ColoredTextRegion(ConsoleColor color)
        {
            old = Console.ForegroundColor;
            Console.ForegroundColor = color;
        }

        /// <param name="style">样式, 例如 s => s.Orange().Bright()</param>
        public static ColoredTextRegion Create(Func<string, ColoredText> style)
        {
            var t = style(string.Empty);
            // Bright() picks the bright shade of the console colour (DarkYellow -> Yellow)
            return new ColoredTextRegion(t.IsBright ? (ConsoleColor)((int)t.Color | 8) : t.Color);
        }

        public void Dispose() => Console.ForegroundColor = old;
    }

    /// <summary>
    /// XML 序列化
    /// </summary>
    public static class XmlSerializeHelper
    {
        /// <summary>
        /// XML 文本反序列化为 T
        /// </summary>
        public static T DESerializer<T>(string xml) where T : class
        {
            using var reader = new StringReader(xml);
            return new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(reader) as T;
        }
    }

    /// <summary>
    /// 票据 SignalR 中心的路径与方法名 (与收银工作站约定)
    /// </summary>
    public static class HubConst
    {
        public const string TicketHub = "/TicketHub";
        public const string SendGuatemalaTicket = nameof(SendGuatemalaTicket);
        public const string GetGuatemalaSignature = nameof(GetGuatemalaSignature);
        public const string PrintGuatemalaTicket = nameof(PrintGuatemalaTicket);
    }

    /// <summary>
    /// 路径与更新服务器地址
    /// </summary>
    public static class StaticURL
    {
        /// <summary>
        /// 更新服务器地址 (模板下载), 由宿主按设置指定
        /// </summary>
        public static string UpdateServer { get; set; } = "http://update.example/";

        /// <summary>
        /// 模板文件夹
        /// </summary>
        public static string TemplatePath => Folder("Template");

        /// <summary>
        /// 二维码图片文件夹
        /// </summary>
        public static string QrcodeTemplatePath => Folder(Path.Combine("Template", "Qrcode"));

        /// <summary>
        /// 更新服务器上的文件地址
        /// </summary>
        public static string POSUpdate(string path) => UpdateServer.TrimEnd('/') + "/" + path;

        /// <summary>
        /// 导出文件夹: 设置的路径, 未设置时为程序目录下的 Exp
        /// </summary>
        public static string ExpPdfPath(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return Folder("Exp");
            Directory.CreateDirectory(path);
            return path;
        }

        private static string Folder(string name)
        {
            var path = Path.Combine(AppContext.BaseDirectory, name);
            Directory.CreateDirectory(path);
            return path;
        }
    }
}

namespace DORVOLIO.Extensions
{
    /// <summary>
    /// 分布式调用的建立计划 (cron 表达式)
    /// </summary>
    public static class EstablishingScheduleForDistributedCalls
    {
        public const string Every1Min = "*/1 * * * *";
    }
}

namespace DORVOLIO.Extensions
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public static class Reflections
    {
        /// <summary>
        /// 程序集中全名以 prefix 开头的类 (嵌套的辅助类不算). 程序集找不到时取本程序集 (实体模型与服务同在 DORVOLIO 程序集)
        /// </summary>
        public static List<Type> GetTypes(string prefix, string assemblyName)
        {
            Assembly assembly;
            try { assembly = Assembly.Load(assemblyName); }
            catch (Exception) { assembly = typeof(Reflections).Assembly; }
            return assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && !t.IsNested && t.FullName.StartsWith(prefix))
                .ToList();
        }
    }
}
