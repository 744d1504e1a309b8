using System.Diagnostics;
using DORVOLIO.Example;
using DORVOLIO.Services;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DORVOLIO.Tests
{
    /// <summary>Core jobs: registration, database, settings, cache, audit log, users, helpers.</summary>
    public class CoreTests
    {
        private static string NewFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "dorvolio-core-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static IServiceProvider Build(out string folder)
        {
            folder = NewFolder();
            return Program.BuildServices(Path.Combine(folder, "shop.db"));
        }

        [Fact]
        public void J01_RegisterLibrary()
        {
            var sp = Build(out _);
            using var scope = sp.CreateScope();
            // marked classes come in through ServiceRegisterLite with the lifetime of their marker
            Assert.NotNull(scope.ServiceProvider.GetRequiredService<LogDataService>());
            Assert.Same(scope.ServiceProvider.GetRequiredService<CacheService>(), scope.ServiceProvider.GetRequiredService<CacheService>());
            Assert.NotSame(scope.ServiceProvider.GetRequiredService<LogDataService>(), scope.ServiceProvider.GetRequiredService<LogDataService>());
            Assert.NotNull(scope.ServiceProvider.GetRequiredService<Connector>());
        }

        [Fact]
        public void J02_OpenShopDatabaseByName()
        {
            var sp = Build(out var folder);
            using var scope = sp.CreateScope();
            var connector = scope.ServiceProvider.GetRequiredService<Connector>();
            var name = "sqlite:" + Path.Combine(folder, "other");
            var fsql = connector.ib连接数据(name);
            Assert.NotNull(fsql);
            Assert.True(connector.检测连接(fsql));
            Assert.Same(fsql, connector.ib连接数据(name));
            Assert.True(File.Exists(Path.Combine(folder, "other.db")));
        }

        [Fact]
        public void J02_OtherDatabaseByConnectionStringAlone()
        {
            var sp = Build(out var folder);
            using var scope = sp.CreateScope();
            var connector = scope.ServiceProvider.GetRequiredService<Connector>();
            var constr = "sqlite:" + Path.Combine(folder, "otherpos");
            // no name: pooled under the connection string; useCache false opens a fresh one
            var pooled = connector.ib连接数据(null, constr, null, true);
            Assert.Same(pooled, connector.ib连接数据(null, constr, null, true));
            Assert.NotSame(pooled, connector.ib连接数据(null, constr, null, false));
            Assert.Null(connector.ib连接数据(null, null, null, true));
        }

        [Fact]
        public void J02_ConnectionStringsByNamePrefix()
        {
            var local = Connector.建立连接字符串("local:srv*,1500,shop2,u1,p1");
            Assert.Equal("shop2", local[1]);
            Assert.StartsWith("Data Source=srv,1500;Initial Catalog=shop2;", local[0]);
            Assert.Contains("User ID=u1;Password=p1;", local[0]);
            var given = Connector.建立连接字符串("x", "Data Source=a;Initial Catalog=b");
            Assert.Equal("Data Source=a;Initial Catalog=b;connection lifetime=15;min pool size=1", given[0]);
        }

        [Fact]
        public void J04_BackupAndRestoreTableAsJson()
        {
            var sp = Build(out var folder);
            using var scope = sp.CreateScope();
            // the shop the start opened, reached through a Connector of this scope
            var connector = scope.ServiceProvider.GetRequiredService<Connector>();
            var fsql = connector.ib连接数据("sqlite:" + Path.Combine(folder, "shop.db"));
            Assert.Same(scope.ServiceProvider.GetRequiredService<DORVOLIO.Models.SessionState>().fsql, fsql);
            fsql.Insert(new[]
            {
                new DORVOLIO.Models.Entity.TransString { String1 = "a", String2 = "1" },
                new DORVOLIO.Models.Entity.TransString { String1 = "b", String2 = "2" },
            }).ExecuteAffrows();
            fsql.Insert(new DORVOLIO.Models.Entity.Employees { FirstName = "Ana", TitleOfCourtesy = "A1", Address = "Calle 1" }).ExecuteAffrows();

            var exeDir = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            var backupDir = Path.Combine(exeDir, "数据", "备份", DateTime.Now.ToString("yyyy-MM-dd"));
            var init = Path.Combine(exeDir, "数据", "init", "TransString.txt");
            var before = Directory.Exists(backupDir) ? Directory.GetFiles(backupDir) : Array.Empty<string>();
            try
            {
                connector.备份数据();
                Assert.Equal(2, Newtonsoft.Json.Linq.JArray.Parse(File.ReadAllText(Path.Combine(backupDir, "TransString.txt"))).Count);
                var employee = Newtonsoft.Json.Linq.JArray.Parse(File.ReadAllText(Path.Combine(backupDir, "Employees.txt"))).Single(e => (string)e["FirstName"] == "Ana");
                Assert.Equal(("A1", "Calle 1"), ((string)employee["TitleOfCourtesy"], (string)employee["Address"]));

                fsql.Insert(new DORVOLIO.Models.Entity.TransString { String1 = "c" }).ExecuteAffrows();
                Directory.CreateDirectory(Path.GetDirectoryName(init));
                File.Copy(Path.Combine(backupDir, "TransString.txt"), init, true);
                connector.导入表<DORVOLIO.Models.Entity.TransString>(true);
                var rows = fsql.Select<DORVOLIO.Models.Entity.TransString>().ToList();
                Assert.Equal(new[] { "a", "b" }, rows.Select(a => a.String1).OrderBy(a => a).ToArray());
                // the backup of every entity type: no error for a helper class nested in one, which is no table
                var said = new StringWriter();
                var console = Console.Out;
                Console.SetOut(TextWriter.Synchronized(said));
                try { connector.备份实体表数据(); } finally { Console.SetOut(console); }
                var failed = said.ToString().Split('\n').Where(l => l.StartsWith("备份表 ") && l.Contains(" Err")).Select(l => l.Split(' ')[1]);
                Assert.Empty(failed.Intersect(new[] { "ci", "Ci", "<>c" }));
            }
            finally
            {
                File.Delete(init);
                foreach (var f in Directory.GetFiles(backupDir).Except(before)) File.Delete(f);
            }
        }

        [Fact]
        public void J06_LoadSettingsFromIni()
        {
            var folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "config.ini"), "DSID=shop1\nFilterStock=true\nChunkSize=50\n");
            var sp = Program.BuildServices(Path.Combine(folder, "shop.db"));
            using var scope = sp.CreateScope();
            var 公共 = scope.ServiceProvider.GetRequiredService<GlobalValue>();
            Assert.Equal("shop1", 公共.appSetting.DSID);
            Assert.True(公共.appSetting.FilterStock);
            Assert.Equal(50, 公共.appSetting.ChunkSize);
            Assert.Equal(Path.Combine(folder, "shop1"), 公共.FolderPathDSID);
        }

        [Fact]
        public async Task J06_SettingsListBesideCachedSettings()
        {
            var sp = Build(out _);
            using var scope = sp.CreateScope();
            var svc = scope.ServiceProvider.GetRequiredService<AppSettingDataService>();
            // the settings object is cached, then the list view pages the start's 4 settings rows
            var first = svc.appSettingAPI;
            Assert.Equal("通用配置", first.SettingName);
            await svc.Init(null);
            svc.分页查询();
            Assert.Equal(new[] { "通用配置", "配置1", "配置2", "配置3" }, svc._itemList.Select(a => a.SettingName));
            // and the settings object still reads back while the page is cached
            Assert.Equal(first.ID, svc.appSettingAPI.ID);
            // the desktop program (Winform) lists every setting: the 39 tagged Windows and the 48 print-layout ones of Windows桌面
            var report = scope.ServiceProvider.GetRequiredService<ReportService>();
            var web = report.GetWebConfig();
            Assert.Equal(39, web.Count(a => a.平台 == DORVOLIO.Enums.平台.Windows));
            Assert.Equal(48, web.Count(a => a.平台 == DORVOLIO.Enums.平台.Windows桌面));
            Assert.Contains(web, a => a.Name == "SST528");
            var winform = report.GetWinformConfig().SelectMany(a => a.Sub设置 ?? new List<设置类> { a });
            Assert.Equal(web.Select(a => a.Name).OrderBy(a => a), winform.Select(a => a.Name).OrderBy(a => a));
            // the 461 settings page lists the AppSettingAPI's settings, SageCode among them
            var api = report.GetAppSetting461Config(first).SelectMany(a => a.Sub设置).ToList();
            Assert.Contains(api, a => a.Name == nameof(first.SageCode) && a.设置分组 == DORVOLIO.Enums.设置分组.进销存);
            // the local settings saved to roaming are stored even when the settings table was emptied
            var fsql = scope.ServiceProvider.GetRequiredService<DORVOLIO.Models.SessionState>().fsql;
            fsql.Delete<DORVOLIO.Helpers.AppSetting>().Where("1=1").ExecuteAffrows();
            var id = svc.SaveLocalSettingsToRoaming(scope.ServiceProvider.GetRequiredService<GlobalValue>().appSetting);
            Assert.Equal("Copia de pc", fsql.Select<DORVOLIO.Helpers.AppSetting>().Where(a => a.ID == id).First()?.SettingName);
        }

        [Fact]
        public void J07_InProcessCache()
        {
            var sp = Build(out _);
            using var scope = sp.CreateScope();
            var cache = scope.ServiceProvider.GetRequiredService<CacheService>();
            var key = "price list " + Guid.NewGuid().ToString("N");
            Assert.Equal(1, cache.AddOrGetExisting(key, () => 1, cache.cacheItemPolicy10));
            Assert.Equal(1, cache.AddOrGetExisting(key, () => 2, cache.cacheItemPolicy10));
            cache.Remove(key);
            Assert.Equal(3, cache.AddOrGetExisting(key, () => 3, cache.cacheItemPolicy10));
        }

        [Fact]
        public async Task J09_WriteAuditLog()
        {
            var sp = Build(out _);
            using var scope = sp.CreateScope();
            var log = scope.ServiceProvider.GetRequiredService<POSLogService>();
            log.sale(12, "test", 10m);
            await log.WriteSaleLog();
            var rows = scope.ServiceProvider.GetRequiredService<LogDataService>().日志查询();
            var row = Assert.Single(rows);
            Assert.Equal(12, row.OrderID);
            Assert.Equal(10m, row.SubTotal);
        }

        [Fact]
        public async Task J09_AuditLogCreatesMissingTableAndKeepsTheBatch()
        {
            var sp = Build(out var folder);
            using var scope = sp.CreateScope();
            var log = scope.ServiceProvider.GetRequiredService<POSLogService>();
            // a branch database that has no log table yet
            log.多点数据选定 = "sqlite:" + Path.Combine(folder, "branch");
            log.sale(7, "first write", 3m);
            await log.WriteSaleLog();
            var fsql = scope.ServiceProvider.GetRequiredService<Connector>().ib连接数据(log.多点数据选定);
            Assert.Equal(7, Assert.Single(fsql.Select<DORVOLIO.Models.Entity.Sys_log_All>().ToList()).OrderID);
        }

        [Fact]
        public async Task J10_BrowseAndCleanLog()
        {
            var sp = Build(out _);
            using var scope = sp.CreateScope();
            var log = scope.ServiceProvider.GetRequiredService<POSLogService>();
            log.sale(5, "a", 1m);
            log.sale(5, "b", 2m);
            log.sale(5, "c");
            log.sale(6, "d", 4m);
            await log.WriteSaleLog();
            var logs = scope.ServiceProvider.GetRequiredService<LogDataService>();
            Assert.Equal(new[] { 5 }, logs.操作日志OrderID列表().Select(a => a.OrderID).ToArray());
            // clearing keeps the rows written with the default SubTotal 9999
            Assert.Equal(3, logs.清空操作日志());
            Assert.Equal("c", Assert.Single(logs.日志查询()).Employye);
            // a start date with no end date: that day's rows
            Assert.Equal("c", Assert.Single(logs.日志查询(DateTime.Today)).Employye);

            // alarms: the search looks in the text; the dates apply unless 全部日期
            var fsql = scope.ServiceProvider.GetRequiredService<DORVOLIO.Models.SessionState>().fsql;
            foreach (var (days, text) in new[] { (0, "Factura 12 sin enviar"), (0, "Stock bajo: Cola"), (-10, "Factura 3 rechazada") })
                fsql.Insert(new DORVOLIO.Models.SystemAlarm { AlarmDate = DateTime.Today.AddDays(days).AddHours(9), NoteDescription = text }).ExecuteAffrows();
            var report = scope.ServiceProvider.GetRequiredService<ReportService>();
            Assert.Equal(new[] { "Factura 12 sin enviar" }, report.系统警报(DateTime.Today, DateTime.Today.AddDays(1), "factura").Select(a => a.NoteDescription));
            Assert.Equal(new[] { "Factura 12 sin enviar", "Factura 3 rechazada" }, report.系统警报(DateTime.Today, DateTime.Today.AddDays(1), "factura", 全部日期: true).Select(a => a.NoteDescription).OrderBy(a => a));
        }

        [Fact]
        public void J11_EmployeesPermissionsAndLogin()
        {
            var sp = Build(out _);
            using var scope = sp.CreateScope();
            var fsql = scope.ServiceProvider.GetRequiredService<DORVOLIO.Models.SessionState>().fsql;
            fsql.Insert(new DORVOLIO.Models.Entity.Config { UserID = "ana" }).ExecuteAffrows();
            fsql.Insert(new DORVOLIO.Models.Entity.Config { UserID = "bea" }).ExecuteAffrows();
            var user = scope.ServiceProvider.GetRequiredService<UsersDataService>().读取权限(2);
            Assert.Equal(2, user.EmployeeID);
            Assert.Same(user, scope.ServiceProvider.GetRequiredService<GlobalValue>().当前用户);
            // an older shop table without a permission column: reading user 1 fails, it does not give back user 2
            fsql.Ado.ExecuteNonQuery("ALTER TABLE Config DROP COLUMN Authority3");
            Assert.ThrowsAny<Exception>(() => scope.ServiceProvider.GetRequiredService<UsersDataService>().读取权限(1));

            var auth = scope.ServiceProvider.GetRequiredService<UserAuthority>();
            var before = auth.登录成功;
            auth.模拟登录();
            Assert.NotEqual(before, auth.登录成功);
        }

        [Fact]
        public void J84_AesRoundTrip()
        {
            var secret = DORVOLIO.Model.Tools.CryptAES.EncryptByAES("x");
            Assert.NotEqual("x", secret);
            Assert.Equal("x", DORVOLIO.Model.Tools.CryptAES.DecryptByAES(secret));

            // a connection string's password: only its value is encrypted, and it comes back
            var conn = "Server=db;Password=Secreto1;Database=shop";
            var hidden = StaticValue.makestring(conn, true);
            Assert.StartsWith("Server=db;Password=" + DORVOLIO.Model.Tools.CryptAES.EncryptByAES("Secreto1") + ";Database=shop", hidden);
            Assert.Equal(conn.Split(';'), StaticValue.makestring(hidden).Split(';', StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
