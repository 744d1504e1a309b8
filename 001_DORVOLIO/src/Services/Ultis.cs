using System;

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
        public static bool IsNumeric(string str) => Tools.IsNumeric(str);

        /// <summary>
        /// JSON 转为与 obj 同类型的对象
        /// </summary>
        public static object JsonToObject(string json, object obj) => Newtonsoft.Json.JsonConvert.DeserializeObject(json, obj.GetType());

        public static string ObjectToJson(object obj) => Newtonsoft.Json.JsonConvert.SerializeObject(obj);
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
        /// 程序集中全名以 prefix 开头的类. 程序集找不到时取本程序集 (实体模型与服务同在 DORVOLIO 程序集)
        /// </summary>
        public static List<Type> GetTypes(string prefix, string assemblyName)
        {
            Assembly assembly;
            try { assembly = Assembly.Load(assemblyName); }
            catch (Exception) { assembly = typeof(Reflections).Assembly; }
            return assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && t.FullName.StartsWith(prefix))
                .ToList();
        }
    }
}
