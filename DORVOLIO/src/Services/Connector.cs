/*
 * Builds FreeSql instances for SQL Server, SQLite, PostgreSQL and MySQL, keeps them in an IdleBus
 * pool keyed by a cleaned-up database name, and brings server schemas up to date the first time a
 * database enters the pool. ib连接数据 registers a factory that calls 初始化FreeSql, which picks the
 * provider from the name prefix or the flags, attaches the Aop handlers and stores the instance in
 * the shared _fsql field. 初次载入连接 then detects the restaurant edition and runs the
 * StringK-versioned chain 升级POS数据库 and the dbver chain 升级POS数据库Unique, which ends by running the
 * coupon chain 升级POS数据库II. Most other methods derive the same pool key from the name and call
 * ib.Get, so a database must be registered through ib连接数据 before they are used, and each upgrade
 * step saves its new version so an interrupted run resumes where it stopped. 导入表 and 导出表 move
 * whole tables between the database behind _fsql and JSON text files under the executable's 数据
 * folder, and reflection applies them to every entity type.
 */
using FreeSql;
using FreeSql.Internal;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DORVOLIO.Enums;
using DORVOLIO.Helpers;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Restaurant;
using DORVOLIO.Models;
using FreeSql.SqlServer;
using NLogUsage.CommonUtils;
using DORVOLIO.Models.Dto;
using FreeSql.Sqlite;
using FreeSql.Extensions.JsonMap;
using String = System.String;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;
using ProductsBase = DORVOLIO.Models.Dto.ProductsLite; // column names of Products: the pack, stock, supplier and category columns are declared on ProductsLite
using RestaurantPurchase = DORVOLIO.Models.Restaurant.Purchase;
using RestaurantOrder = DORVOLIO.Models.Entity.OrdersLite;
using SuppliersLite = DORVOLIO.Models.Dto.SuppliersLite;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;
using configWeb = DORVOLIO.Models.Entity.configWeb;
using TransString = DORVOLIO.Models.Entity.TransString;
using TaskList = DORVOLIO.Models.Entity.TaskList;
using TaskItem = DORVOLIO.Models.Entity.TaskItem;
using ChatItem = DORVOLIO.Models.Entity.ChatItem;
using NoticeItem = DORVOLIO.Models.Entity.NoticeItem;
using SysVer = DORVOLIO.Models.Entity.SysVer;
using SellerPics = MiniProgramApi.Model.SellerPics;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 数据库连接类
    /// 支持数据库(SQLSERVER,SQLite)连接，数据同步(导入导出)
    /// </summary>
    public partial class Connector
    {
        /// <summary>
        /// 上个版本代号
        /// </summary>
        public int verFinal = 141;

        /// <summary>
        /// Holds the instance that the import, export, sync and backup helpers work on. 初始化FreeSql
        /// assigns it after building, and ib连接数据 reassigns it on every call, so it points at the
        /// database most recently built or fetched through this Connector, and a later call for
        /// another database redirects those helpers.
        /// </summary>
        private IFreeSql _fsql;

        /// <summary>
        /// 数据库连接池
        /// </summary>
        protected IdleBus<IFreeSql> ib;
        /// <summary>
        /// Injected logger for the CurdAfter handler and for the connection and upgrade methods. It
        /// is separate from the optional logger parameter of 初始化FreeSql, which pooled connections
        /// receive as null.
        /// </summary>
        protected ILogger<Connector> logger;

        /// <summary>
        /// 全局设置
        /// </summary>
        protected GlobalValue 公共;
        /// <summary>
        /// Used only by 升级POS数据库: on SQL Server it receives the connection string and the instance,
        /// so that its 旧升级 step runs before the StringK-versioned script chain.
        /// </summary>
        private IDBConnector dBConnector;
        /// <summary>
        /// Base folder for the 数据\init and 数据\备份 trees. It starts null, and the first 导入表 or 导出表
        /// call fills it from the running executable's folder. After that, the cached value is
        /// reused.
        /// </summary>
        private string initPath;

        /// <summary>
        /// 信息
        /// </summary>
        public string message;

        /// <summary>
        /// 数据库版本
        /// </summary>
        public dbver vers;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ib">数据库连接池</param>
        /// <param name="logger">日志</param>
        /// <param name="公共">全局参数</param>
        /// <param name="dBConnector">数据库更新模块</param>
        public Connector(IdleBus<IFreeSql> ib, ILogger<Connector> logger, GlobalValue 公共, IDBConnector dBConnector)
        {
            // The constructor only stores its four dependencies. No database is opened here, and
            // instances are created later when a pool entry is requested through ib.
            this.ib = ib;
            this.logger = logger;
            this.公共 = 公共;
            this.dBConnector = dBConnector;
        }
        /// <summary>
        /// 初始化数据库连接
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="初始化数据"></param>
        /// <param name="连接字串"></param>
        /// <param name="ddns"></param>
        /// <param name="isSqlite"></param>
        /// <param name="调试"></param>
        /// <param name="logger"></param>
        /// <param name="isMysql"></param>
        /// <param name="isPgsql"></param>
        /// <param name="UseMonitorCommand"></param>
        /// <param name="IsAutoSyncStructure"></param>
        /// <param name="备份数据"></param>
        /// <param name="ConnectionFactory"></param>
        /// <returns></returns>
        public IFreeSql 初始化FreeSql(string dbname = "demo", bool 初始化数据 = false, string 连接字串 = null, bool ddns = false, bool isSqlite = false,  bool 调试 = true, ILogger logger = null, bool isMysql = false, bool isPgsql = false, bool UseMonitorCommand = false, bool IsAutoSyncStructure = false, bool 备份数据 = false, ConnectionFactory ConnectionFactory = ConnectionFactory.自动)
        {

            // The 调试 argument is overwritten, so the console monitor below is switched on only by
            // UseMonitorCommand or by the global app setting, whatever the caller passed.
            调试 = false;
            调试 = false;
            // dbType labels the console, debug and error text. The SQL Server branch leaves it at
            // "SQL", so a failure there is logged as "初始化(SQL)错误:" followed by the name.
            string dbType = "SQL";
            try
            {
                // Each call starts a new builder. Every branch reassigns obuild with the builder
                // returned by UseConnectionString, so the chosen provider is kept.
                var obuild = new FreeSqlBuilder();
                var stopwatch = new Stopwatch();
                stopwatch.Start();
                // Start-up information is printed for every instance built, so each new pool entry
                // shows these lines once.
                启动环境();

                // Providers are tested in a fixed order: SQLite, PostgreSQL, MySQL, then SQL
                // Server for everything else. A flag selects its branch even when the name has no
                // prefix, e.g. isSqlite with "shop" opens "shop.db", and a name starting "sqlite:"
                // wins even if isPgsql is also set.
                if (isSqlite || dbname.StartsWith("sqlite:"))
                {
                    // A SQLite name without ".db" or ".db3" gets ".db" appended, e.g.
                    // "sqlite:shop" opens "data source=shop.db".
                    if (!dbname.EndsWith(".db") && !dbname.EndsWith(".db3")) dbname += ".db";
                    // The "sqlite:" prefix is removed only when the string is built, after the
                    // extension check. So "sqlite:data/shop.db3" opens "data/shop.db3" unchanged,
                    // while "sqlite:shop" gets the ".db" ending. Pooling is on, with at most 10
                    // connections.
                    var sqliteconn = $"data source=" + dbname.Replace("sqlite:", "") + ";Pooling=true;Max Pool Size=10";
                    obuild = obuild.UseConnectionString(DataType.Sqlite, sqliteconn, typeof(SqliteProvider<>));

                    dbType = "sqlite";

                }
                else if (isPgsql || dbname.StartsWith("pgsql:"))
                {
                    // PostgreSQL names are mapped to lower case through NameConvertType.ToLower,
                    // so entity names must match lower-case tables.
                    var pgsqlconn = $"Host=pg.example;Port=5432;Username=sa;Password="+StaticValue.PP2011+"; Database=" + dbname.Replace("pgsql:", "") + ";Pooling=true;Minimum Pool Size=1";
                    // The catalog is whatever follows "pgsql:". 连接字串 is not consulted in this
                    // branch, and the server and account are fixed in the string.
                    obuild = obuild.UseConnectionString(FreeSql.DataType.PostgreSQL, pgsqlconn).UseNameConvert(NameConvertType.ToLower);

                    dbType = "pgsql";
                }
                else if (isMysql || dbname.StartsWith("mysql:"))
                {
                    // "mysql:<connection string>" opens another POS's MySQL/MariaDB database with that
                    // connection string as given.
                    var mysqlconn = 连接字串 ?? dbname.Replace("mysql:", "");
                    // When 连接字串 is given it takes precedence, and the name only chooses this
                    // branch.
                    obuild = obuild.UseConnectionString(DataType.MySql, mysqlconn);

                    dbType = "mysql";
                }
                else
                {
                    // Element [0] is the connection string. Element [1] is the database name after
                    // prefix parsing, and only that name is logged.
                    var sqlconn = 建立连接字符串(dbname, 连接字串, ddns, 调试, ConnectionFactory);
                    // This logger is the method parameter, not the field. ib连接数据 passes null for
                    // it, so pooled SQL Server connections do not log the catalog name here.
                    if (logger != null) logger.LogInformation("连接数据库: " + sqlconn[1]);
                    // sqlconn[0] already ends with the pool lifetime and minimum size appended by
                    // 建立连接字符串, so nothing more is added here.
                    obuild = obuild.UseConnectionString(DataType.SqlServer, sqlconn[0], typeof(SqlServerProvider<>));

                }

                // && binds tighter than ||, so this reads UseMonitorCommand || 调试 || (appSetting
                // != null && appSetting.UseMonitorCommand). A null appSetting simply fails the
                // last test instead of throwing.
                if (UseMonitorCommand || 调试 || 公共.appSetting != null && 公共.appSetting.UseMonitorCommand)
                {//执行SQL命令的监视

                    obuild = obuild.UseMonitorCommand(cmd =>
                    {
                        // Each command's text is written to the console before it runs, after the
                        // provider label, e.g. a line "pgsql==>" followed by the SELECT.
                        Console.WriteLine("\r\n " + dbType + "==> \r\n" + cmd.CommandText);
                    }); //监听SQL命令对象，在执行前
                }

                // UseNoneCommandParameter(true) makes FreeSql write values into the SQL text
                // instead of passing parameters, so the monitor output and the CurdAfter log show
                // the literal values.
                var fsql = obuild.UseNoneCommandParameter(true)
                    .Build(); //请务必定义成 Singleton 单例模式
                // The JsonMap extension is enabled on this instance, so properties mapped by it
                // are stored as JSON text.
                fsql.UseJsonMap();
                // Every command gets a 300-second timeout, so long upgrade scripts on large tables
                // are not cut off at the provider default.
                fsql.Aop.CommandBefore += (_, e) => e.Command.CommandTimeout = 300;
                // All four Aop handlers are attached per instance, so every database built here
                // shares the same enum, binary and audit mapping and the same slow-command
                // logging. The ConfigEntity handler is attached but has an empty body.
                fsql.Aop.AuditValue += AuditValue;
                fsql.Aop.ConfigEntity += ConfigEntity;
                fsql.Aop.ConfigEntityProperty += ConfigEntityProperty;
                fsql.Aop.CurdAfter += CurdAfter;
                // _fsql is set before the sync and backup calls below, because those methods read
                // the field and not the local variable.
                _fsql = fsql;
                // Auto structure sync is turned on by either flag. Row import happens only when
                // 初始化数据 is set.
                if (初始化数据 | IsAutoSyncStructure) fsql.CodeFirst.IsAutoSyncStructure = true;
                if (初始化数据)
                {
                    同步实体类型到数据库();
                }

                // With 备份数据 set, every entity table is exported through 导出表 into today's backup
                // folder. When 初始化数据 is also set, this happens after the tables were synced and
                // re-seeded.
                if (备份数据) 备份实体表数据(); //备份时执行所有实体类型同步
                stopwatch.Stop();
                Debug.WriteLine("FreeSql(" + dbType + ") 初始化 " + stopwatch.ElapsedMilliseconds);
                if (logger != null) logger.LogInformation("FreeSql(" + dbType + ") 初始化 " + stopwatch.ElapsedMilliseconds);

                // The returned instance is the same object now held in _fsql. When called from the
                // pool factory, ib keeps it as that key's instance.
                return fsql;
            }
            catch (Exception ex)
            {
                // Only the provider label and the raw name go into the message. The original
                // exception is attached as the inner exception of the logged one.
                var msg = "初始化(" + dbType + ")错误:" + dbname;
                NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.系统, msg, new Exception(msg, ex), dbname);
                // The error is logged with the database name, then rethrown so the pool
                // registration fails instead of caching a broken instance.
                throw;
            }
        }

        /// <summary>
        /// 审计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AuditValue(object sender, FreeSql.Aop.AuditValueEventArgs e)
        {
            // A Guid property stored as string with value Guid.Empty gets a new Mongo-style id on
            // insert or update, so rows never share the empty id.
            if (e.Column.CsType == typeof(Guid) && e.Column.Attribute.MapType ==typeof(string) && e.Value?.ToString() == Guid.Empty.ToString())
            {
                // The test compares text, so both a Guid value and a string equal to the text of
                // Guid.Empty match. A null value yields null from ?. and is left unchanged.
                // FreeUtil.NewMongodbId supplies the replacement id.
                e.Value = FreeUtil.NewMongodbId();
            }
        }

        /// <summary>
        /// 实体类型配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigEntity(object sender, FreeSql.Aop.ConfigEntityEventArgs e)
        {
        }

        /// <summary>
        /// 实体配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigEntityProperty(object sender, FreeSql.Aop.ConfigEntityPropertyEventArgs e)
        {
            // The enum test comes first, so an enum property never reaches the byte[] branch.
            // Every other property type keeps FreeSql's own mapping.
            if (e.Property.PropertyType.IsEnum)
            {
                // All enums are stored as int columns. The coupon status conversion in upgrade
                // step 53 relies on this.
                e.ModifyResult.MapType = typeof(int);
            }
            else if (e.Property.PropertyType == typeof(byte[]) )
            {
                // The binary column type is chosen per provider. SQLite and other providers keep
                // FreeSql's default mapping.
                var fsql = sender as IFreeSql;
                 
                // sender is the IFreeSql instance raising the event, and its provider decides the
                // column type. For example, any byte[] property becomes longblob on MySQL and
                // bytea on PostgreSQL.
                switch (fsql.Ado.DataType)
                {
                    case DataType.SqlServer:
                        e.ModifyResult.DbType = "image";
                        break;
                    case DataType.MySql:
                        e.ModifyResult.DbType = "longblob";
                        break;
                    case DataType.PostgreSQL:
                        e.ModifyResult.DbType = "bytea";
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// 执行之后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurdAfter(object sender, FreeSql.Aop.CurdAfterEventArgs e)
        {
            if (logger != null)
            {
                // A message is built only when a logger is present. Errors are logged, and any
                // command slower than 300 ms is logged as a warning.
                var verbose = $"fsql.Aop : 线程{Thread.CurrentThread.ManagedThreadId}: {e.EntityType.FullName} {e.ElapsedMilliseconds}ms, " + DateTime.Now.ToString() + "," + Environment.NewLine + e.Sql;
                if (e.Exception != null) if (logger != null) logger.LogError(e.Exception, "操作错误 " + verbose);
                               // The two checks are independent. A command that fails after 450 ms
                               // is logged twice, once as an error and once as a slow warning,
                               // while a failure within 100 ms gives only the error.
                               if (e.ElapsedMilliseconds > 300) if (logger != null) logger.LogWarning("操作耗时较大 " + verbose);
            }
        }

        /// <summary>
        /// 创建数据库连接字符
        /// </summary>
        /// <param name="dbname">数据库名称</param>
        /// <param name="连接字串"></param>
        /// <param name="ddns"></param>
        /// <param name="调试"></param>
        /// <param name="ConnectionFactory"></param>
        /// <returns></returns>

        public static string[] 建立连接字符串(string dbname, string 连接字串 = null, bool ddns = false, bool 调试 = true, ConnectionFactory ConnectionFactory = ConnectionFactory.自动)
        {
            // These defaults apply to every SQL Server form except DDNS, which writes its own
            // account into the string. Only the "local:" form can replace them, and the two "zaku"
            // forms replace the password.
            string userid = "sa";
            string pwd = StaticValue.PP2011;
            // Full-width colon and comma are normalised first, so "ddns：" and "local，" parse the
            // same as their ASCII forms.
            dbname = dbname.Replace("：",":").Replace("，",",");
            // Either prefix switches on DDNS mode even when the ddns argument is false. A caller
            // can also pass ddns as true with a bare "user,port,catalog" name.
            if (dbname.StartsWith("ddns:") || dbname.StartsWith("ddns,"))
            {
                dbname = dbname.Replace("ddns:", "").Replace("ddns：", "").Replace("ddns，", "").Replace("ddns,", "");
                ddns = true;
            }
            string sqlconn = null;
            if (ddns)//使用动态域名
            {
                // DDNS names are "user,port,catalog". The port defaults to 1433 and the catalog to
                // "ds_shop", and the host comes from the DDNS lookup for that user.
                var dbarrr = dbname.Split(',');
                // Only the first comma field goes to the lookup. DownloadString blocks on the
                // request, so a failed lookup throws out of this method and, through 初始化FreeSql,
                // out of the pool factory.
                var tsource = DownloadString("http://ddns.example/sql/?user="+ dbarrr[0]);

                var prot = dbarrr.Length > 1 ? dbarrr[1] : "1433";
                // Example: name "ddns:shop1,1500" with lookup reply H gives Data Source
                // "H\sqlexpress,1500" and catalog ds_shop, because the third field is missing.
                var dataSource = tsource + @"\sqlexpress," + prot;
                var initialCatalog = dbarrr.Length > 2 && !string.IsNullOrWhiteSpace(dbarrr[2]) ? dbarrr[2] : "ds_shop";
                // userid and pwd are not read in this branch, because the account in the string is
                // fixed. dbname keeps the "user,port,catalog" text, and that text is returned as
                // element [1].
                sqlconn = "Data Source=" + dataSource + ";Initial Catalog=" + initialCatalog + ";Persist Security Info=True;MultipleActiveResultSets=true;User ID=sa;Password="+StaticValue.PP2011+ ";Connect Timeout=30";

            }
            else
            {
                // A caller-supplied string skips all name parsing. Element [1] is then the name
                // after only the full-width normalisation.
                if (连接字串 == null)
                {
                    // This is the first guess. Names beginning "local" point at the local SQL
                    // Express instance on port 1433, and everything else points at the fixed
                    // remote SQL Express host on port 1200. The branches below may replace it.
                    string pos服务器 = dbname.StartsWith("local") ? @".\sqlexpress,1433" : "sqlhost.example" + @"\sqlexpress,1200";

                    // The "local:" form is "server,port,catalog,user,password". Any part left
                    // empty keeps its default.
                    if (dbname.StartsWith("local:"))//快速指定服务器
                    {
                        // Example: "local:srv*,1500,shop,u1" gives server "srv,1500", catalog
                        // "shop", user "u1" and the default password. "local:srv" alone gives
                        // "srv\sqlexpress,1433" and catalog ds_shop.
                        pos服务器 = dbname.Replace("local:", "");
                        var dbarrr = pos服务器.Split(',');

                        var prot = dbarrr.Length > 1 ? dbarrr[1] : "1433";
                        dbname = dbarrr.Length > 2 && !string.IsNullOrWhiteSpace(dbarrr[2]) ? dbarrr[2] : "ds_shop";
                        // A trailing "*" on the server part means no named instance is appended.
                        // Replace removes every "*" in that part, not only the last one.
                        pos服务器 = dbarrr[0].EndsWith("*") ? dbarrr[0].Replace("*", "") + "," + prot : dbarrr[0] + @"\sqlexpress," + prot;
                        if (dbarrr.Length > 3 && !string.IsNullOrWhiteSpace(dbarrr[3])) userid = dbarrr[3];
                        if (dbarrr.Length > 4 && !string.IsNullOrWhiteSpace(dbarrr[4])) pwd = dbarrr[4];
                    }
                    else if (dbname.StartsWith("local"))
                    {
                        pos服务器 = "sqlhost.example" + @"\sqlexpress,1200";
                        // This replaces the local instance chosen above, so a name such as
                        // "localshop" connects to the remote host on port 1200 with catalog
                        // "shop". Every occurrence of "local" in the name is removed.
                        dbname = dbname.Replace("local", "");
                    }
                    else if ( ConnectionFactory.ToString().StartsWith("zaku"))
                    {
                        pos服务器 = ConnectionFactory.ToString().Replace("zaku", "yun") + ".cloud.example";
                        pwd = StaticValue.PP2012;
                    }
                    else if ( dbname.StartsWith("zaku,"))
                    {
                        // This form is checked only after the ConnectionFactory test, so it
                        // applies when the factory is the default or another value whose name does
                        // not start with "zaku".
                        var dbarrr = dbname.Split(',');

                        // "zaku,catalog" uses the "yunii" host, and "zaku,host,catalog" uses
                        // "yun"+host.
                        dbname = dbarrr.Length > 2 ? dbarrr[2] : dbarrr[1];
                        pos服务器 = "yun" + (dbarrr.Length > 2 ? dbarrr[1] : "ii") +".cloud.example";
                        pwd = StaticValue.PP2012;
                    }
                    // Every non-DDNS name without a caller string ends here. Example: "shop" with
                    // the default factory gives the remote host on port 1200, catalog "shop", user
                    // "sa" and the default password.
                    sqlconn = "Data Source=" + pos服务器 + ";Initial Catalog=" + dbname + ";Persist Security Info=True;MultipleActiveResultSets=true;User ID=" + userid + ";Password=" + pwd + ";Connect Timeout=30";
                }
                else
                {
                    sqlconn = 连接字串;
                }
            }
            // Both pool settings are appended even to a caller-supplied connection string.
            sqlconn += ";connection lifetime=15"; //连接的内存中的有效周期 是0就是每次都释放，不回收内存 15=15秒
            sqlconn += ";min pool size=1";//池中的最小连接数（等于0，最低全释放）
            // Element [1] is the catalog actually chosen, which differs from the input for the
            // "local" and "zaku" forms, e.g. "local:srv,1433,shop" returns "shop".
            return new string[] { sqlconn, dbname };
        }
        /// <summary>
        /// 下载网络字串
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static string DownloadString(string address)
        {
            // A new HttpClient is created for each call and disposed when the using block ends.
            using (var client = new HttpClient())
            {
                // This blocks on the HTTP call. The reply is used as the SQL Server host name.
                string reply = client.GetStringAsync(address).Result;
                // The reply is echoed to the console before it is returned, so the looked-up host
                // appears in the console output.
                Console.WriteLine(reply);
                return reply;

            }
        }
        /// <summary>
        /// 异步下载网络字串
        /// </summary>
        /// <param name="address"></param>
        /// <param name="output"></param>
        /// <returns></returns>
        public static async Task<string> DownloadStringAsync(string address, bool output = false)
        {
            HttpClient client = new HttpClient();
            // Unlike DownloadString, this awaits instead of blocking the calling thread. It prints
            // the reply only when output is true.
            string reply = await client.GetStringAsync(address);
            if (output)  Console.WriteLine(reply);
            return reply;
        }
        /// <summary>
        /// 初始化Sqlite连接
        /// </summary>
        /// <param name="dbname">数据库名称</param>
        /// <param name="初始化数据"></param>
        /// <returns>Sqlite连接</returns>
        public IFreeSql 初始化SQlite(string dbname, bool 初始化数据 = false)
        {

            var stopwatch = new Stopwatch();
            stopwatch.Start();
            启动环境();
            // ".db" is always appended here, while 初始化FreeSql checks the ending first: "shop"
            // opens "shop.db". Pooling is on, with at most 10 connections.
            string sqliteconn = "data source=" + dbname + ".db;Pooling=true;Max Pool Size=10";
            // Auto sync and the console monitor are switched on unconditionally. The instance is
            // only returned to the caller: it is not registered in ib, and none of the Aop
            // handlers that 初始化FreeSql attaches are added.
            IFreeSql fsql = new FreeSqlBuilder()
                .UseConnectionString(DataType.Sqlite, sqliteconn, typeof(SqliteProvider<>))
                .UseAutoSyncStructure(true) //自动同步实体结构到数据库，FreeSql不会扫描程序集，只有CRUD时才会生成表。
                .UseMonitorCommand(cmd => Console.WriteLine(cmd.CommandText)) //监听SQL命令对象，在执行前
                .UseNoneCommandParameter(true)
                .Build(); //请务必定义成 Singleton 单例模式
            if (初始化数据) fsql.CodeFirst.IsAutoSyncStructure = true;
            stopwatch.Stop();
            Debug.WriteLine("BaseEntity 初始化 " + stopwatch.ElapsedMilliseconds);
            // Seeding goes through 同步实体类型到数据库, which works on the _fsql field and not on the local
            // fsql built above.
            if (初始化数据)
            {
                同步实体类型到数据库();
            }
            return fsql;
        }

        /// <summary>
        /// 同步所有实体类型到数据库
        /// </summary>
        public void 同步实体类型到数据库()
        {
            // Every entity type in the namespace is synced and then seeded from its init file with
            // the table cleared. A failure on one type is printed and the loop continues.
            var methods = GetType().GetMethod("导入表");
            Extensions.Reflections.GetTypes("DORVOLIO.Models.Entity.", "DORVOLIO.API")
                .ForEach(x =>
                {
                    try
                    {
                        Console.WriteLine("同步表" + x.Name);
                        // The table is synced before 导入表 runs, so its delete and insert find the
                        // table. The generic 导入表<T> is closed over x through reflection, because
                        // the entity type is only known at run time.
                        _fsql.CodeFirst.SyncStructure(x);
                        var methodOfMethodG1 = methods.MakeGenericMethod(x);
                        // The single argument is 清空表, so every table that has an init file is
                        // emptied and then refilled with the file's own identity values.
                        object[] objs = { true };
                        // Exceptions thrown inside 导入表 reach the catch wrapped in
                        // TargetInvocationException, so the printed message is the wrapper's and
                        // not the inner error's.
                        methodOfMethodG1.Invoke(this, objs);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("同步表 " + x.Name + " Err" + ex.Message);
                    }
                    finally { }
                });

        }

        /// <summary>
        /// 备份实体表数据
        /// </summary>
        public void 备份实体表数据()
        {
            // Each entity type is exported through the generic 导出表. One failing table does not
            // stop the others.
            var methods = GetType().GetMethod("导出表");

            Extensions.Reflections.GetTypes("DORVOLIO.Models.Entity.", "DORVOLIO.API")
                .ForEach(x =>
                {
                    try
                    {
                        Console.WriteLine("备份表" + x.Name);
                        var methodOfMethodG1 = methods.MakeGenericMethod(x);
                        // null is passed because 导出表 takes no arguments. Its exceptions arrive
                        // wrapped in TargetInvocationException, as in the import loop.
                        methodOfMethodG1.Invoke(this, null);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("备份表 " + x.Name + " Err : " + ex.Message);
                    }
                    finally { }
                });

        }
        /// <summary>
        /// 恢复数据
        /// </summary>
        public void 恢复数据()
        {
            // These fifteen calls import without clearing, so file rows are appended to whatever
            // the tables already hold, and types without a file are skipped. Files are read from
            // 数据\init and not from the dated 备份 folders that 导出表 writes, so a backup is restored
            // only after its files are placed in init.
            导入表<configWeb>();
            导入表<TransString>();
            导入表<configLocal>();
            导入表<home>();
            导入表<DORVOLIO.Models.Dto.ProductsLite>();
            导入表<DORVOLIO.Models.Entity.Employees>();
            导入表<EmployeeTitle>();
            导入表<DORVOLIO.Models.Entity.StringK>();
            导入表<DORVOLIO.Models.Entity.StockName>();
            导入表<DORVOLIO.Models.Entity.ColorK>();
            导入表<DORVOLIO.Models.Entity.TagColor>();
            导入表<DORVOLIO.Models.Dto.ConfigLite>();
            导入表<DORVOLIO.Models.Dto.CategoriesLite>();
            导入表<DORVOLIO.Models.Dto.SuppliersLite>();
            导入表<DORVOLIO.Models.Dto.CustomersLite>();
            Console.WriteLine("导入完成");
        }
        /// <summary>
        /// 备份数据
        /// </summary>
        public void 备份数据()
        {
            // These are the same fifteen types as in 恢复数据, in the same order. Each goes to a file
            // named after the type in today's backup folder, and empty tables write nothing.
            导出表<configWeb>();
            导出表<TransString>();
            导出表<configLocal>();
            导出表<home>();
            导出表<DORVOLIO.Models.Dto.ProductsLite>();
            导出表<DORVOLIO.Models.Entity.Employees>();
            导出表<EmployeeTitle>();
            导出表<DORVOLIO.Models.Entity.StringK>();
            导出表<DORVOLIO.Models.Entity.StockName>();
            导出表<DORVOLIO.Models.Entity.ColorK>();
            导出表<DORVOLIO.Models.Entity.TagColor>();
            导出表<DORVOLIO.Models.Dto.ConfigLite>();
            导出表<DORVOLIO.Models.Dto.CategoriesLite>();
            导出表<DORVOLIO.Models.Dto.SuppliersLite>();
            导出表<DORVOLIO.Models.Dto.CustomersLite>();
            Console.WriteLine("导出完成");
        }

        /// <summary>
        /// 导入表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="清空表"></param>
        public void 导入表<T>(bool 清空表 = false) where T : class
        {
            // The file name comes from the CLR type name, not the database table name. For
            // example, ProductsLite reads "ProductsLite.txt" even though the rows go to the table
            // that type maps to.
            var tablename = typeof(T).Name;
            // The data folder defaults to the directory of the running executable, and the value
            // is cached after the first call.
            initPath = initPath ?? Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            // Example: with the executable in folder D, ConfigLite is read from
            // D\数据\init\ConfigLite.txt.
            var path = Path.Combine(initPath, "数据", "init", tablename + ".txt");
            // A table with no init file is skipped silently.
            if (!File.Exists(path)) return;
            var json = File.ReadAllText(path);
            var lists = new List<T>();

            // The converted value is cast with as, so a result that is not a List<T> becomes null
            // before it reaches AppendData.
            var items = ConventUtil.JsonToObject(json, lists) as List<T>;
            // The insert is built before the delete, and InsertIdentity is enabled only when
            // clearing, so the file's own identity values are kept in the emptied table.
            var insert = _fsql.Insert<T>().AppendData(items);
            if (清空表)
            {
                // The structure is synced before the delete, so the table exists and matches T
                // when it is emptied.
                _fsql.CodeFirst.SyncStructure<T>();
                // "1=1" is required for the delete to hit every row.
                var count = _fsql.Delete<T>().Where("1=1").ExecuteAffrows();

                Tools.WriteLine($"清空表 {tablename} 记录 {count}", ConsoleColor.DarkYellow);
                insert.InsertIdentity();
            }

            // Without 清空表, the rows are added to the existing ones and identity columns are left
            // to the database. The printed count is the number of rows inserted.
            var drows = insert.ExecuteAffrows();
            Tools.WriteLine($"【导入表 {tablename}】记录 {drows}", ConsoleColor.DarkGreen);
        }

        /// <summary>
        /// 导出表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void 导出表<T>() where T : class
        {
            initPath = initPath ?? Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            // Backups go into a folder per day, so a second backup on the same day overwrites the
            // first.
            var backpath = Path.Combine(initPath, "数据", "备份", DateTime.Now.ToString("yyyy-MM-dd"));
            // CreateDirectory also creates any missing parent folders, so the 数据 and 备份 levels
            // need not exist beforehand.
            if (!Directory.Exists(backpath)) Directory.CreateDirectory(backpath);
            // The whole table is read into memory through an unfiltered select before it is
            // serialised.
            var items = GetItems<T>(_fsql);
            // Empty tables produce no file, so a later import skips them.
            if (items.Count == 0) return;
            var output = ConventUtil.ObjectToJson(items);
            var tablename = typeof(T).Name;
            // WriteAllText replaces any existing file of the same name. This is how a second
            // backup on the same day replaces the first.
            File.WriteAllText(Path.Combine(backpath, tablename + ".txt"), output);
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="_fsql">数据库连接</param>
        /// <returns>列表</returns>
        private List<T> GetItems<T>(IFreeSql _fsql) where T : class
        {
            // The select has no filter, paging or ordering, so the list holds every row of T's
            // table.
            return _fsql.Select<T>().ToList();
        }
        /// <summary>
        /// 启动模式
        /// </summary>
        public static void 启动环境()
        {
            // This is called at the start of 初始化FreeSql and 初始化SQlite. The two framework lines are
            // fixed text, not values detected at run time. Only the start-up path is read from the
            // process.
            Console.WriteLine("启动环境");
            Console.WriteLine("Target framework: .NET Framework 4.6.1");
            Console.WriteLine("Target framework: NetFramework");
            Console.WriteLine("启动路径 : " + Process.GetCurrentProcess().MainModule.FileName);
        }

        /// <summary>
        /// Sqlserver连接
        /// </summary>
        /// <param name="connstr">连接字符串</param>
        /// <returns>Sqlserver连接</returns>
        public IFreeSql freeSqlSqlserver连接(string connstr)
        {
            // The pool settings are appended to the given string, matching the ones used in
            // 建立连接字符串.
            IFreeSql fsql = new FreeSqlBuilder()
                              .UseConnectionString(DataType.SqlServer, connstr + ";min pool size=1;connection lifetime=15", typeof(SqlServerProvider<>))
                              .UseNoneCommandParameter(true)
                              .Build();
            // The instance is not registered in ib and gets no Aop handlers or JsonMap, so its
            // lifetime and disposal belong to the caller.
            return fsql;
        }
        /// <summary>
        /// 检测连接
        /// </summary>
        /// <param name="fsql"></param>
        /// <returns></returns>
        public bool 检测连接(IFreeSql fsql)
        {
            // The test runs on the instance passed in and touches neither the pool nor _fsql.
            return fsql.Ado.ExecuteConnectTest();
        }
        /// <summary>
        /// 检测连接池里是否存在
        /// </summary>
        /// <param name="dbnameSin"></param>
        /// <returns></returns>
        public bool ib存在(string dbnameSin)
        {

            try
            {
                // True when the key is not in the pool or resolves to null. It is false on any
                // exception.
                return !ib.Exists(dbnameSin) || ib.Get(dbnameSin) == null;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 已创建连接总数
        /// </summary>
        /// <returns></returns>
        public int ib已创建实例()
        {
            // UsageQuantity is IdleBus's own count, and this method only passes it through.
            return ib.UsageQuantity;
        }
        /// <summary>
        /// ib连接数据
        /// </summary>
        /// <param name="dbname">数据库名称</param>
        /// <param name="ConnectionString">连接字符串 填写则dbname失效</param>
        /// <returns>IFreeSql类型 数据库连接</returns>
        public IFreeSql ib连接数据(string dbname, string ConnectionString = null)
        {
            // With neither a name nor a connection string there is nothing to key the pool on, so
            // null is returned before any lookup.
            if (String.IsNullOrEmpty(dbname) && String.IsNullOrEmpty(ConnectionString))
                return null;
            // The pool key is the database name with ':', ',', '.' and '*' removed, e.g.
            // "local:host*,1433,shop" becomes "localhosthost1433shop" minus the colon, that is
            // "localhost1433shop". Two names that differ only in those characters share one pool
            // entry.
            var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
            try
            {

                // A connection is built and registered only when the key is absent or resolves to
                // null. Otherwise the existing pooled instance is returned at the end.
                if (!ib.Exists(dbnameSin) || ib.Get(dbnameSin) == null)
                {
                    // The factory passes ConnectionString as 连接字串, so for SQL Server a given
                    // string replaces name parsing, while dbname still selects the provider
                    // prefix. Data init is off, and the logger argument is null.
                    ib.TryRegister(dbnameSin, () => 初始化FreeSql(dbname, 连接字串: ConnectionString, 初始化数据: false, logger: null));
                    // The chained assignment stores the instance in both _fsql and fsqlA. ib.Get
                    // is where the registered factory is called, so this is the point where
                    // 初始化FreeSql actually runs and where its exception surfaces.
                    var fsqlA = _fsql = ib.Get(dbnameSin);
                    // SQLite databases return straight after registration. The version checks and
                    // upgrade scripts below run only for server databases.
                    if (dbname.StartsWith("sqlite")) return fsqlA;
                    // The first time a database enters the pool, its schema upgrades run before
                    // the connection is handed out.
                    return 初次载入连接(dbname, fsqlA);
                }
            }
            catch (Exception)
            {
                // A failed lookup gets one more registration attempt. If that also fails, the
                // error is logged and null is returned instead of throwing.
                try
                {
                    // The retry repeats the registration and the same first-load path, so a
                    // database that reaches this path also has its upgrades run before it is
                    // returned.
                    ib.TryRegister(dbnameSin, () => 初始化FreeSql(dbname, 连接字串: ConnectionString, 初始化数据: false, logger: null));
                    var fsqlA = _fsql = ib.Get(dbnameSin);
                    if (dbname.StartsWith("sqlite")) return fsqlA;
                    return 初次载入连接(dbname, fsqlA);
                }
                catch (Exception ex)
                {
                    var msg = "ib连接数据错误:" + dbname;
                    NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.系统, msg, new Exception(msg, ex), dbname);
                    // The warning goes to the logger field directly. The database name goes to the
                    // NLog entry above.
                    logger.LogWarning("ib连接数据 : " + ex.Message);
                    return null;
                }
            }
            // This is reached when the key is already pooled. The existing instance is returned
            // and also stored in _fsql, and no upgrade runs.
            return _fsql = ib.Get(dbnameSin);
        }


        /// <summary>
        /// 初次载入连接
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="fsql"></param>
        /// <returns></returns>
        public IFreeSql 初次载入连接(string dbname, IFreeSql fsql)
        {
            // 字段数 starts as the text "0", so ToInt reads it as 0 whenever the column count is
            // never queried.
            object 字段数 = "0";
            try
            {
                // The databases "1member", "1member2" and "test" are never upgraded here.
                if (fsql.Ado.DataType == DataType.SqlServer && !new string[] { "1member", "1member2", "test" }.Contains(dbname))
                {
                    // This counts the TaxType column on the String table. A count of 0 marks the
                    // database as the restaurant edition (IsResVer).
                    字段数 = fsql.Ado.ExecuteScalar($@"select count(*) from sys.columns where object_name(object_id)='{nameof(global::DORVOLIO.Models.Member.String)}' and name='{nameof(global::DORVOLIO.Models.Member.String.TaxType)}'");
                    // Example: a database whose String table has a TaxType column counts 1, so
                    // IsResVer becomes false and both chains run. A database without that column
                    // counts 0, so only the dbver chain runs, with IsResVer true.
                    公共.IsResVer = 字段数.ToInt() == 0;
                    // Only non-restaurant SQL Server databases run the StringK-versioned script
                    // chain. Every database in this branch then runs the dbver chain.
                    if (!公共.IsResVer) 升级POS数据库(dbname);
                    升级POS数据库Unique(dbname, 公共.IsResVer);
                }
                else
                {
                    // This path covers PostgreSQL and MySQL instances, since SQLite returns
                    // earlier in ib连接数据. 字段数 is still "0", so the dbver chain runs with IsResVer
                    // true, and 公共.IsResVer is not updated.
                    if (!new string[] { "1member", "1member2", "test" }.Contains(dbname))
                        升级POS数据库Unique(dbname, 字段数.ToInt() == 0);
                }
                return fsql;
            }
            catch (Exception ex)
            {
                var msg = "初次载入连接错误:" + dbname;
                NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.系统, msg, new Exception(msg, ex), dbname);
                logger.LogWarning("初次载入连接错误 : " + ex.Message);
                // Even after a failure, both upgrade chains still run. If the count was never
                // read, 字段数 stays "0", so IsResVer is true.
                公共.IsResVer = 字段数.ToInt() == 0;
                // In this recovery path, the StringK chain runs without the IsResVer test used in
                // the normal path.
                升级POS数据库(dbname);
                升级POS数据库Unique(dbname, 公共.IsResVer);
                return fsql;
            }

        }

        /// <summary>
        /// 初始化miniApp数据 (从demo5复制)
        /// </summary>
        /// <param name="dbname"></param>
        public void 初始化miniApp数据(string dbname)
        {
            try
            {
                // The pool key is derived exactly as in ib连接数据, so dbname must already have been
                // registered there.
                var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");

                IFreeSql fsql = ib.Get(dbnameSin);
                // Only the Seller table is synced here. When this is called from upgrade step 1,
                // the other target tables were synced just before the call.
                fsql.CodeFirst.SyncStructure<Seller>();

                // Fetching the template through ib连接数据 also points _fsql at demo5. The first time
                // demo5 enters the pool, its own upgrade chains run before the copy continues.
                IFreeSql fsqlDemo5 = ib连接数据("demo5", null);
                var sell = fsqlDemo5.Select<Seller>().Where(a => a.ID == 1).ToList();
                // Only the template seller with ID 1 is copied, renamed to the target database
                // name. At most 5 support, picture and info rows each are copied with it.
                sell.FirstOrDefault().name = dbname;
                var sellpor = fsqlDemo5.Select<SellerSupport>().Where(a => a.SellerID == 1).Limit(5).ToList();
                var sellerPics = fsqlDemo5.Select<SellerPics>().Where(a => a.SellerID == 1).Limit(5).ToList();
                var sellerInfos = fsqlDemo5.Select<SellerInfos>().Where(a => a.SellerID == 1).Limit(5).ToList();
                // Mini-app user 1 and all of its addresses are copied. Unlike the seller detail
                // tables, the address query has no limit.
                var MiniUser = fsqlDemo5.Select<MiniUsers>().Where(a => a.ID == 1).ToList();
                var miniUsersAddres = fsqlDemo5.Select<MiniUsersAddres>().Where(a => a.MiniUserID == 1).ToList();
                // The ID column is left out, so the target database assigns new keys. Any error in
                // the whole copy is swallowed.
                fsql.Insert<Seller>().AppendData(sell).IgnoreColumns(a => new { a.ID }).ExecuteAffrows();
                fsql.Insert<SellerSupport>().AppendData(sellpor).IgnoreColumns(a => new { a.ID }).ExecuteAffrows();
                fsql.Insert<SellerPics>().AppendData(sellerPics).IgnoreColumns(a => new { a.ID }).ExecuteAffrows();
                fsql.Insert<SellerInfos>().AppendData(sellerInfos).IgnoreColumns(a => new { a.ID }).ExecuteAffrows();
                fsql.Insert<MiniUsers>().AppendData(MiniUser).IgnoreColumns(a => new { a.ID }).ExecuteAffrows();
                fsql.Insert<MiniUsersAddres>().AppendData(miniUsersAddres).IgnoreColumns(a => new { a.ID }).ExecuteAffrows();
            }
            catch
            {

            }
        }
        /// <summary>
        /// 测试Orders
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="Load_Order_ID"></param>
        /// <returns></returns>

        public OrdersLite 测试Oders(string dbname, int Load_Order_ID)
        {
            var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
            IFreeSql fsql = ib.Get(dbnameSin);
            // ToOne returns null when no order has that OrderID.
            return fsql.Select<OrdersLite>().Where(a => a.OrderID == Load_Order_ID).ToOne();
        }
        /// <summary>
        /// 执行非查询
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="query"></param>
        public void ExecuteNonQuery(string dbname, string query)
        {
            // Statements run only on SQL Server connections. On other providers, and on any error,
            // the call does nothing and does not throw.
            var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
            // The pool lookup sits outside the try, so a failure to get the instance still throws.
            // Only errors from running the statement are swallowed.
            IFreeSql fsql = ib.Get(dbnameSin);
            try
            {
                if (fsql.Ado.DataType == DataType.SqlServer)
                    fsql.Ado.ExecuteNonQuery(query);
            }
            catch { }
        }
        /// <summary>
        /// 执行非查询2
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="query"></param>
        /// <param name="parms"></param>
        public void CommandFluent(string dbname, string query, object parms = null)
        {
            // This is the same as ExecuteNonQuery, but with parameters passed through
            // CommandFluent. Errors are swallowed in the same way.
            var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
            // As in ExecuteNonQuery, the lookup is outside the try, and only execution errors are
            // swallowed.
            IFreeSql fsql = ib.Get(dbnameSin);
            try
            {
                if (fsql.Ado.DataType == DataType.SqlServer)
                    fsql.Ado.CommandFluent(query, parms)
                        .ExecuteNonQuery();
            }
            catch { }
        }


        /// <summary>
        /// 连接Sage
        /// </summary>
        /// <returns></returns>
        public IFreeSql ib连接Sage()
        {
            // The pool key is fixed and does not depend on any dbname, so every caller shares one
            // instance. The flow mirrors ib连接数据 but has no upgrade step.
            var dbnameSin = "sageMelnozo";
            try
            {
                if (!ib.Exists(dbnameSin) || ib.Get(dbnameSin) == null)
                {
                    ib.TryRegister(dbnameSin, () => 初始化Sage());
                    return ib.Get(dbnameSin);
                }
            }
            catch (Exception)
            {
                try
                {
                    ib.TryRegister(dbnameSin, () => 初始化Sage());
                    return ib.Get(dbnameSin);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return ib.Get(dbnameSin);
        }
        /// <summary>
        /// 初始化Sage连接
        /// </summary>
        /// <returns></returns>
        public IFreeSql 初始化Sage()
        {
            // The pool allows at most two connections, recycled after 15 seconds, and the built
            // instance gets no Aop handlers.
            string sqlconn = "Data Source=sage.example,1300" + ";Initial Catalog=sagex3" + ";Persist Security Info=True;User ID=sa;Password=YOUR_PASSWORD" + ";Pooling=true;Max Pool Size=2;connection lifetime=15";
            IFreeSql fsql = new FreeSqlBuilder()
                .UseConnectionString(DataType.SqlServer, sqlconn)
                .UseMonitorCommand(cmd => Console.WriteLine("\r\n SQL==> \r\n" + cmd.CommandText)) //监听SQL命令对象，在执行前
                .UseNoneCommandParameter(true)
                .Build(); //请务必定义成 Singleton 单例模式
            return fsql;
        }

        /// <summary>
        /// 备份商品表
        /// </summary>
        /// <param name="dbname"></param>
        public string 备份商品表(string dbname)
        {
            // The suffix is the local time formatted yyyyMMddHHmmss, giving names like
            // "Products_Bak_" followed by 14 digits.
            string bakname = "Products_Bak_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            // The backup table name carries a timestamp to the second, so two calls in the same
            // second collide.
            ExecuteNonQuery(dbname, $@"SELECT * INTO {bakname} FROM Products");
            // The name is returned even when ExecuteNonQuery swallowed an error or the provider
            // was not SQL Server, so a returned name does not prove the table was created.
            return bakname;
        }
        /// <summary>
        /// 清理商品类别垃圾
        /// 返回被删除类别
        /// </summary>
        /// <param name="dbname"></param>
        public string 类别已删除的商品(string dbname)
        {
            var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
            IFreeSql fsql = ib.Get(dbnameSin);
            // This groups products whose category navigation is null and returns their CategoryIDs
            // comma-joined, e.g. "3,7".
            var products = fsql.Select<ProductsLite>().Where(a => a.categories == null).GroupBy(a => a.CategoryID).ToList(a => new { Value = a.Key.Value });
            // Each distinct CategoryID appears once because of the GroupBy. When every product's
            // category resolves, no ids are joined.
            return string.Join(",",products.Select(a=>a.Value).ToList());
        }

        /// <summary>
        /// 修复商品表
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="type"></param>
        public void 修复商品表(string dbname, int type)
        {
            try
            {
                var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
                IFreeSql fsql = ib.Get(dbnameSin);
                int version = 0;
                try
                {
                    // A missing dbver table leaves version at 0, so the default repair below runs.
                    var dbVer = fsql.Select<dbver>().OrderBy(a => a.id).First();
                    version = dbVer.ver;
                }
                catch
                {
                }
                // type 0 resyncs the Products structure, and type 1 turns null stock counters into
                // 0. Any other type goes straight to the version-gated block below.
                switch (type)
                {
                    case 0:
                        fsql.CodeFirst.SyncStructure<Products>(); //解决Products表被创建后异常，需要运行修复
                        break;

                    case 1:
                        var products = fsql.Select<ProductsLite>().Where(a => a.PricePurchase == null).ToList();
                        var drow = fsql.Update<ProductsLite>().Set(a => a.UnitsInStock == 0).Where(a => a.UnitsInStock == null ).ExecuteAffrows();
                        var drow2 = fsql.Update<ProductsLite>().Set(a => a.UnitsOnOrder == 0).Where(a => a.UnitsOnOrder == null ).ExecuteAffrows();
                        var drow3 = fsql.Update<ProductsLite>().Set(a => a.UnitsOnPurchase == 0).Where(a => a.UnitsOnPurchase == null ).ExecuteAffrows();
                        break;
                }
                try
                {

                    // The default and null repairs run only while dbver is below the field
                    // verFinal (141).
                    if (version < verFinal)
                    {
                        //版本141
                        ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.UnitsOnPurchase), "0"));
                        // Each 添加默认值 call yields DDL guarded on the column having no default, so
                        // re-running the block adds no second default. Column names come from
                        // nameof on the ProductsBase alias, so they equal the C# property names.
                        ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.UnitsOnOrder), "0"));
                        ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.UnitsInStock), "0"));
                        ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.QuantityPerUnit), "1"));
                        ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.QuantityPerUnit2nd), "1"));
                        ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.Discount), "0"));
                        ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.Tax), "0"));
                        // The RestaurantPurchase and RestaurantOrder aliases only supply the
                        // column name TaxInclude, and the tables are given as literals.
                        ExecuteNonQuery(dbname, 添加默认值("Purchase", nameof(RestaurantPurchase.TaxInclude), "1"));
                        ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.PricePurchase), "0"));
                        ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.SupplierID), "1"));
                        ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.CategoryID), "1"));
                        ExecuteNonQuery(dbname, 添加默认值("Orders", nameof(RestaurantOrder.TaxInclude), "1"));

                        // A default added with ALTER TABLE applies only to later inserts, so
                        // existing nulls are replaced here with the same values.
                        ExecuteNonQuery(dbname, $"update Products set PricePurchase=0 where PricePurchase is null;");
                        ExecuteNonQuery(dbname, $"update Products set Tax=0 where Tax is null;");
                        ExecuteNonQuery(dbname, $"update Products set Discount=0 where Discount is null;");
                        ExecuteNonQuery(dbname, $"update Products set UnitsInStock=0 where UnitsInStock is null;");
                        ExecuteNonQuery(dbname, $"update Products set UnitsOnOrder=0 where UnitsOnOrder is null;");
                        ExecuteNonQuery(dbname, $"update Products set UnitsOnPurchase=0 where UnitsOnPurchase is null;");
                        ExecuteNonQuery(dbname, $"update Products set SupplierID=1 where SupplierID is null;");
                        // Both null and zero unit quantities become 1.
                        ExecuteNonQuery(dbname, $"update Products set QuantityPerUnit2nd=1 where QuantityPerUnit2nd is null or QuantityPerUnit2nd =0;");
                        ExecuteNonQuery(dbname, $"update Products set QuantityPerUnit=1 where QuantityPerUnit is null or QuantityPerUnit = 0;");

                        // Table names that contain a space are bracketed. 添加默认值 strips the
                        // brackets only for its catalog lookup.
                        ExecuteNonQuery(dbname, $"update [Order Details] set [Option1]=0 where [Option1] is null;");
                        ExecuteNonQuery(dbname, $"update [Purchase Details] set [Option1]=0 where [Option1] is null;");
                        ExecuteNonQuery(dbname, $"UPDATE Products set [Option1]=0 where [Option1] is null;");
                        ExecuteNonQuery(dbname, 添加默认值("[Order Details]", "Option1", "0"));
                        ExecuteNonQuery(dbname, 添加默认值("[Purchase Details]", "Option1", "0"));
                        ExecuteNonQuery(dbname, 添加默认值("Products", "Option1", "0"));
                    }
                    else
                    {
                        // This is reached when the stored dbver.ver is already at or above the
                        // field verFinal, and only a log line is written.
                        logger.LogInformation("跳过<108版修复");
                    }
                }
                catch { }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 升级POS数据库II
        /// </summary>
        /// <param name="dbname"></param>
        public void 升级POS数据库II(string dbname)
        {

            // The pool key is built as in ib连接数据. This chain is reached from the end of
            // 升级POS数据库Unique, after the main dbver chain.
            var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
            IFreeSql fsql = ib.Get(dbnameSin);
            // This local verFinal shadows the field. The coupon chain ends at version 1.
            var verFinal = 1;
            dbver vers;

            try
            {
                // The first dbver row by id holds both counters. The main chain writes ver, and
                // this chain writes coupon.
                vers = fsql.Select<dbver>().OrderBy(a => a.id).First();
            }
            catch (Exception)
            {
                // A missing dbver table is created here, and the coupon counter starts from 0.
                fsql.CodeFirst.SyncStructure<dbver>();
                vers = fsql.Select<dbver>().OrderBy(a => a.id).First();

                vers.coupon = 0;
                fsql.Update<dbver>().SetSource(vers).UpdateColumns(a => new { a.ver }).ExecuteAffrows();
            }
            // The coupon counter is re-read after every pass, so a step that fails without
            // advancing runs again on the next pass.
            while (vers.coupon < verFinal)
            {
                try
                {
                    // Example: a coupon value of -1 hits default, which resyncs dbver and sets 0.
                    // The next pass runs case 0 and sets 1, and then the loop ends.
                    switch (vers.coupon)
                    {
                        case 0:
                            fsql.CodeFirst.SyncStructure<AppNotice>();
                            fsql.CodeFirst.SyncStructure<Seller>();
                            fsql.CodeFirst.SyncStructure<MemberLevel>();
                            fsql.CodeFirst.SyncStructure<Coupon>();
                            fsql.CodeFirst.SyncStructure<CouponList>();
                            fsql.CodeFirst.SyncStructure<WxUsers>();
                            vers.coupon = 1;
                            break;

                        default:
                            fsql.CodeFirst.SyncStructure<dbver>();
                            vers.coupon = 0;
                            break;
                    }
                    // Only the coupon column is written back, so ver from the main chain is left
                    // untouched.
                    fsql.Update<dbver>().SetSource(vers).UpdateColumns(a => new { a.coupon }).ExecuteAffrows();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                vers = fsql.Select<dbver>().OrderBy(a => a.id).First();
            }
        }
        /// <summary>
        /// 升级POS数据库
        /// 可以自动运行所有升级脚本，无需用户管理
        /// 如果dbver表不存在，则从1开始执行，每升级一次ver+1
        /// 使用版本号匹配脚本号
        /// 只能用于比较新的数据库
        /// </summary>
        /// <param name="dbname"></param>
        public void 升级POS数据库(string dbname)
        {
            var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
            IFreeSql fsql = ib.Get(dbnameSin);
            // The connection string is read from the pooled instance, so 旧升级 works on the same
            // database.
            var constr = fsql.Ado.ConnectionString;
            if (fsql.Ado.DataType == DataType.SqlServer)
            {
                dBConnector.旧升级(constr, fsql);
            }
            // This local 146 shadows the field verFinal (141), which belongs to the dbver chain,
            // so the two chains count separately.
            int verFinal = 146;
            var version2 = fsql.Select<global::DORVOLIO.Models.Entity.StringK>().Where(a => a.TaxType == 5).ToOne()?.LanguageName ?? "0";
            // A missing or non-numeric version text is treated as "0".
            if (!version2.IsNumeric()) version2 = "0";
            // The version for this chain is stored as text in StringK.LanguageName on the row
            // where TaxType == 5. Each case writes the next number, and the loop re-reads it at
            // the bottom, so it ends at 146.
            while (Convert.ToInt32(version2) < verFinal)
            {
                try
                {
                    // The switch matches the stored text exactly. So "0120" passes the numeric
                    // check but matches no case, and the default writes "121" from its integer
                    // value.
                    switch (version2)
                    {


                        case "145":
                            // Each drop is guarded by OBJECT_ID, so a constraint that is already
                            // removed causes no error on a repeat run.
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Order Details_Products]', 'F') IS NOT NULL ALTER TABLE [Order Details] DROP CONSTRAINT [FK_Order Details_Products];");
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Orders_Customers]', 'F') IS NOT NULL ALTER TABLE Orders DROP CONSTRAINT[FK_Orders_Customers];");
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Order Details_Orders]', 'F') IS NOT NULL ALTER TABLE[Order Details] DROP CONSTRAINT[FK_Order Details_Orders]; "); fsql.CodeFirst.SyncStructure<MiniUsersAddres>();
                            // SetDto takes a dictionary keyed by property name, so only
                            // LanguageName is updated, and only on rows with TaxType 5.
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "146" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;

                        case "144":
                            // Steps 144, 143 and 142 only advance the stored number.
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "145" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "143":
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "144" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "142":
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "143" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "141":
                            // Case 141 writes "145" directly, so versions 142 to 144 are skipped
                            // for databases that pass through here.
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(Categories)}] add {nameof(Categories.SellerID)} int DEFAULT 1;");
                            // An ALTER ADD fails when the column already exists. ExecuteNonQuery
                            // swallows that error, so the step still reaches the version update.
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(Products)}] add {nameof(Products.SellerID)} int DEFAULT 1;");
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(Customers)}] add {nameof(Customers.SellerID)} int DEFAULT 1;");
                            ExecuteNonQuery(dbname, $@"alter table [MiniOrdersDetails] add {nameof(MiniOrderDetails.SellerID)} int DEFAULT 1;");
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(MiniOrders)}] add {nameof(MiniOrders.SellerID)} int DEFAULT 1;");
                            ExecuteNonQuery(dbname, $@"alter table [Config] add {nameof(DORVOLIO.Models.Entity.ConfigLite.SellerID)} int DEFAULT 1;");
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "145" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "140":
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "141" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "139":
                            // MessagesItem is synced at both 138 and 139, and SyncStructure
                            // compares the entity with the table each time.
                            fsql.CodeFirst.SyncStructure<MessagesItem>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "140" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "138":
                            fsql.CodeFirst.SyncStructure<MessagesItem>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "139" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "137":
                            // The new column is nullable with no default, so existing orders keep
                            // null.
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(Orders)}] add {nameof(Orders.MiniOrderId)} int;");
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "138" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "136":
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(Orders)}] add {nameof(Orders.PostalCode)} nvarchar(10);");
                            fsql.CodeFirst.SyncStructure<ChatItem>();
                            fsql.CodeFirst.SyncStructure<NoticeItem>();
                            fsql.CodeFirst.SyncStructure<TaskItem>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "137" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "135":
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "136" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "134":
                            // All six guarded drops are sent in a single call as one batch.
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Orders_Customers]', 'F') IS NOT NULL ALTER TABLE Orders DROP CONSTRAINT [FK_Orders_Customers];
IF OBJECT_ID(N'[dbo].[FK_CustomerPay_Customers]', 'F') IS NOT NULL ALTER TABLE CustomerPay DROP CONSTRAINT [FK_CustomerPay_Customers];
IF OBJECT_ID(N'[dbo].[FK_Order_Details_Orders]', 'F') IS NOT NULL ALTER TABLE [Order Details] DROP CONSTRAINT [FK_Order_Details_Orders];
IF OBJECT_ID(N'[dbo].[FK_ExpenseIncome_Config]', 'F') IS NOT NULL ALTER TABLE [ExpenseIncome] DROP CONSTRAINT [FK_ExpenseIncome_Config];
IF OBJECT_ID(N'[dbo].[FK_ExpenseIncome_ExpenseIncomeText]', 'F') IS NOT NULL ALTER TABLE [ExpenseIncome] DROP CONSTRAINT [FK_ExpenseIncome_ExpenseIncomeText];
IF OBJECT_ID(N'[dbo].[FK_Purchase Details_Purchase]', 'F') IS NOT NULL ALTER TABLE [Purchase Details] DROP CONSTRAINT [FK_Purchase Details_Purchase];
");
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "135" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "133":
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Order Details_Products]', 'F') IS NOT NULL ALTER TABLE[Order Details] DROP CONSTRAINT[FK_Order Details_Products]; ");
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Purchase Details_ProductID]', 'F') IS NOT NULL ALTER TABLE [Purchase Details] DROP CONSTRAINT [FK_Purchase Details_ProductID];");
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[Assembly_FK00]', 'F') IS NOT NULL ALTER TABLE [Assembly] DROP CONSTRAINT [Assembly_FK00];");
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "134" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "132":
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Purchase_Suppliers]', 'F') IS NOT NULL ALTER TABLE Purchase DROP CONSTRAINT [FK_Purchase_Suppliers];");
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Products_Suppliers]', 'F') IS NOT NULL ALTER TABLE Products DROP CONSTRAINT [FK_Products_Suppliers];");
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "133" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "131":
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(Orders)}] add FreePosRemark nvarchar(500);");
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "132" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "130":
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(Orders)}] add FreePosUserName nvarchar(50);");
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "131" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "129":
                            fsql.CodeFirst.SyncStructure<ChatItem>();
                            fsql.CodeFirst.SyncStructure<NoticeItem>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "130" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "128":
                            fsql.CodeFirst.SyncStructure<TaskItem>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "129" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "127":
                            fsql.CodeFirst.SyncStructure<NoteItem>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "128" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "126":
                            fsql.CodeFirst.SyncStructure<NoteItem>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "127" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "125":
                            fsql.CodeFirst.SyncStructure<TaskItem>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "126" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "124":
                            fsql.CodeFirst.SyncStructure<TaskItem>();
                            // Tasks with no date get the current time.
                            fsql.Update<TaskItem>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.TaskItem.TaskDate), DateTime.Now } }).Where(a => a.TaskDate == null).ExecuteAffrows();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "125" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "123":
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(Products)}] add UUID nvarchar(450) DEFAULT NEWID();");
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(Products)}] add Views int DEFAULT 0;");
                            // A default on a newly added nullable column does not fill existing
                            // rows, which is why rows with a null UUID are filled here.
                            fsql.Update<Products>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.Products.UUID), System.Guid.NewGuid() } }).Where(a => a.UUID == null).ExecuteAffrows();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "124" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "122":
                            fsql.CodeFirst.SyncStructure<CategoriesParents>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "123" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "121":
                            fsql.CodeFirst.SyncStructure<TaskItem>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "122" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        case "120":
                            fsql.CodeFirst.SyncStructure<IndexConfig>();
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "121" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        // Case 113 writes "120", so versions 114 to 119 have no step in this
                        // chain.
                        case "113":
                            // Steps 120 and above follow in order after this jump.
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), "120" } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                        default:
                            // Example: a stored "0" matches no case, so it is logged as invalid
                            // and becomes "1". Every number up to 112 climbs one pass at a time
                            // this way, each pass logging, until 113 jumps to 120. When no StringK
                            // row has TaxType 5, the update changes nothing and the re-read's
                            // fallback adds one locally, so the loop still ends without storing a
                            // version.
                            if (logger != null) logger.LogCritical("[" + dbname + "] 数据库版本为无效的版本");
                            NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.系统, "[" + dbname + "] 数据库版本为无效的版本", null, null);
                            fsql.Update<StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), (Convert.ToInt32(version2) + 1).ToString() } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Both NLog and the injected logger receive the message, and the latter also
                    // gets the failing version text.
                    NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.系统, $"升级:{dbname} 错误 {ex.Message}", null, null);
                    logger.LogInformation($"升级:{dbname} 错误 {ex.Message}" + "  版本" + version2);
                    // If a step throws, the stored version is still advanced by one. That failing
                    // step is skipped on the next pass rather than retried forever.
                    var ee = int.Parse(version2) + 1;
                    fsql.Update<global::DORVOLIO.Models.Entity.StringK>().SetDto(new Dictionary<string, dynamic> { { nameof(DORVOLIO.Models.Entity.StringK.LanguageName), ee } }).Where(a => a.TaxType == 5).ExecuteAffrows();
                }
                // The version is re-read from the database instead of being tracked locally, so
                // the loop only advances on what was actually saved.
                version2 = fsql.Select<global::DORVOLIO.Models.Entity.StringK>().Where(a => a.TaxType == 5).ToOne()?.LanguageName ?? (Convert.ToInt32(version2) + 1).ToString();
            }
        }
        /// <summary>
        /// This is an alias kept so the upgrade steps read as "add default value".
        /// </summary>
        private string 添加默认值(string tablename, string columnsName, string defaultValue)
        {
            return TableColumnSetDefaultValue(tablename, columnsName, defaultValue);
        }
        /// <summary>
        /// This returns SQL Server DDL that adds a default constraint on one column. Brackets are
        /// trimmed only for the catalog lookup, e.g. "[Order Details]" is looked up as "Order
        /// Details", while the ALTER keeps the brackets.
        /// </summary>
        private string TableColumnSetDefaultValue(string tablename, string columnsName, string defaultValue)
        {
            // The guard reads syscolumns.cdefault for the column. With no default, that id matches
            // no sysobjects row, so NOT EXISTS holds and the ALTER runs. Example:
            // ("Products","Tax","0.21") yields ALTER TABLE Products ADD DEFAULT (('0.21'))
            // FOR[Tax], and the value is always written as a quoted literal.
            return $@"IF NOT EXISTS (SELECT name FROM sysobjects WHERE id = ( SELECT syscolumns.cdefault FROM sysobjects 
                    INNER JOIN syscolumns ON sysobjects.Id = syscolumns.Id
                        WHERE sysobjects.name = N'{tablename.TrimStart('[').TrimEnd(']')}' AND syscolumns.name = N'{columnsName}' ) )
                     ALTER TABLE {tablename}  ADD  DEFAULT (('{defaultValue}')) FOR[{columnsName}];";
        }
        /// <summary>
        /// This builds an ALTER TABLE ADD guarded by the same catalog lookup. An empty defaultValue
        /// emits no DEFAULT clause.
        /// </summary>
        private string TableAddColumn(string tablename,string columnsName,string datatype,string defaultValue="")
        {
            // Here the default is written unquoted after DEFAULT, e.g.
            // ("Products","UnitPriceAVG","decimal(19,3)","0") gives "ALTER TABLE Products ADD
            // UnitPriceAVG decimal(19,3) DEFAULT 0;". The guard tests for a default on the column,
            // and a column that does not exist yet has none.
            return $@"IF NOT EXISTS (SELECT name FROM sysobjects WHERE id = ( SELECT syscolumns.cdefault FROM sysobjects 
                    INNER JOIN syscolumns ON sysobjects.Id = syscolumns.Id
                        WHERE sysobjects.name = N'{tablename.TrimStart('[').TrimEnd(']')}' AND syscolumns.name = N'{columnsName}' ) )
                     ALTER TABLE {tablename}  ADD {columnsName} {datatype} {(string.IsNullOrEmpty(defaultValue)?"": "DEFAULT " + defaultValue)};";

        }
        /// <summary>
        /// This builds an ALTER COLUMN guarded by the same lookup. The text has no trailing
        /// semicolon.
        /// </summary>
        private string TableAlterColumn(string  tablename,string columnsName,string datatype)
        {
            // IF EXISTS inverts the guard, so the ALTER COLUMN runs only when the column already
            // has a default.
            return $@"IF EXISTS (SELECT name FROM sysobjects WHERE id = ( SELECT syscolumns.cdefault FROM sysobjects 
                    INNER JOIN syscolumns ON sysobjects.Id = syscolumns.Id
                        WHERE sysobjects.name = N'{tablename.TrimStart('[').TrimEnd(']')}' AND syscolumns.name = N'{columnsName}' ) )
                     ALTER TABLE {tablename} ALTER COLUMN {columnsName} {datatype}";
        }

        /// <summary>
        /// 消息更新代理
        /// </summary>
        /// <param name="value"></param>
        public delegate void UpdateMessageHandler(string value);

        /// <summary>
        /// 消息更新
        /// </summary>
        public event UpdateMessageHandler UpdateMessage;
        /// <summary>
        /// This stores the latest text in message before raising UpdateMessage, so polling callers
        /// see it without subscribing.
        /// </summary>
        protected void OnUpdateMessageEvent(string value)
        {
            // message is set even when no handler is subscribed.
            message = value;
            UpdateMessage?.Invoke(value);
        }

        /// <summary>
        /// 升级POS数据库Unique 所有版本皆可用
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="IsResVer">餐馆版</param>
        /// <returns></returns>
        /// 
        public void 升级POS数据库Unique(string dbname, Boolean IsResVer = false)
        {
            // The pool key is derived as in the other helpers. The caller 初次载入连接 runs only after
            // ib连接数据 has registered the name.
            var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
            IFreeSql fsql = ib.Get(dbnameSin);
            try
            {
                // A missing dbver table makes the select throw. The catch drops three foreign
                // keys, creates the table, and seeds one row with ver = 1.
                vers = fsql.Select<dbver>().OrderBy(a => a.id).First();
            }
            catch (Exception )
            {
                // These three drops are the same ones that upgrade step 1 and StringK step 145
                // perform.
                ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Order Details_Products]', 'F') IS NOT NULL ALTER TABLE [Order Details] DROP CONSTRAINT [FK_Order Details_Products];");
                ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Orders_Customers]', 'F') IS NOT NULL ALTER TABLE Orders DROP CONSTRAINT[FK_Orders_Customers];");
                ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Order Details_Orders]', 'F') IS NOT NULL ALTER TABLE[Order Details] DROP CONSTRAINT[FK_Order Details_Orders]; "); fsql.CodeFirst.SyncStructure<dbver>();
                // The row is inserted only when the table is empty, so a re-run does not create a
                // second version row.
                if (fsql.Select<dbver>().Count() == 0) fsql.Insert<DORVOLIO.Models.dbver>().AppendData(new DORVOLIO.Models.dbver { ver = 1 }).ExecuteAffrows();
                // vers is the public field, so after this method it holds the last dbver row read,
                // and other callers can see it.
                vers = fsql.Select<dbver>().OrderBy(a => a.id).First();
            }
            // This chain is driven by dbver.ver and runs until it reaches the field verFinal,
            // which is 141. Every case sets the next version, which is saved at the end of each
            // pass.
            while (vers.ver < verFinal)
            {
                try
                {

                    // The cases are written from highest to lowest but run from the stored value
                    // upward. Labels stacked together share one step, e.g. 137 and 138 both sync
                    // AppSetting and move to 139.
                    switch (vers.ver)
                    {
                        // Step 140 sets 141, which equals the field verFinal, so the while test
                        // fails on the next read and the loop ends.
                        case 140:
                            fsql.CodeFirst.SyncStructure<Coupon>();
                            vers.ver = 141;
                            break;
                        case 139:
                            fsql.CodeFirst.SyncStructure<TaskList>();
                            // The table is synced first, so that Format exists before its default
                            // is added.
                            ExecuteNonQuery(dbname, 添加默认值("TaskList", nameof(TaskList.Format), "0"));
                            vers.ver = 140;
                            break;

                        case 137:
                        case 138:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 139;
                            break;
                        case 136:
                            fsql.CodeFirst.SyncStructure<TaskList>();
                            vers.ver = 137;
                            break;
                        case 135:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 136;
                            break;

                        case 134:
                            // Non-restaurant databases do nothing at this step but still advance
                            // to 135.
                            if(IsResVer)
                            {
                                // Restaurant databases turn on MultiLanguagesUseProductName2 for
                                // every AppSetting row.
                                fsql.Update<global::DORVOLIO.Helpers.AppSetting>().Set(a=>a.MultiLanguagesUseProductName2==true).ExecuteUpdated();
                            }
                            vers.ver = 135;
                            break;
                        case 133:
                        case 132:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 134;
                            break;
                        case 131:
                            // The two app index tables are synced together, as in steps 54 and 77.
                            fsql.CodeFirst.SyncStructure<AppIndexSection>();
                            fsql.CodeFirst.SyncStructure<AppCarouselList>();
                            vers.ver = 132;
                            break;
                        case 130:
                            fsql.CodeFirst.SyncStructure<MiniUsersAtt>();
                            vers.ver = 131;
                            break;
                        case 129:
                            fsql.CodeFirst.SyncStructure<Categories>();
                            // The default DDL is T-SQL, so it is issued only for SQL Server. Other
                            // providers get the structure sync alone.
                            if (fsql.Ado.DataType == DataType.SqlServer)
                            {
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Categories), nameof(Categories.CategoryParentID), "0"));

                            }
                            vers.ver = 130;
                            break;
                        case 128:
                        case 127:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 129;
                            break;
                        case 126:
                            fsql.CodeFirst.SyncStructure<MiniUsers>();
                            vers.ver = 127;
                            break;
                        case 125:
                            // On other providers the whole block is skipped, and the step still
                            // advances to 126.
                            if (fsql.Ado.DataType == DataType.SqlServer)
                            {

                                // Customer defaults are applied only to non-restaurant databases.
                                // The Config, Suppliers, Categories and Products defaults that
                                // follow apply to both editions on SQL Server.
                                if (!IsResVer)
                                {
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.ConsumerOnOrder), "0"));
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.ConsumerOnPurchase), "0"));
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.Discount), "0"));
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.PayDays), "0"));
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.Prepaid), "0"));
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.Order), "1"));
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.TaxType), "0"));
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.PriceType), "1"));
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.app), "0"));
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.SellerID), "1"));
                                    ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.CusGroup), "1"));
                                }
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.EditProduct), "0"));//5.3.1
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.EditCustomer), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.Authority_Vouchers), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.OrderList), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.ReportDay), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.ReportMonth), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.ReportHide), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.CustomerPay), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.DelDB), "0"));
                                // Here the column name is the literal "Config" on the Config
                                // table.
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), "Config", "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.User_hide), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.webaut), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.Authority1), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.Authority2), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.Authority3), "0"));

                                // The Suppliers default applies to both editions, while the
                                // supplier row updates below are limited to non-restaurant
                                // databases.
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Suppliers), nameof(Suppliers.size), "0"));

                                if (!IsResVer)
                                {
                                    fsql.Update<SuppliersLite>().Set(a => a.hide == false).Where(a => a.hide == false).ExecuteAffrows();
                                    fsql.Update<SuppliersLite>().Set(a => a.size == 0).Where(a => a.size == null).ExecuteAffrows();
                                }

                                ExecuteNonQuery(dbname, 添加默认值(nameof(Categories), nameof(Categories.CategoryParentID), "0"));
                                // A null CategoryParentID becomes 1, while the column default
                                // added just above is 0. Only existing rows get 1.
                                fsql.Update<Categories>().Set(a => a.CategoryParentID == 1).Where(a => a.CategoryParentID == null).ExecuteAffrows();

                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(Products.UnitPrice), "0"));


                                // Existing stock counters are normalised here, since the new
                                // defaults affect only new rows. Quantities per unit of 0 become
                                // 1.
                                fsql.Update<ProductsLite>().Set(a => a.UnitsInStock == 0).Where(a => a.UnitsInStock == null).ExecuteAffrows();
                                fsql.Update<ProductsLite>().Set(a => a.UnitsOnOrder == 0).Where(a => a.UnitsOnOrder == null).ExecuteAffrows();
                                fsql.Update<ProductsLite>().Set(a => a.QuantityPerUnit == 1).Where(a => a.QuantityPerUnit == 0).ExecuteAffrows();
                                fsql.Update<ProductsLite>().Set(a => a.QuantityPerUnit2nd == 1).Where(a => a.QuantityPerUnit2nd == 0).ExecuteAffrows();

                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.ProductionRecord), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.FeePaymentRecord), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.SalesRecord), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.webaut), "0"));
                                fsql.Update<Config>().Set(a => a.ProductionRecord == 0).Where(a => a.ProductionRecord == null).ExecuteAffrows();
                                fsql.Update<Config>().Set(a => a.FeePaymentRecord == 0).Where(a => a.FeePaymentRecord == null).ExecuteAffrows();
                                fsql.Update<Config>().Set(a => a.SalesRecord == 0).Where(a => a.SalesRecord == null).ExecuteAffrows();

                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.UnitsOnPurchase), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.UnitsOnOrder), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.UnitsInStock), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.QuantityPerUnit), "1"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.QuantityPerUnit2nd), "1"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.Discount), "0"));
                                // The Tax default is the text "0.21", which 添加默认值 quotes and SQL
                                // Server converts to the column's type.
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.Tax), "0.21"));
                                ExecuteNonQuery(dbname, 添加默认值("Purchase", nameof(RestaurantPurchase.TaxInclude), "1"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.PricePurchase), "0"));

                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.SupplierID), "1"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.CategoryID), "1"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Orders), nameof(RestaurantOrder.TaxInclude), "1"));

                                // Option1 on the two detail tables uses the ProductsBase property
                                // name, as the Products columns do.
                                ExecuteNonQuery(dbname, 添加默认值("[Order Details]", nameof(ProductsBase.Option1), "0"));
                                ExecuteNonQuery(dbname, 添加默认值("[Purchase Details]", nameof(ProductsBase.Option1), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.Option1), "0"));
                            }
                            vers.ver = 126;
                            break;
                        case 124:
                        case 123:
                            if (fsql.Ado.DataType == DataType.SqlServer)
                            {
                                // The column is added only under the IF NOT EXISTS guard, and then
                                // a default is set. Existing null values are filled with 0 right
                                // after.
                                ExecuteNonQuery(dbname, TableAddColumn("Products", nameof(ProductsBase.UnitPriceAVG), "decimal(19,3)", "0"));
                                // When the ADD above created the column with DEFAULT 0, this guard
                                // finds that default and adds nothing. It only takes effect on a
                                // column that existed without one.
                                ExecuteNonQuery(dbname, TableColumnSetDefaultValue("Products", nameof(ProductsBase.UnitPriceAVG), "0"));

                                // Rows that existed before the column was added are set to 0 here.
                                fsql.Update<ProductsLite>().Set(a => a.UnitPriceAVG == 0).Where(a => a.UnitPriceAVG == null).ExecuteAffrows();

                            }
                            vers.ver = 125;
                            break;
                        case 122:
                            if (fsql.Ado.DataType == DataType.SqlServer)
                            {
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.ProductionRecord), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.FeePaymentRecord), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.SalesRecord), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.webaut), "0"));
                                fsql.Update<Config>().Set(a => a.ProductionRecord == 0).Where(a => a.ProductionRecord == null).ExecuteAffrows();
                                fsql.Update<Config>().Set(a => a.FeePaymentRecord == 0).Where(a => a.FeePaymentRecord == null).ExecuteAffrows();
                                fsql.Update<Config>().Set(a => a.SalesRecord == 0).Where(a => a.SalesRecord == null).ExecuteAffrows();
                            }
                            vers.ver = 123;
                            break;
                        case 121:
                            if (fsql.Ado.DataType == DataType.SqlServer)
                            {
                                ExecuteNonQuery(dbname, $"DROP TABLE CustomerPay_Bak");
                                ExecuteNonQuery(dbname, $"EXEC sp_rename '{nameof(CustomerPay)}_Bak', '{nameof(CustomerPay)}_Bak_0'");
                                ExecuteNonQuery(dbname, $"SELECT * INTO {nameof(CustomerPay)}_Bak FROM {nameof(CustomerPay)}");
                            }
                            // The structure sync runs on any provider, while the backup statements
                            // above are issued only on SQL Server.
                            fsql.CodeFirst.SyncStructure<CustomerPay>();
                            // ToUpdate turns the select into an UPDATE with the same WHERE, so
                            // only rows whose UserID is null get EmployeeID 0 and the new UserID.
                            fsql.Select<CustomerPay>().Where(a => a.UserID == null).ToUpdate().Set(a => a.EmployeeID == 0)
                                .Set(a => a.UserID == "")
                                .ExecuteAffrows();
                            vers.ver = 122;
                            break;
                        case 120:
                            if (!IsResVer)
                            {
                                // Order tables with more than 1000 rows on SQL Server get a direct
                                // ALTER that only adds the new column. Smaller tables, and other
                                // providers, get a full SyncStructure of Orders.
                                if (fsql.Ado.DataType == DataType.SqlServer && fsql.Select<OrdersLite>().Count() > 1000)
                                {
                                    ExecuteNonQuery(dbname, $"alter table {nameof(Orders)} add CheckRemark nvarchar(255) NULL;");
                                }
                                else
                                {
                                    fsql.CodeFirst.SyncStructure<Orders>();
                                }

                            }
                            vers.ver = 121;
                            break;
                        case 119:
                        case 118:
                            // Both 118 and 119 run the same Products defaults and null repairs,
                            // then move to 120.
                            if (fsql.Ado.DataType == DataType.SqlServer)
                            {
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.Tax), "0.21"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.PricePurchase), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.UnitPrice), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.UnitsInStock), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.UnitsOnOrder), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.UnitsOnPurchase), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.QuantityPerUnit), "1"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Products), nameof(ProductsBase.QuantityPerUnit2nd), "1"));
                                fsql.Update<ProductsLite>().Set(a => a.UnitsInStock == 0).Where(a => a.UnitsInStock == null).ExecuteAffrows();
                                fsql.Update<ProductsLite>().Set(a => a.UnitsOnOrder == 0).Where(a => a.UnitsOnOrder == null).ExecuteAffrows();
                                fsql.Update<ProductsLite>().Set(a => a.QuantityPerUnit == 1).Where(a => a.QuantityPerUnit == 0).ExecuteAffrows();
                                fsql.Update<ProductsLite>().Set(a => a.QuantityPerUnit2nd == 1).Where(a => a.QuantityPerUnit2nd == 0).ExecuteAffrows();
                            }
                            vers.ver = 120;
                            break;

                        case 116:
                        case 117:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            // Steps 116 and 117 share this AppSetting sync.
                            vers.ver = 118;
                            break;
                        case 115:
                            fsql.CodeFirst.SyncStructure<NoteItem>();
                            vers.ver = 116;
                            break;
                        case 114:
                            fsql.CodeFirst.SyncStructure<MiniOrderDetails>();
                            vers.ver = 115;
                            break;
                        case 113:
                            fsql.CodeFirst.SyncStructure<Suppliers>();
                            vers.ver = 114;
                            break;
                        case 112:
                        case 111:
                        case 110:
                            // Steps 110, 111 and 112 all sync MiniOrderDetails and move to 113.
                            fsql.CodeFirst.SyncStructure<MiniOrderDetails>();
                            vers.ver = 113;
                            break;
                        case 109:
                            //索引
                            if (!IsResVer)
                            {
                                if (fsql.Ado.DataType == DataType.SqlServer)
                                {
                                    // CREATE INDEX fails when an index of that name exists.
                                    // ExecuteNonQuery swallows the error, and the step still moves
                                    // to 110.
                                    ExecuteNonQuery(dbname, $@"
                                SET ANSI_PADDING ON;

                                CREATE NONCLUSTERED INDEX [_dta_index_Order Details_329_845246066__K2_K5_4_6_8_9_10_11_12_13_14_15] ON [dbo].[Order Details]
                                (
	                                [{nameof(OrderDetails.OrderID)}] ASC,
	                                [{nameof(OrderDetails.UserCode)}] ASC
                                )
                                INCLUDE ( 	[{nameof(OrderDetails.BarCode)}],
	                                [{nameof(OrderDetails.ProductName)}],
	                                [{nameof(OrderDetails.UnitPrice)}],
	                                [{nameof(OrderDetails.Bultos2nd)}],
	                                [{nameof(OrderDetails.Bultos)}],
	                                [{nameof(OrderDetails.QuantityPerUnit2nd)}],
	                                [{nameof(OrderDetails.QuantityPerUnit)}],
	                                [{nameof(OrderDetails.Quantity)}],
	                                [{nameof(OrderDetails.Discount)}],
	                                [{nameof(OrderDetails.Tax)}]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]
                                ");
                                }
                            }
                            vers.ver = 110;
                            break;
                        case 108:
                            //索引
                            if (!IsResVer)
                            {
                                if (fsql.Ado.DataType == DataType.SqlServer)
                                {
                                    // Each index and statistics statement is sent separately, so
                                    // one that fails, for example because it exists, does not stop
                                    // the rest.
                                    ExecuteNonQuery(dbname, $@"
                                SET ANSI_PADDING ON;

                                CREATE NONCLUSTERED INDEX [_dta_index_{nameof(Customers)}_382_2034158342__K1_2] ON [dbo].[{nameof(Customers)}]
                                (
	                                [{nameof(Customers.CustomerID)}] ASC
                                )
                                INCLUDE ( 	[{nameof(Customers.CompanyName)}]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]
                                ");
                                    ExecuteNonQuery(dbname, $@"
                                SET ANSI_PADDING ON;

                                CREATE NONCLUSTERED INDEX [_dta_index_Order Details_382_845246066__K3_K2_5_6_7_8_9_13_14] ON [dbo].[Order Details]
                                (
	                                [{nameof(OrderDetails.ProductID)}] ASC,
	                                [{nameof(OrderDetails.OrderID)}] ASC
                                )
                                INCLUDE ( 	[{nameof(OrderDetails.UserCode)}],
	                                [{nameof(OrderDetails.ProductName)}],
	                                [{nameof(OrderDetails.UnitPricePuchase)}],
	                                [{nameof(OrderDetails.UnitPrice)}],
	                                [{nameof(OrderDetails.Bultos2nd)}],
	                                [{nameof(OrderDetails.Quantity)}],
	                                [{nameof(OrderDetails.Discount)}]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]
                                ;");
                                    // The statistics names are fixed, so a name already present
                                    // makes CREATE STATISTICS fail quietly.
                                    ExecuteNonQuery(dbname, $@"CREATE STATISTICS [_dta_stat_36195179_2_1] ON [dbo].[{nameof(Orders)}]([{nameof(Orders.CustomerID)}], [{nameof(Orders.OrderID)}]);");
                                    ExecuteNonQuery(dbname, $@"CREATE STATISTICS [_dta_stat_36195179_4_2_7] ON [dbo].[{nameof(Orders)}]([{nameof(Orders.OrderDate)}], [{nameof(Orders.CustomerID)}], [{nameof(Orders.Status)}]);");
                                    ExecuteNonQuery(dbname, $@"CREATE STATISTICS [_dta_stat_36195179_7_1] ON [dbo].[{nameof(Orders)}]([{nameof(Orders.Status)}], [{nameof(Orders.OrderID)}]);");
                                    ExecuteNonQuery(dbname, $@"CREATE STATISTICS [_dta_stat_36195179_7_2_1_4] ON [dbo].[{nameof(Orders)}]([{nameof(Orders.Status)}], [{nameof(Orders.CustomerID)}], [{nameof(Orders.OrderID)}], [{nameof(Orders.OrderDate)}]);");
                                    ExecuteNonQuery(dbname, $@"
                                SET ANSI_PADDING ON;

                                CREATE NONCLUSTERED INDEX [_dta_index_{nameof(Products)}_251_1407344078__K3_1_2_4_5_6_7_9_10_11_12_13_18_19_20_21_22_23_26_28_29_30_31_32_33_46] ON [dbo].[{nameof(Products)}]
                                (
	                                [{nameof(Products.UserCode)}] ASC
                                )
                                INCLUDE ( 	[{nameof(Products.ProductID)}],
	                                [{nameof(Products.BarCode)}],
	                                [{nameof(Products.ProductName)}],
	                                [{nameof(Products.ProductName2)}],
	                                [{nameof(Products.ProductName3)}],
	                                [{nameof(Products.ProductName4)}],
	                                [{nameof(Products.PricePurchase)}],
	                                [{nameof(Products.UnitPrice)}],
	                                [{nameof(Products.UnitPrice2)}],
	                                [{nameof(Products.UnitPrice3)}],
	                                [{nameof(Products.UnitPrice4)}],
	                                [{nameof(Products.Tax)}],
	                                [{nameof(Products.SupplierID)}],
	                                [{nameof(Products.CategoryID)}],
	                                [{nameof(Products.QuantityPerUnit)}],
	                                [{nameof(Products.QuantityPerUnit2nd)}],
	                                [{nameof(Products.UnitsInStock)}],
	                                [{nameof(Products.MarketingNO)}],
	                                [{nameof(Products.Discount)}],
	                                [{nameof(Products.DtoStartDate)}],
	                                [{nameof(Products.DtoExipDate)}],
	                                [{nameof(Products.Remark)}],
	                                [{nameof(Products.ReorderLevel)}],
	                                [{nameof(Products.StorageLocation)}],
	                                [{nameof(Products.Leng5Remark)}]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]
                                ");

                                    ExecuteNonQuery(dbname, $@"
                                SET ANSI_PADDING ON;

                                CREATE NONCLUSTERED INDEX [_dta_index_{nameof(Orders)}_169_36195179__K7] ON [dbo].[{nameof(Orders)}]
                                (
	                                [{nameof(Orders.Status)}] ASC
                                )WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]
                                ;");
                                    //餐馆
                                    ExecuteNonQuery(dbname, $@"
                                CREATE NONCLUSTERED INDEX [_dta_index_Order Details_339_1635588965__K19_1] ON [dbo].[Order Details]
                                (
	                                [{nameof(OrderDetails.Option1)}] ASC
                                )
                                INCLUDE ( 	[ID]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]
                                ;");

                                    ExecuteNonQuery(dbname, $@"
                                SET ANSI_PADDING ON;

                                CREATE NONCLUSTERED INDEX [_dta_index_{nameof(Products)}_272_360388353__K20_K19_1_2_3_4_5_6_7_9_10_11_12_13_18_21_22_23_24_25_26_27_28_30_31_32_35_47_49_50_51] ON [dbo].[{nameof(Products)}]
                                (
	                                [{nameof(Products.CategoryID)}] ASC,
	                                [{nameof(Products.SupplierID)}] ASC
                                )
                                INCLUDE ( 	[ProductID],
	                                [{nameof(Products.BarCode)}],
	                                [{nameof(Products.UserCode)}],
	                                [{nameof(Products.ProductName)}],
	                                [{nameof(Products.ProductName2)}],
	                                [{nameof(Products.ProductName3)}],
	                                [{nameof(Products.ProductName4)}],
	                                [{nameof(Products.PricePurchase)}],
	                                [{nameof(Products.UnitPrice)}],
	                                [{nameof(Products.UnitPrice2)}],
	                                [{nameof(Products.UnitPrice3)}],
	                                [{nameof(Products.UnitPrice4)}],
	                                [{nameof(Products.Tax)}],
	                                [{nameof(Products.QuantityPerUnit)}],
	                                [{nameof(Products.QuantityPerUnit2nd)}],
	                                [{nameof(Products.UnitsInStock)}],
	                                [{nameof(Products.UnitsOnOrder)}],
	                                [{nameof(Products.UnitsOnPurchase)}],
	                                [{nameof(Products.MarketingNO)}],
	                                [{nameof(Products.Discontinued)}],
	                                [{nameof(Products.Discount)}],
	                                [{nameof(Products.DtoExipDate)}],
	                                [{nameof(Products.Remark)}],
	                                [{nameof(Products.ReorderLevel)}],
	                                [{nameof(Products.Picture)}],
	                                [{nameof(Products.BigProductID)}],
	                                [{nameof(Products.PriceFactory)}],
	                                [{nameof(Products.PriceTransport)}],
	                                [{nameof(Products.QuantityTotal)}]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]
                                ;");
                                }
                            }
                            vers.ver = 109;
                            break;

                        case 107:
                            if (!IsResVer)
                            {
                                if (fsql.Ado.DataType == DataType.SqlServer)
                                {
                                    // Each of the three index statements in this step is a
                                    // separate call, so one failure does not stop the others.
                                    ExecuteNonQuery(dbname, $@"
                                SET ANSI_PADDING ON;
                                CREATE NONCLUSTERED INDEX[_index_{nameof(Products)}_search] ON[dbo].[{nameof(Products)}]
                                (
                                [{nameof(Products.BarCode)}] ASC
                                )
                                INCLUDE(   [{nameof(Products.UserCode)}],
	                                [{nameof(Products.ProductName)}],
	                                [{nameof(Products.ProductName2)}]) WITH(SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON[PRIMARY]
                                ; ");
                                    // A table can hold only one clustered index, so this statement
                                    // fails quietly when Orders already has one.
                                    ExecuteNonQuery(dbname, $@"
                                SET ANSI_PADDING ON; 
                                CREATE CLUSTERED INDEX [_index_{nameof(Orders)}] ON [dbo].[{nameof(Orders)}]
                                (
	                                [{nameof(Orders.OrderID)}] ASC
                                )WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]
                                ;");
                                    ExecuteNonQuery(dbname, $@"
                                SET ANSI_PADDING ON;
                                CREATE NONCLUSTERED INDEX [_index_{nameof(Products)}_search2] ON [dbo].[{nameof(Products)}]
                                (
	                                [{nameof(Products.ProductID)}] ASC
                                )
                                INCLUDE ( 	[{nameof(Products.BarCode)}],
	                                [{nameof(Products.UserCode)}],
	                                [{nameof(Products.Picture)}],
	                                [fjson2]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]
                                ;");
                                }
                            }
                            vers.ver = 108;
                            break;
                        case 106:
                            fsql.CodeFirst.SyncStructure<Spec>();
                            vers.ver = 107;
                            break;
                        case 105:
                        case 104:
                        case 103:
                        case 102:
                            // The four stacked labels, 102 to 105, share one AppSetting sync and
                            // jump to 106.
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 106;
                            break;
                        case 101:
                            fsql.CodeFirst.SyncStructure<MiniUsers>();
                            fsql.CodeFirst.SyncStructure<MiniUsersAddres>();
                            vers.ver = 102;
                            break;

                        case 99:
                        case 100:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 101;
                            break;
                        case 98:
                            fsql.CodeFirst.SyncStructure<MiniOrders>();
                            vers.ver = 99;
                            break;
                        case 97:
                            fsql.CodeFirst.SyncStructure<MiniUsersAddres>();
                            vers.ver = 98;
                            break;
                        case 96:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 97;
                            break;
                        case 95:
                            fsql.CodeFirst.SyncStructure<Categories>();
                            if (fsql.Ado.DataType == DataType.SqlServer)
                            {
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Categories), nameof(Categories.CategoryParentID), "0"));

                            }
                            // Existing null parent ids become 1 while the new default is 0, as in
                            // step 125.
                            fsql.Update<Categories>().Set(a => a.CategoryParentID == 1).Where(a => a.CategoryParentID == null).ExecuteAffrows();
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 96;
                            break;
                        case 94:
                            fsql.CodeFirst.SyncStructure<IdleQueueItem>();
                            vers.ver = 95;
                            break;
                        case 93:
                            if (!IsResVer)
                            {
                                // This uses the same 1000-row switch as step 120: large SQL Server
                                // tables get only the ShipCustomerID column.
                                if (fsql.Ado.DataType == DataType.SqlServer && fsql.Select<OrdersLite>().Count() > 1000)
                                {
                                    ExecuteNonQuery(dbname, $"alter table {nameof(Orders)} add ShipCustomerID nvarchar(255) NULL;");
                                }
                                else
                                {
                                    fsql.CodeFirst.SyncStructure<Orders>();
                                }
                            }
                            vers.ver = 94;
                            break;
                        case 92:
                            fsql.CodeFirst.SyncStructure<ProductsImport>();
                            vers.ver = 93;
                            break;
                        case 91:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 92;
                            break;

                        case 90:
                            fsql.CodeFirst.SyncStructure<IndexSectionChild>();
                            vers.ver = 91;
                            break;
                        case 89:
                            if (!IsResVer)
                            {
                                // Null hide flags become false on suppliers and customers, in
                                // non-restaurant databases only.
                                fsql.Update<SuppliersHide>().Set(a => a.hide == false).Where(a => a.hide == null).ExecuteAffrows();
                                fsql.Update<CustomersHide>().Set(a => a.hide == false).Where(a => a.hide == null).ExecuteAffrows();
                            }
                            vers.ver = 90;
                            break;
                        case 88:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 89;
                            break;
                        case 87:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            fsql.CodeFirst.SyncStructure<MiniUsers>();
                            vers.ver = 88;
                            break;
                        case 86:
                            fsql.CodeFirst.SyncStructure<MiniUsers>();
                            vers.ver = 87;
                            break;
                        case 85:
                            fsql.CodeFirst.SyncStructure<IndexSection>();
                            fsql.CodeFirst.SyncStructure<IndexSectionChild>();
                            vers.ver = 86;
                            break;
                        case 84:
                        case 83:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 85;
                            break;
                        case 82:
                            fsql.CodeFirst.SyncStructure<AppCssConfig>();
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 83;
                            break;
                        case 81:
                            if (fsql.Ado.DataType == DataType.SqlServer)
                            {
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Suppliers), nameof(Suppliers.size), "0"));
                            }
                            if (!IsResVer)
                            {
                                fsql.Update<SuppliersLite>().Set(a => a.hide == false).Where(a => a.hide == false).ExecuteAffrows();
                                fsql.Update<SuppliersLite>().Set(a => a.size == 0).Where(a => a.size == null).ExecuteAffrows();
                            }
                            // CategoriesParents is synced on every database at this step, whatever
                            // the edition.
                            fsql.CodeFirst.SyncStructure<CategoriesParents>();
                            vers.ver = 82;
                            break;
                        case 80:
                            fsql.CodeFirst.SyncStructure<Categories>();
                            fsql.CodeFirst.SyncStructure<CategoriesParents>();
                            vers.ver = 81;
                            break;
                        case 79:
                            fsql.CodeFirst.SyncStructure<AppCssConfig>();
                            // The default AppCssConfig row is likewise inserted only when the
                            // table is empty.
                            if (fsql.Select<AppCssConfig>().Count() == 0)
                            {
                                fsql.Insert<AppCssConfig>().AppendData(new AppCssConfig() { SettingName = "默认配置" }).ExecuteAffrows();
                            }

                            vers.ver = 80;
                            break;
                        case 78:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 79;
                            break;
                        case 77:
                            fsql.CodeFirst.SyncStructure<AppIndexSection>();
                            fsql.CodeFirst.SyncStructure<AppCarouselList>();

                            vers.ver = 78;
                            break;
                        case 76:
                            fsql.CodeFirst.SyncStructure<ProductsPics>();
                            vers.ver = 77;
                            break;
                        case 75:
                            fsql.CodeFirst.SyncStructure<SellerPics>();
                            vers.ver = 76;
                            break;
                        case 74:
                            if (!IsResVer)
                            {
                                if (fsql.Ado.DataType == DataType.SqlServer)
                                {
                                    // Existing null Option1 values are set to 0 before the
                                    // defaults are added, the same pair of actions as in 修复商品表.
                                    ExecuteNonQuery(dbname, $"update [Order Details] set [Option1]=0 where [Option1] is null;");
                                    ExecuteNonQuery(dbname, $"update [Purchase Details] set [Option1]=0 where [Option1] is null;");
                                    ExecuteNonQuery(dbname, $"UPDATE Products set [Option1]=0 where [Option1] is null;");
                                    ExecuteNonQuery(dbname, 添加默认值("[Order Details]", nameof(ProductsBase.Option1), "0"));
                                    ExecuteNonQuery(dbname, 添加默认值("[Purchase Details]", nameof(ProductsBase.Option1), "0"));
                                    ExecuteNonQuery(dbname, 添加默认值("Products", nameof(ProductsBase.Option1), "0"));

                                }
                            }
                            vers.ver = 75;
                            break;
                        case 73:
                            if (!IsResVer)
                            {
                                if (fsql.Ado.DataType == DataType.SqlServer && fsql.Select<OrdersLite>().Count() > 1000)
                                {
                                    // Large SQL Server order tables get only these two columns,
                                    // and the others get a full sync.
                                    ExecuteNonQuery(dbname, $"alter table {nameof(Orders)} add ReserveID int NULL;");
                                    ExecuteNonQuery(dbname, $"alter table {nameof(Orders)} add SalesMan nvarchar(100) NULL;");
                                }
                                else
                                {
                                    fsql.CodeFirst.SyncStructure<Orders>();
                                }
                            }
                            vers.ver = 74;
                            break;
                        case 72:
                            if (!IsResVer)
                            {
                                if (fsql.Ado.DataType == DataType.SqlServer && fsql.Select<OrdersLite>().Count() > 1000)
                                {
                                    // These are three nullable int columns. The Order Details
                                    // threshold below is tested separately.
                                    ExecuteNonQuery(dbname, $"alter table {nameof(Orders)} add {nameof(Orders.Employee2ID)} int null;");
                                    ExecuteNonQuery(dbname, $"alter table {nameof(Orders)} add {nameof(Orders.PickupManID)} int null;");
                                    ExecuteNonQuery(dbname, $"alter table {nameof(Orders)} add {nameof(Orders.SalesManID)} int null;");
                                }
                                else
                                {
                                    fsql.CodeFirst.SyncStructure<Orders>();
                                }
                                // The same 1000-row threshold applies to Order Details. Above it,
                                // only the three new columns are added.
                                if (fsql.Ado.DataType == DataType.SqlServer && fsql.Select<OrderDetails>().Count() > 1000)
                                {
                                    ExecuteNonQuery(dbname, $"alter table [Order Details] add DiscountO float DEFAULT 0;");
                                    ExecuteNonQuery(dbname, $"alter table [Order Details] add DiscountI float DEFAULT 0;");
                                    ExecuteNonQuery(dbname, $"alter table [Order Details] add DiscountII float DEFAULT 0;");
                                }
                                else
                                {
                                    fsql.CodeFirst.SyncStructure<OrderDetails>();
                                }
                            }
                            vers.ver = 73;
                            break;
                        case 71:
                            if (!IsResVer)
                            {
                                fsql.Update<CustomersLite>().Set(a => a.hide == false).Where(a => a.hide == false).ExecuteAffrows();
                                fsql.Update<SuppliersLite>().Set(a => a.hide == false).Where(a => a.hide == false).ExecuteAffrows();
                            }
                            // These Config defaults are not wrapped in a provider test.
                            // ExecuteNonQuery runs them only on SQL Server, so other providers
                            // simply advance.
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.EditProduct), "0"));//5.3.1
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.EditCustomer), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.Authority_Vouchers), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.OrderList), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.ReportDay), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.ReportMonth), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.ReportHide), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.CustomerPay), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.DelDB), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), "Config", "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.User_hide), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.webaut), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.Authority1), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.Authority2), "0"));
                            ExecuteNonQuery(dbname, 添加默认值(nameof(Config), nameof(Config.Authority3), "0"));
                            vers.ver = 72;
                            break;
                        case 70:
                            if (IsResVer)
                            {
                                // Only restaurant databases sync ResOrderDetails, and the others
                                // just move to 71.
                                fsql.CodeFirst.SyncStructure<ResOrderDetails>();
                            }

                            vers.ver = 71;
                            break;
                        case 69:
                            if (!IsResVer)
                            {
                                if (fsql.Ado.DataType == DataType.SqlServer && fsql.Select<OrderDetails>().Count() > 1000)
                                {
                                    // Large Order Details tables get only the three float columns
                                    // with default 0.
                                    ExecuteNonQuery(dbname, $"alter table [Order Details] add field1 float DEFAULT 0;");
                                    ExecuteNonQuery(dbname, $"alter table [Order Details] add field2 float DEFAULT 0;");
                                    ExecuteNonQuery(dbname, $"alter table [Order Details] add field3 float DEFAULT 0;");
                                }
                                else
                                {
                                    fsql.CodeFirst.SyncStructure<OrderDetails>();
                                }
                            }
                            vers.ver = 70;
                            break;
                        case 68:
                            //餐馆
                            if (!IsResVer)
                            {
                                // OrderDiscount is synced only when IsResVer is false.
                                fsql.CodeFirst.SyncStructure<OrderDiscount>();
                            }
                            vers.ver = 69;
                            break;
                        case 67:
                            //餐馆
                            if (!IsResVer)
                            {
                                ExecuteNonQuery(dbname, $"alter table {nameof(Orders)} add DiscountII float DEFAULT 0;");
                                // Existing rows stay null after the ALTER, so they are set to 0.
                                // The 300-second timeout matches the one every command already
                                // gets from the CommandBefore hook.
                                fsql.Update<OrdersLite>().Set(a => a.DiscountII == 0).CommandTimeout(300).Where(a => a.DiscountII == null).ExecuteAffrows();
                            }
                            vers.ver = 68;
                            break;
                        case 66:
                            //现金和车费支出
                            fsql.CodeFirst.SyncStructure<ProductsComparisonList>();
                            vers.ver = 67;
                            break;
                        case 65:
                            //现金和车费支出
                            fsql.CodeFirst.SyncStructure<Config>();
                            vers.ver = 66;
                            break;
                        case 64:
                            // The column is added with default 0 through a plain ALTER, which
                            // ExecuteNonQuery runs only on SQL Server.
                            ExecuteNonQuery(dbname, $"alter table [Order Details] add PriceBasePrint DECIMAL(19,3) DEFAULT 0;");
                            vers.ver = 65;
                            break;
                        case 63:
                            //邮编
                            fsql.CodeFirst.SyncStructure<configWeb>();
                            vers.ver = 64;
                            break;
                        case 61:
                        case 62:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 63;
                            break;
                        case 59:
                        case 60:
                            fsql.CodeFirst.SyncStructure<ProductsComparisonList>();
                            vers.ver = 61;
                            break;
                        case 58:
                            fsql.CodeFirst.SyncStructure<cus_log>();
                            vers.ver = 59;
                            break;
                        case 57:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            vers.ver = 58;
                            break;
                        case 56:
                            fsql.CodeFirst.SyncStructure<AppSetting>();
                            // The four default AppSetting rows are inserted only into an empty
                            // table, so a repeated step adds no duplicates.
                            if (fsql.Select<AppSetting>().Count() == 0)
                            {
                                fsql.Insert<AppSetting>().AppendData(new AppSetting() { SettingName = "通用配置" }).ExecuteAffrows();
                                fsql.Insert<AppSetting>().AppendData(new AppSetting() { SettingName = "配置1" }).ExecuteAffrows();
                                fsql.Insert<AppSetting>().AppendData(new AppSetting() { SettingName = "配置2" }).ExecuteAffrows();
                                fsql.Insert<AppSetting>().AppendData(new AppSetting() { SettingName = "配置3" }).ExecuteAffrows();
                            }
                            vers.ver = 57;
                            break;
                        case 55:
                            // SystemAlarm gets its table at this step.
                            fsql.CodeFirst.SyncStructure<SystemAlarm>();
                            vers.ver = 56;
                            break;
                        case 54:
                            fsql.CodeFirst.SyncStructure<AppIndexSection>();
                            fsql.CodeFirst.SyncStructure<AppCarouselList>();
                            vers.ver = 55;
                            break;
                        case 53:
                            if (fsql.Select<Coupon>().Count() > 0)
                            {
                                // Coupon statuses stored as Chinese text are converted to numeric
                                // codes 0 to 8 before the enum-backed structure sync below. Enum
                                // properties are mapped to int in ConfigEntityProperty.
                                ExecuteNonQuery(dbname, "update Coupon set Status = 0 where Status = N'启用'");
                                ExecuteNonQuery(dbname, "update Coupon set Status = 1 where Status = N'停用'");
                                ExecuteNonQuery(dbname, "update Coupon set Status = 2 where Status = N'过期'");
                                ExecuteNonQuery(dbname, "update Coupon set Status = 3 where Status = N'学生卡'");
                                ExecuteNonQuery(dbname, "update Coupon set Status = 4 where Status = N'特权卡'");
                                ExecuteNonQuery(dbname, "update Coupon set Status = 5 where Status = N'月回馈'");
                                ExecuteNonQuery(dbname, "update Coupon set Status = 6 where Status = N'年回馈'");
                                ExecuteNonQuery(dbname, "update Coupon set Status = 7 where Status = N'已使用'");
                                ExecuteNonQuery(dbname, "update Coupon set Status = 8 where Status = N'满立减'");
                            }
                            if (fsql.Select<CouponList>().Count() > 0)
                            {
                                ExecuteNonQuery(dbname, "update CouponList set Status = 0 where Status = N'启用'");
                                ExecuteNonQuery(dbname, "update CouponList set Status = 1 where Status = N'停用'");
                                ExecuteNonQuery(dbname, "update CouponList set Status = 2 where Status = N'过期'");
                                ExecuteNonQuery(dbname, "update CouponList set Status = 3 where Status = N'学生卡'");
                                ExecuteNonQuery(dbname, "update CouponList set Status = 4 where Status = N'特权卡'");
                                ExecuteNonQuery(dbname, "update CouponList set Status = 5 where Status = N'月回馈'");
                                ExecuteNonQuery(dbname, "update CouponList set Status = 6 where Status = N'年回馈'");
                                ExecuteNonQuery(dbname, "update CouponList set Status = 7 where Status = N'已使用'");
                                ExecuteNonQuery(dbname, "update CouponList set Status = 8 where Status = N'满立减'");
                            }
                            if (fsql.Select<MemberVoucherPlot>().Count() > 0)
                            {
                                // MembersDayType text values map to 0, 1 and 2 before its table is
                                // synced below.
                                ExecuteNonQuery(dbname, "update MemberVoucherPlot set MembersDayType = 0 where MembersDayType = N'无'");
                                ExecuteNonQuery(dbname, "update MemberVoucherPlot set MembersDayType = 1 where MembersDayType = N'折上折'");
                                ExecuteNonQuery(dbname, "update MemberVoucherPlot set MembersDayType = 2 where MembersDayType = N'特权卡'");
                            }
                            if (fsql.Select<WxUsers>().Count() > 0)
                            {
                                // WxUsers statuses map to 0, 1 and 2 in the same way.
                                ExecuteNonQuery(dbname, "update WxUsers set Status=0 where Status=N'正常'");
                                ExecuteNonQuery(dbname, "update WxUsers set Status=1 where Status=N'需要注意'");
                                ExecuteNonQuery(dbname, "update WxUsers set Status=2 where Status=N'冻结'");
                            }
                            // The sync runs only after the text-to-number updates, so existing
                            // text values are already numeric when the column becomes int.
                            fsql.CodeFirst.SyncStructure<Coupon>();
                            fsql.CodeFirst.SyncStructure<CouponList>();
                            fsql.CodeFirst.SyncStructure<MemberVoucherPlot>();
                            fsql.CodeFirst.SyncStructure<WxUsers>();
                            fsql.CodeFirst.SyncStructure<AppIndexSection>();
                            fsql.CodeFirst.SyncStructure<AppCarouselList>();
                            vers.ver = 54;
                            break;
                        case 52:
                            // The two browsing tables and the two app index tables are synced
                            // together.
                            fsql.CodeFirst.SyncStructure<AppCollects>();
                            fsql.CodeFirst.SyncStructure<AppCustomerBrowsingHistory>();
                            fsql.CodeFirst.SyncStructure<AppIndexSection>();
                            fsql.CodeFirst.SyncStructure<AppCarouselList>();
                            vers.ver = 53;
                            break;
                        case 49:
                        case 50:
                        case 51:
                            if (!IsResVer)
                            {
                                //备份全部客户数据 高分屏报表修复
                                ExecuteNonQuery(dbname, $"DROP TABLE {nameof(Customers)}_BakV3_0");
                                // The backups rotate: the older copy _BakV3_0 is dropped, the
                                // previous _BakV3 is renamed to _BakV3_0, and a fresh _BakV3 is
                                // taken. On a first run, the drop and the rename fail quietly, and
                                // only the fresh copy is made.
                                ExecuteNonQuery(dbname, $"EXEC sp_rename '{nameof(Customers)}_BakV3', '{nameof(Customers)}_BakV3_0'");
                                ExecuteNonQuery(dbname, $"SELECT * INTO {nameof(Customers)}_BakV3 FROM {nameof(Customers)}");
                                // Customers is synced only after the fresh copy exists. The
                                // defaults that follow are the same set that step 125 adds.
                                fsql.CodeFirst.SyncStructure<Customers>();
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.ConsumerOnOrder), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.ConsumerOnPurchase), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.Discount), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.PayDays), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.Prepaid), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.Order), "1"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.TaxType), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.PriceType), "1"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.app), "0"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.SellerID), "1"));
                                ExecuteNonQuery(dbname, 添加默认值(nameof(Customers), nameof(Customers.CusGroup), "1"));
                            }
                            vers.ver = 52;
                            break;
                        case 48:
                            if (!IsResVer)
                            {
                                //批量删除客户 群发短信插件升级
                                ExecuteNonQuery(dbname, $"DROP TABLE {nameof(Customers)}_BakV1_0");
                                // This is the same rotation with the _BakV1 names, before the
                                // Customers sync.
                                ExecuteNonQuery(dbname, $"EXEC sp_rename '{nameof(Customers)}_BakV1', '{nameof(Customers)}_BakV1_0'");
                                ExecuteNonQuery(dbname, $"SELECT * INTO {nameof(Customers)}_BakV1 FROM {nameof(Customers)}");
                                fsql.CodeFirst.SyncStructure<Customers>();
                            }
                            vers.ver = 49;
                            break;
                        case 47:
                            //备份产品表 CVS导入清理垃圾
                            ExecuteNonQuery(dbname, $"DROP TABLE {nameof(Products)}_BakV1_0");
                            // This is the Products rotation with the _BakV1 names, and this step
                            // runs for both editions.
                            ExecuteNonQuery(dbname, $"EXEC sp_rename '{nameof(Products)}_BakV1', '{nameof(Products)}_BakV1_0'");
                            ExecuteNonQuery(dbname, $"SELECT * INTO {nameof(Products)}_BakV1 FROM {nameof(Products)}");
                            fsql.CodeFirst.SyncStructure<Products>();
                            vers.ver = 48;
                            break;
                        case 46:
                            // Steps 46, 28, 26 and 25 only advance the number.
                            vers.ver = 47;
                            break;
                        case 45:
                            fsql.CodeFirst.SyncStructure<WxUsers>();
                            vers.ver = 46;
                            break;
                        case 44:
                            //修复会员等级优惠卷 Config.pas 一行一个关键字 小程序显示用户资料 修复会员生日赠送额度 增加会员账户查询中分页加载 分类增加图片 修复搜索记录重复问题 客户端订单删除后服务端状态未修改

                            fsql.CodeFirst.SyncStructure<MemberVoucherPlot>();
                            // Update<T>(1) targets the row whose primary key is 1.
                            fsql.Update<MemberVoucherPlot>(1).Set(a => a.MembersDayUptoAmount == 120)
                                .Set(a => a.MembersDayoffValue == 3)
                                .Set(a => a.MembersPrivilegeCardUptoAmount == 90)
                                .Set(a => a.MembersPrivilegeCardValue == 3).ExecuteAffrows();
                            vers.ver = 45;
                            break;
                        case 43:
                            fsql.CodeFirst.SyncStructure<WxUsers>();

                            vers.ver = 44;
                            break;
                        case 42:
                            //修复会员等级优惠卷 Config.pas 一行一个关键字 小程序显示用户资料 修复会员生日赠送额度 增加会员账户查询中分页加载
                            fsql.CodeFirst.SyncStructure<MemberVoucherPlot>();
                            // This insert has no emptiness check, so each run of step 42 adds one
                            // more MemberVoucherPlot row.
                            fsql.Insert<MemberVoucherPlot>().AppendData(new MemberVoucherPlot() { MembersDay = 1, ValueThresholdAnnual = 400, ValueThresholdMonthly = 600, BirthdayVouchers = false }).ExecuteAffrows();
                            vers.ver = 43;
                            break;
                        case 41:
                            fsql.CodeFirst.SyncStructure<SysVer>();
                            // One SysVer row is inserted each time the step runs, before key 1 is
                            // updated.
                            fsql.Insert<SysVer>().AppendData(new SysVer() { uniVer = 42 }).ExecuteAffrows();
                            // The SysVer row with key 1 gets the fixed version markers written
                            // here.
                            fsql.Update<SysVer>(1).Set(a => a.uniVer == 42).Set(a => a.oldVer == 120).Set(a => a.configWeb == 130).Set(a => a.configLocal == 28).ExecuteAffrows();
                            vers.ver = 42;
                            break;
                        case 40:
                        case 39:
                        case 38:
                            fsql.CodeFirst.SyncStructure<Seller>();
                            vers.ver = 41;
                            break;
                        case 37:
                            // Sellers whose confirmKey is null or empty get "0".
                            fsql.Update<Seller>().Set(a => a.confirmKey == "0").Where(a => string.IsNullOrEmpty(a.confirmKey)).ExecuteAffrows();
                            vers.ver = 38;
                            break;
                        case 36:
                            // These are the same six tables as case 0 of the coupon chain in
                            // 升级POS数据库II.
                            fsql.CodeFirst.SyncStructure<AppNotice>();
                            fsql.CodeFirst.SyncStructure<Seller>();
                            fsql.CodeFirst.SyncStructure<MemberLevel>();
                            fsql.CodeFirst.SyncStructure<Coupon>();
                            fsql.CodeFirst.SyncStructure<CouponList>();
                            fsql.CodeFirst.SyncStructure<WxUsers>();
                            vers.ver = 37;
                            break;
                        case 35:
                            fsql.CodeFirst.SyncStructure<ExtOrders>();
                            vers.ver = 36;
                            break;
                        case 34:
                            fsql.CodeFirst.SyncStructure<ExtOrders>();
                            vers.ver = 35;
                            break;
                        case 33:
                            // fjson on Orders is widened to nvarchar(3000).
                            ExecuteNonQuery(dbname, $"ALTER table Orders ALTER COLUMN fjson nvarchar(3000);");
                            vers.ver = 34;
                            break;
                        case 32:

                            fsql.CodeFirst.SyncStructure<CusGroupName>();
                            // CusGroup is added as a nullable int after its lookup table is
                            // created.
                            ExecuteNonQuery(dbname, $@"alter table [{nameof(Customers)}] add {nameof(Customers.CusGroup)} int null;");
                            vers.ver = 33;
                            break;
                        case 31:
                            fsql.CodeFirst.SyncStructure<Categories>();
                            vers.ver = 32;
                            break;
                        case 30:

                            fsql.CodeFirst.SyncStructure<InvoiceSerial>();
                            fsql.CodeFirst.SyncStructure<InvoiceSerialInfo>();
                            vers.ver = 31;
                            break;
                        case 29:
                            fsql.CodeFirst.SyncStructure<OrdersAnalysis>();
                            vers.ver = 30;
                            break;
                        case 28:
                            vers.ver = 29;
                            break;
                        case 27:
                            fsql.CodeFirst.SyncStructure<InvoiceSerial>();
                            fsql.CodeFirst.SyncStructure<InvoiceSerialInfo>();
                            // Three InvoiceSerialInfo rows with default values are inserted on
                            // each run of step 27.
                            fsql.Insert<InvoiceSerialInfo>(new InvoiceSerialInfo()).ExecuteAffrows();
                            fsql.Insert<InvoiceSerialInfo>(new InvoiceSerialInfo()).ExecuteAffrows();
                            fsql.Insert<InvoiceSerialInfo>(new InvoiceSerialInfo()).ExecuteAffrows();
                            vers.ver = 28;
                            break;
                        case 26:
                            vers.ver = 27;
                            break;
                        case 25:
                            vers.ver = 26;
                            break;
                        case 24:
                            fsql.CodeFirst.SyncStructure<PurchaseDetails>();
                            vers.ver = 25;
                            break;
                        case 23:
                            fsql.CodeFirst.SyncStructure<global::DORVOLIO.Models.Entity.Purchase>();
                            fsql.CodeFirst.SyncStructure<PurchaseDetails>();
                            // Case 23 moves straight to 25, because it already syncs
                            // PurchaseDetails, which is what step 24 does.
                            vers.ver = 25;
                            break;
                        case 22:
                            // Customers gets SellerID with default 1. SQL Server leaves existing
                            // rows null when a nullable column is added this way.
                            ExecuteNonQuery(dbname, $"alter table [{nameof(Customers)}] add SellerID int DEFAULT 1;");

                            vers.ver = 23;
                            break;
                        case 21:
                            // This ADD DEFAULT is not guarded, so it fails quietly when Tax
                            // already has a default. The null update still runs.
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((0)) FOR[Tax];");
                            ExecuteNonQuery(dbname, $"update {nameof(Products)} set Tax=0 where Tax is null;");
                            vers.ver = 22;
                            break;
                        case 20:
                            fsql.CodeFirst.SyncStructure<Promotions>();
                            fsql.CodeFirst.SyncStructure<PromotionProducts>();
                            vers.ver = 21;
                            break;
                        case 19:
                            // Both TaxInclude defaults are 1, and neither is guarded.
                            ExecuteNonQuery(dbname, "ALTER TABLE Purchase ADD  DEFAULT((1)) FOR[TaxInclude];");
                            ExecuteNonQuery(dbname, "ALTER TABLE Orders ADD  DEFAULT((1)) FOR[TaxInclude];");
                            vers.ver = 20;
                            break;
                        case 18:
                            // Step 18 repeats step 17's five defaults, which fail quietly if step
                            // 17 already added them. It then adds the Discount default and the
                            // null repairs.
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((0)) FOR[UnitsOnPurchase];");
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((0)) FOR[UnitsOnOrder];");
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((0)) FOR[UnitsInStock];");
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((1)) FOR[QuantityPerUnit];");
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((1)) FOR[QuantityPerUnit2nd];");

                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((0)) FOR[Discount];");
                            ExecuteNonQuery(dbname, $"update {nameof(Products)} set Discount=0 where Discount is null;");
                            ExecuteNonQuery(dbname, $"update {nameof(Products)} set UnitsInStock=0 where UnitsInStock is null;");
                            ExecuteNonQuery(dbname, $"update {nameof(Products)} set UnitsOnOrder=0 where UnitsOnOrder is null;");
                            ExecuteNonQuery(dbname, $"update {nameof(Products)} set UnitsOnPurchase=0 where UnitsOnPurchase is null;");
                            vers.ver = 19;
                            break;
                        case 17:
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((0)) FOR[UnitsOnPurchase];");
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((0)) FOR[UnitsOnOrder];");
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((0)) FOR[UnitsInStock];");
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((1)) FOR[QuantityPerUnit];");
                            ExecuteNonQuery(dbname, "ALTER TABLE Products ADD  DEFAULT((1)) FOR[QuantityPerUnit2nd];");
                            vers.ver = 18;
                            break;
                        case 16:
                            // The three Spec tables are created or synced together.
                            fsql.CodeFirst.SyncStructure<Spec>();
                            fsql.CodeFirst.SyncStructure<SpecChildList>();
                            fsql.CodeFirst.SyncStructure<SpecList>();
                            vers.ver = 17;
                            break;
                        case 15:
                            //规格化数据库
                            fsql.CodeFirst.SyncStructure<Products>();

                            vers.ver = 16;
                            break;
                        case 14:
                            //解决小程序小程序收藏数据丢失
                            fsql.CodeFirst.SyncStructure<MiniUsers>();
                            vers.ver = 15;
                            break;
                        case 13:
                            fsql.CodeFirst.SyncStructure<MiniOrders>();
                            vers.ver = 14;
                            break;
                        case 12:
                            fsql.CodeFirst.SyncStructure<global::DORVOLIO.Models.Entity.Products>();
                            vers.ver = 13;
                            break;
                        case 11:
                            fsql.CodeFirst.SyncStructure<DORVOLIO.Models.Entity.Seller>();
                            vers.ver = 12;
                            break;
                        case 10:
                            fsql.CodeFirst.SyncStructure<PromotionProducts>();
                            fsql.CodeFirst.SyncStructure<ProductsPics>();
                            vers.ver = 11;
                            break;
                        case 9:
                            fsql.CodeFirst.SyncStructure<Promotions>();
                            vers.ver = 10;
                            break;
                        case 8:
                            fsql.CodeFirst.SyncStructure<Promotions>();
                            fsql.CodeFirst.SyncStructure<PromotionProducts>();
                            vers.ver = 9;
                            break;
                        case 7:
                            // UUID on Products is made a nullable nvarchar(450).
                            ExecuteNonQuery(dbname, $"alter table Products alter column UUID nvarchar(450) NULL;");
                            vers.ver = 8;
                            break;
                        case 6:
                            fsql.CodeFirst.SyncStructure<Products>();

                            vers.ver = 7;
                            break;
                        case 5:
                            fsql.CodeFirst.SyncStructure<IndexConfig>();
                            vers.ver = 6;
                            break;
                        case 4:
                            fsql.CodeFirst.SyncStructure<Categories>();
                            fsql.CodeFirst.SyncStructure<Products>();
                            vers.ver = 5;
                            break;
                        case 3:
                        case 2:
                            // Steps 2 and 3 share the MiniUsers sync and jump to 4.
                            fsql.CodeFirst.SyncStructure<MiniUsers>();

                            vers.ver = 4;
                            break;

                        case 1:
                            // Step 1 first drops three foreign keys, the same ones dropped when
                            // dbver is created.
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Order Details_Products]', 'F') IS NOT NULL ALTER TABLE [Order Details] DROP CONSTRAINT [FK_Order Details_Products];");
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Orders_Customers]', 'F') IS NOT NULL ALTER TABLE Orders DROP CONSTRAINT[FK_Orders_Customers];");
                            ExecuteNonQuery(dbname, $@"IF OBJECT_ID(N'[dbo].[FK_Order Details_Orders]', 'F') IS NOT NULL ALTER TABLE[Order Details] DROP CONSTRAINT[FK_Order Details_Orders]; ");
                            // Products and Categories are both backed up with the same rotation
                            // before the duplicate-code repair and the structure sync run.
                            ExecuteNonQuery(dbname, $"DROP TABLE Products_BakV0_0");
                            ExecuteNonQuery(dbname, $"DROP TABLE Categories_BakV0_0");
                            ExecuteNonQuery(dbname, $"EXEC sp_rename 'Products_BakV0', 'Products_BakV0_0'");
                            ExecuteNonQuery(dbname, $"EXEC sp_rename 'Categories_BakV0', 'Categories_BakV0_0'");
                            ExecuteNonQuery(dbname, $"SELECT * INTO Products_BakV0 FROM Products");
                            ExecuteNonQuery(dbname, $"SELECT * INTO Categories_BakV0 FROM Categories");
                            修复餐馆商品表重复编号(dbname);
                            fsql.CodeFirst.SyncStructure<Products>();
                            fsql.CodeFirst.SyncStructure<Categories>();
                            fsql.CodeFirst.SyncStructure<MiniOrders>();
                            fsql.CodeFirst.SyncStructure<MiniOrderDetails>();
                            fsql.CodeFirst.SyncStructure<Seller>();
                            fsql.CodeFirst.SyncStructure<SellerSupport>();
                            fsql.CodeFirst.SyncStructure<SellerPics>();
                            fsql.CodeFirst.SyncStructure<SellerInfos>();
                            fsql.CodeFirst.SyncStructure<MiniUsers>();
                            fsql.CodeFirst.SyncStructure<MiniUsersAddres >();
                            // Step 1 finishes by copying the mini-app template data into the new
                            // database.
                            初始化miniApp数据(dbname);
                            vers.ver = 2;
                            break;
                        default:
                            // Versions with no case of their own are stepped up by one. A version
                            // of 1 or less re-creates or re-reads the dbver row and continues from
                            // 1.
                            if (vers.ver > 1)
                            {
                                // Above 1, the number moves up by one and is saved here as well as
                                // after the switch.
                                vers.ver += 1;
                                fsql.Update<dbver>().SetSource(vers).UpdateColumns(a => new { a.ver }).ExecuteAffrows();
                            }
                            else
                            {
                                // Example: at ver 0 the table is resynced, the row is re-read, ver
                                // is set to 1 and saved after the switch, so the next pass runs
                                // step 1.
                                fsql.CodeFirst.SyncStructure<dbver>();
                                if (fsql.Select<dbver>().Count() == 0) fsql.Insert<DORVOLIO.Models.dbver>().AppendData(new DORVOLIO.Models.dbver { ver = 1 }).ExecuteAffrows();
                                vers = fsql.Select<dbver>().OrderBy(a => a.id).First();

                                vers.ver = 1;
                            }
                            break;
                    }
                    // The new version is saved after every case. The number of affected rows
                    // decides whether "OK." or "失败." is reported through UpdateMessage.
                    var ccc = fsql.Update<dbver>().SetSource(vers).UpdateColumns(a => new { a.ver }).ExecuteAffrows();
                    // Example message: "升级42/141,OK.". "失败." means the update matched no dbver
                    // row.
                    OnUpdateMessageEvent($"升级{vers.ver}/{verFinal},{(ccc != 0 ? "OK." : "失败.")}");
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.系统, $"升级:{dbname} 错误 {ex.Message}", null, null);
                    logger.LogInformation($"升级:{dbname} 错误 {ex.Message}" + "  版本" + vers.ver);
                    // A step that throws is logged, and the version is moved past it so the loop
                    // cannot stall on the same step.
                    vers.ver += 1;
                    fsql.Update<dbver>().SetSource(vers).UpdateColumns(a => new { a.ver }).ExecuteAffrows();
                }
                // The version is re-read from the table, so the next pass uses the stored value,
                // not the in-memory one.
                vers = fsql.Select<dbver>().OrderBy(a => a.id).First();
            }
            // The coupon chain in 升级POS数据库II always runs after the main chain finishes.
            升级POS数据库II(dbname);
        }

        /// <summary>
        /// 升级销售表
        /// </summary>
        /// <param name="dbname">数据库名称</param>
        /// <param name="force">无视数量强制升级</param>
        /// <returns></returns>
        public bool 升级销售表(string dbname, bool force = false)
        {
            try
            {
                var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
                IFreeSql fsql = ib.Get(dbnameSin);
                // Without force, SQL Server order tables with more than 1000 rows are refused with
                // "数据太多", and no structure sync runs.
                if (!force && fsql.Ado.DataType == DataType.SqlServer && fsql.Select<OrdersLite>().Count() > 1000)
                {
                    OnUpdateMessageEvent("数据太多");
                    return false;
                }
                // With force, on a small table, or on a provider other than SQL Server, the full
                // structure sync runs and true is returned.
                fsql.CodeFirst.SyncStructure<Orders>();
                return true;
            }
            catch (Exception ex)
            {
                // Any error, including a failed pool lookup, is reported through UpdateMessage and
                // gives false.
                OnUpdateMessageEvent("升级出错:" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 升级销售详表
        /// </summary>
        /// <param name="dbname">数据库名称</param>
        /// <param name="force">无视数量强制升级</param>
        /// <returns></returns>
        public bool 升级销售详表(string dbname, bool force = false)
        {
            try
            {
                var dbnameSin = dbname.Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
                IFreeSql fsql = ib.Get(dbnameSin);
                // The same 1000-row guard applies to Order Details unless force is set.
                if (!force && fsql.Ado.DataType == DataType.SqlServer && fsql.Select<OrderDetails>().Count() > 1000)
                {
                    OnUpdateMessageEvent("数据太多");
                    return false;
                }
                // The same rules as 升级销售表 apply here, to OrderDetails.
                fsql.CodeFirst.SyncStructure<OrderDetails>();
                return true;
            }
            catch (Exception ex)
            {
                OnUpdateMessageEvent("升级出错:" + ex.Message);
                return false;
            }
        }
    }
}
