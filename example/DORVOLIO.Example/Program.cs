using DORVOLIO.CommonUtils;
using DORVOLIO.Helpers;
using DORVOLIO.Models;
using DORVOLIO.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NLogUsage.CommonUtils;

namespace DORVOLIO.Example
{
    /// <summary>The shortest host of the DORVOLIO service layer.</summary>
    public static class Program
    {
        /// <summary>
        /// The one setup method: registers what the library's caller hands in (an IdleBus of IFreeSql,
        /// the IDBConnector implementation, logging, configuration with Redis at 127.0.0.1:6379),
        /// calls AddDorvolioServices, opens "sqlite:&lt;file&gt;" through Connector.ib连接数据 for every
        /// scope's SessionState, syncs the tables and loads the settings through SystemInit.
        /// </summary>
        public static IServiceProvider BuildServices(string sqliteFile)
        {
            var dbname = "sqlite:" + Path.GetFullPath(sqliteFile);
            var folder = Path.GetDirectoryName(Path.GetFullPath(sqliteFile));
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string>
                {
                    ["RedisServer"] = "127.0.0.1:6379",
                    // the back-office API (AppResService) on this machine
                    ["AppResService:Host0"] = "http://127.0.0.1:5000",
                    ["AppResService:Host2"] = "http://127.0.0.1:5000",
                })
                .Build();

            // Each shop has its own DSID (settings are cached in Redis under "AppSetting_" + DSID):
            // a shop whose config.ini names none gets a new one written there.
            lock (typeof(Program))
            {
                var ini = Path.Combine(folder, "config.ini");
                if (string.IsNullOrEmpty(DORVOLIO.Helpers.AppSetting.Create(ini, true).DSID))
                    File.AppendAllText(ini, Environment.NewLine + "DSID=" + Guid.NewGuid().ToString("N") + Environment.NewLine);
            }

            var services = new ServiceCollection();
            services.AddLogging(b => b.AddSimpleConsole().SetMinimumLevel(LogLevel.Warning));
            services.AddSingleton(new IdleBus<IFreeSql>(TimeSpan.FromMinutes(10)));
            services.AddScoped<IDBConnector, DBConnector>();
            services.AddSingleton<IServerTools, ServerTools>();
            services.AddDorvolioServices(new DORVOLIOServiceCollectionExtensions.DorvolioServicesExtensions { Configuration = configuration });

            // Each scope (one user session) works on the shop database and the settings of this host.
            services.AddScoped(sp => new SessionState(sp.GetRequiredService<Connector>()) { dbname = dbname });
            services.AddScoped(sp =>
            {
                var 公共 = new GlobalValue { FolderPath = folder };
                var init = new SystemInit(公共, sp.GetRequiredService<IDBConnector>(), sp.GetRequiredService<AppSetting>());
                init.初始化设置项("config");
                init.初始化文件夹();
                return 公共;
            });

            var provider = services.BuildServiceProvider();
            ServiceCollectionExtension.ServiceProvider = provider;

            using (var scope = provider.CreateScope())
            {
                // The first Connector to open the database holds it: it syncs every entity table.
                var connector = scope.ServiceProvider.GetRequiredService<Connector>();
                var fsql = connector.ib连接数据(dbname) ?? throw new InvalidOperationException("cannot open " + dbname);
                // The settings table is made whole first: added later, its columns go one ALTER at a time.
                fsql.CodeFirst.SyncStructure<AppSetting>();
                connector.同步实体类型到数据库();
                // The other classes mapped to the same tables (Dto views, restaurant and app models)
                // add the columns that only they carry: on SQL Server the upgrade scripts hold them.
                foreach (var t in typeof(Connector).Assembly.GetTypes())
                {
                    var table = t.GetCustomAttributes(typeof(FreeSql.DataAnnotations.TableAttribute), false).FirstOrDefault() as FreeSql.DataAnnotations.TableAttribute;
                    if (table?.Name == null || !t.IsClass || t.IsAbstract || t.IsGenericTypeDefinition) continue;
                    try { fsql.CodeFirst.SyncStructure(t, table.Name); }
                    catch (Exception ex) { Console.WriteLine("同步表 " + t.Name + " Err" + ex.Message); }
                }
                // The upgrade chain that SQLite shops skip (Connector.升级POS数据库Unique, step 56)
                // gives an empty settings table its four default rows.
                if (fsql.Select<AppSetting>().Count() == 0)
                {
                    fsql.Insert<AppSetting>().AppendData(new AppSetting() { SettingName = "通用配置" }).ExecuteAffrows();
                    fsql.Insert<AppSetting>().AppendData(new AppSetting() { SettingName = "配置1" }).ExecuteAffrows();
                    fsql.Insert<AppSetting>().AppendData(new AppSetting() { SettingName = "配置2" }).ExecuteAffrows();
                    fsql.Insert<AppSetting>().AppendData(new AppSetting() { SettingName = "配置3" }).ExecuteAffrows();
                }
                // A new SQLite shop has no upgrade scripts: every class mapped to a table adds its
                // columns on first use.
                fsql.CodeFirst.IsAutoSyncStructure = true;
            }
            return provider;
        }

