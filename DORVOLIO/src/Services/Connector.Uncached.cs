namespace DORVOLIO.Services
{
    public partial class Connector
    {
        /// <summary>
        /// ib连接数据: useCache 为 false 时不经连接池, 每次新建连接
        /// </summary>
        /// <param name="dbname">数据库名称</param>
        /// <param name="ConnectionString">连接字符串 填写则dbname失效</param>
        /// <param name="authString">认证字串 (未使用)</param>
        /// <param name="useCache">使用连接池</param>
        public IFreeSql ib连接数据(string dbname, string ConnectionString, string authString = null, bool useCache = true)
        {
            if (string.IsNullOrEmpty(dbname))
            {
                // Named by its connection string alone (another POS's database): pooled under that
                // string and never upgraded.
                if (string.IsNullOrEmpty(ConnectionString)) return null;
                if (!useCache) return 初始化FreeSql(ConnectionString, 连接字串: ConnectionString, 初始化数据: false, logger: null);
                ib.TryRegister(ConnectionString, () => 初始化FreeSql(ConnectionString, 连接字串: ConnectionString, 初始化数据: false, logger: null));
                return ib.Get(ConnectionString);
            }
            if (useCache) return ib连接数据(dbname, ConnectionString);
            return 初始化FreeSql(dbname, 连接字串: ConnectionString, 初始化数据: false, logger: null);
        }

        /// <summary>
        /// 修复餐馆商品表重复编号: 同一条码的第二个及以后的商品加后缀 "-1", "-2"..., 使条码唯一 (升级步骤1, 同步 Products 结构前)
        /// </summary>
        /// <param name="dbname">数据库名称</param>
        public void 修复餐馆商品表重复编号(string dbname)
        {
            ExecuteNonQuery(dbname, @";WITH d AS (SELECT BarCode, ROW_NUMBER() OVER (PARTITION BY BarCode ORDER BY ProductID) AS n FROM Products WHERE BarCode IS NOT NULL AND BarCode <> '')
UPDATE d SET BarCode = BarCode + '-' + CAST(n - 1 AS nvarchar(10)) WHERE n > 1;");
        }

        /// <summary>
        /// 执行非查询: 只在 SQL Server 连接上执行, 其他数据库或出错时什么也不做
        /// </summary>
        public void ExecuteNonQuery(IFreeSql fsql, string query)
        {
            try
            {
                if (fsql.Ado.DataType == FreeSql.DataType.SqlServer)
                    fsql.Ado.ExecuteNonQuery(query);
            }
            catch { }
        }
    }
}
