/*
 * Contract for database connectors, keyed by core ID or connection string.
 */
using System.Threading.Tasks;
using FreeSql;

namespace DORVOLIO.Services
{
    public interface IDBConnector
    {
        public string[] 连接字符串2020(string coreID);
        public Task<string[]> 测试连接Async(string coreID, bool show_info = true);
        public IFreeSql fsql_dropbox();
        string 旧升级(string connstr);
        /// <summary>
        /// A one-argument call binds to the overload above.
        /// </summary>
        string 旧升级(string connstr, IFreeSql fsql = null);
    }
}