        public static int Main(string[] args)
        {
            Console.WriteLine("DORVOLIO example host");
            var file = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "shop.db");
            var provider = BuildServices(file);
            using var scope = provider.CreateScope();
            var sp = scope.ServiceProvider;

            var 公共 = sp.GetRequiredService<GlobalValue>();
            Console.WriteLine("settings: " + 公共.LocalConfigFile);

            var log = sp.GetRequiredService<POSLogService>();
            log.sale(1, "example: 新单", 12.5m);
            log.WriteSaleLog().GetAwaiter().GetResult();
            var logs = sp.GetRequiredService<LogDataService>().日志查询(DateTime.Today, DateTime.Today.AddDays(1));
            Console.WriteLine("audit log rows today: " + logs.Count);

            // An everyday flow: a customer, two products, one sale, the day's report.
            var fsql = sp.GetRequiredService<SessionState>().fsql;
            var customers = sp.GetRequiredService<CustomersDataService>();
            customers.Init(fsql).GetAwaiter().GetResult();
            customers.AddNewItem();
            customers.objOneItem.CompanyName = "Example customer";
            customers.SaveItem().GetAwaiter().GetResult();
            Console.WriteLine("customers: " + customers.记录数量);
            foreach (var (code, name, price) in new[] { ("A1", "Cola", 1.5m), ("A2", "Fanta", 1.2m) })
                if (!fsql.Select<DORVOLIO.Models.Dto.ProductsLite>().Any(a => a.UserCode == code)) // a second run on the same shop keeps them
                    fsql.Insert(new DORVOLIO.Models.Dto.ProductsLite { BarCode = code, UserCode = code, ProductName = name, UnitPrice = price }).ExecuteAffrows();
            var orders = sp.GetRequiredService<OrdersService>();
            var orderId = orders.NewOrder(new DORVOLIO.Model.OrdersOptions { CustomerID = 1 });
            orders.批量生成订单(orderId, new List<DORVOLIO.Models.Dto.DirectDto> { new() { BarCode = "A1", Quantity = 2 }, new() { BarCode = "A2", Quantity = 3 } }, "").GetAwaiter().GetResult();
            var lines = fsql.Select<DORVOLIO.Models.Entity.OrderDetailsLite>().Where(a => a.OrderID == orderId).ToList();
            Console.WriteLine($"order {orderId}: " + string.Join(", ", lines.Select(a => $"{a.Quantity} x {a.ProductName}")));
            // The till closes the sale (已结账) and saves the order; the day's report lists closed sales.
            var report = sp.GetRequiredService<ReportService>();
            var order = fsql.Select<DORVOLIO.Models.Entity.OrdersLite>().Where(a => a.OrderID == orderId).First();
            order.Status = "已结账";
            report.ORM保存单据(order);
            var day = report.日报表(DateTime.Today, DateTime.Today.AddDays(1));
            Console.WriteLine("day report rows: " + day.Rows.Count);

            var cache = sp.GetRequiredService<CacheService>();
            Console.WriteLine("cached: " + cache.AddOrGetExisting("example", () => DateTime.Now.ToString("s"), cache.cacheItemPolicy10));
            return 0;
        }
    }

    /// <summary>
    /// The host's IDBConnector: joined to Connector's connection-string and connection-test code,
    /// and to the VB part's upgrade (UpdateDB.updateDB0) for 旧升级.
    /// </summary>
    public class DBConnector : IDBConnector
    {
        private readonly IServiceProvider provider;

        public DBConnector(IServiceProvider provider)
        {
            this.provider = provider;
        }

        private Connector connector => provider.GetRequiredService<Connector>();

        public string[] 连接字符串2020(string coreID) => Connector.建立连接字符串(coreID);

        public async Task<string[]> 测试连接Async(string coreID, bool show_info = true)
        {
            string[] conn = null;
            try
            {
                conn = 连接字符串2020(coreID);
                var ok = await Task.Run(() => connector.检测连接(connector.freeSqlSqlserver连接(conn[0])));
                if (show_info) Console.WriteLine("测试连接 " + conn[1] + ": " + ok);
                return ok ? conn : null;
            }
            catch (Exception ex)
            {
                if (show_info) Console.WriteLine("测试连接 " + conn?[1] + ": " + ex.Message);
                return null;
            }
        }

        public IFreeSql fsql_dropbox() => connector.ib连接数据("dropbox");

        public string 旧升级(string connstr) => 旧升级(connstr, null);

        public string 旧升级(string connstr, IFreeSql fsql = null) => DORVOLIO.vb.UpdateDB.updateDB0(connstr, fsql);
    }
}
