using System;

namespace DORVOLIO.Services
{
    public partial class Connector
    {
        /// <summary>
        /// 备份表: 把表复制到 {table}_Bak_{时间}, 返回备份表名
        /// </summary>
        /// <param name="fsql">数据库连接</param>
        /// <param name="table">表名</param>
        public string 备份表(IFreeSql fsql, string table)
        {
            string bakname = table + "_Bak_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            fsql.Ado.ExecuteNonQuery($@"SELECT * INTO {bakname} FROM {table}");
            return bakname;
        }
    }
}
