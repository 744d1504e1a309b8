/*
 * Provides static helpers: numeric checks and colored output forwarded to DORVOLIO.Tools,
 * invariant-culture decimal formatting, network and ping checks, a blocking HTTP GET, and trace
 * logging. Ping and GET failures become false or an empty string.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Net.NetworkInformation;
using Microsoft.VisualBasic.CompilerServices;

namespace DORVOLIO.vb
{
    /// <summary>
    /// 旧版通用工具; IsNumeric 和 WriteLine 即 DORVOLIO.Tools 的同名方法
    /// </summary>
    public static class Tools
    {
        public static bool IsNumeric(string str, bool 允许小数 = true) => DORVOLIO.Tools.IsNumeric(str, 允许小数);

        public static void WriteLine(string message, ConsoleColor color) => DORVOLIO.Tools.WriteLine(message, color);

        /// <summary>
        /// 数字 (或数字文本) 保留 digits 位小数的文本, 如 FormatDecimal("2.5", 2) = "2.50"
        /// </summary>
        public static string FormatDecimal(object value, int digits) =>
            Conversions.ToDecimal(value).ToString("F" + digits, CultureInfo.InvariantCulture);

        /// <summary>
        /// 本机有可用的网络连接
        /// </summary>
        public static bool networkUp() => NetworkInterface.GetIsNetworkAvailable();

        /// <summary>
        /// 主机能否 ping 通
        /// </summary>
        public static bool PingHost(string host)
        {
            try
            {
                using var ping = new Ping();
                // Send blocks up to 3000 ms; any status other than Success, such as TimedOut,
                // gives false.
                return ping.Send(host, 3000).Status == IPStatus.Success;
            }
            catch (Exception)
            {
                // Any exception, such as an unresolvable host, counts as unreachable.
                return false;
            }
        }
    }

    /// <summary>
    /// 远程查询: GET 一个网址, 返回应答文本, 出错时返回 ""
    /// </summary>
    public static class WebPost
    {
        /// <summary>
        /// One client is shared by all calls, and each request gives up after 10 seconds.
        /// </summary>
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public static string getRegDDNS(string url)
        {
            try
            {
                // Blocks the caller until the whole body arrives; non-success HTTP statuses and
                // timeouts throw and land in the catch.
                return client.GetStringAsync(url).GetAwaiter().GetResult();
            }
            catch (Exception)
            {
                // An empty body and a failure therefore look the same to callers.
                return "";
            }
        }
    }

    /// <summary>
    /// 调试输出
    /// </summary>
    public static class 全局调试
    {
        /// <summary>
        /// Output reaches only the listeners registered on Trace, with 类别 as the category.
        /// </summary>
        public static void Log(string message, string 类别 = "") => System.Diagnostics.Trace.WriteLine(message, 类别);
    }
}
