using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DORVOLIO.Enums;
using NLog;

namespace NLogUsage.CommonUtils
{
    /// <summary>
    /// NLog 日志: WriteDBLog 写到 "logdb" 记录器 (数据库目标), WriteFileLog 写到 "logfile" 记录器 (文件目标),
    /// 日志类型和 DSID 作为事件属性.
    /// </summary>
    public static class NLogUtil
    {
        private static readonly Logger _dbLogger = LogManager.GetLogger("logdb");
        private static readonly Logger _fileLogger = LogManager.GetLogger("logfile");

        public static void WriteDBLog(LogLevel logLevel, LogType logType, string message, Exception exception = null, string dsid = null, string userName = null)
        {
            Write(_dbLogger, logLevel, logType, message, exception, dsid, userName);
        }

        public static void WriteFileLog(LogLevel logLevel, LogType logType, string message, Exception exception = null)
        {
            Write(_fileLogger, logLevel, logType, message, exception, null, null);
        }

        private static void Write(Logger logger, LogLevel logLevel, LogType logType, string message, Exception exception, string dsid, string userName)
        {
            var theEvent = new LogEventInfo(logLevel, logger.Name, message) { Exception = exception };
            theEvent.Properties["LogType"] = logType.ToString();
            theEvent.Properties["DSID"] = dsid;
            theEvent.Properties["UserName"] = userName;
            logger.Log(theEvent);
        }
    }

    /// <summary>
    /// 服务器工具 (宿主注册其实现)
    /// </summary>
    public interface IServerTools
    {
    }
}

namespace DORVOLIO.Enums
{
    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        系统,
        其他,
        执行Sql,
        SQLError,
        File,
        远程订单服务器,
    }
}

namespace DORVOLIO.CommonUtils
{
    /// <summary>
    /// 服务器工具
    /// </summary>
    public class ServerTools : NLogUsage.CommonUtils.IServerTools
    {
        /// <summary>
        /// 系统健康检查报告 (html 为 true 时用 &lt;br/&gt; 换行)
        /// </summary>
        public static Task<string> HealthChecksAsync(bool html = false)
        {
            var nl = html ? "<br/>" + Environment.NewLine : Environment.NewLine;
            var sb = new StringBuilder();
            sb.Append("Machine: " + Environment.MachineName + nl);
            sb.Append("OS: " + Environment.OSVersion + nl);
            sb.Append("Processors: " + Environment.ProcessorCount + nl);
            sb.Append("Uptime: " + TimeSpan.FromMilliseconds(Environment.TickCount64) + nl);
            sb.Append("Process memory MB: " + Environment.WorkingSet / 1024 / 1024 + nl);
            foreach (var drive in DriveInfo.GetDrives().Where(d => d.IsReady && d.DriveType == DriveType.Fixed))
            {
                sb.Append($"Disk {drive.Name}: {drive.AvailableFreeSpace / 1024 / 1024 / 1024}GB free / {drive.TotalSize / 1024 / 1024 / 1024}GB" + nl);
            }
            return Task.FromResult(sb.ToString());
        }
    }
}
