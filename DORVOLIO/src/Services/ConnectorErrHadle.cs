/*
 * Reports failures to connect to a database, to run a statement and to upgrade a database. Each
 * failure goes as a warning to the injected logger and as a record through NLogUtil. The class
 * also tells whether the monitor-command setting from the shared GlobalValue is on.
 */
using DORVOLIO.Handlers;
using NLogUsage.CommonUtils;
using System;
using Microsoft.Extensions.Logging;

namespace DORVOLIO.Services
{
    public class ConnectorErrHadle : IConnectorErrHadle
    {
        protected ILogger<ConnectorErrHadle> logger;
        protected GlobalValue 公共;
        public ConnectorErrHadle(ILogger<ConnectorErrHadle> logger, GlobalValue 公共)
        {
            this.logger = logger;
            this.公共 = 公共;
        }

        public void errHadle连接数据库(string dbname, Exception ex, string dbType)
        {
            logger.LogWarning(dbType+"错误 : " + ex.Message);
            string msgWarn = dbType + " 错误 : " + dbname;
            // The original exception is kept as the inner exception, so its stack trace reaches
            // the database log, and dbname goes along as an extra argument.
            NLogUtil.WriteDBLog(NLog.LogLevel.Error, DORVOLIO.Enums.LogType.执行Sql, msgWarn, new Exception(msgWarn, ex), dbname);
        }

        public void errHadle执行语句(string dbname, Exception ex, string dbver)
        {
            string msg = "执行语句:" + dbname + " 错误 " + ex.Message + "  版本" + dbver;
            logger.LogWarning(msg);
            // Statement failures go to the file log at Warn level, not to the database log.
            NLogUtil.WriteFileLog(NLog.LogLevel.Warn, DORVOLIO.Enums.LogType.File, msg, new Exception(ex.Message, ex));
        }

        public void errHadle升级POS数据库(string dbname, Exception ex, string dbver)
        {
            logger.LogWarning("升级:" + dbname + " 错误 " + ex.Message + "  版本" + dbver);
            // The upgrade record carries only message text, with no exception object.
            NLogUtil.WriteDBLog(NLog.LogLevel.Error, DORVOLIO.Enums.LogType.执行Sql, "升级:" + dbname + " 错误 " + ex.Message);
        }
        public bool? isDebug()
        {
            // The null-conditional chain returns null when 公共 or its appSetting is missing, so
            // callers must handle null apart from false.
            return 公共?.appSetting?.UseMonitorCommand;
        }
    }
}
