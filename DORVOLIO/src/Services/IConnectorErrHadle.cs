using System;

namespace DORVOLIO.Handlers
{
    /// <summary>
    /// 数据库连接与执行错误处理
    /// </summary>
    public interface IConnectorErrHadle
    {
        void errHadle连接数据库(string dbname, Exception ex, string dbType);
        void errHadle执行语句(string dbname, Exception ex, string dbver);
        void errHadle升级POS数据库(string dbname, Exception ex, string dbver);
        bool? isDebug();
    }
}
