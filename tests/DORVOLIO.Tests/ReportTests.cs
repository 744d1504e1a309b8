using DORVOLIO.Models;
using DORVOLIO.Services;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Entity = DORVOLIO.Models.Entity;

namespace DORVOLIO.Tests
{
    /// <summary>
    /// ReportService jobs (issue 7), each on a fresh SQLite shop built by the example's setup.
    /// </summary>
    public class ReportTests
    {
        static (IServiceScope scope, IFreeSql fsql, ReportService report) Shop()
        {
            var file = Path.Combine(Path.GetTempPath(), "report_" + Guid.NewGuid().ToString("N") + ".db");
            var scope = DORVOLIO.Example.Program.BuildServices(file).CreateScope();
            var fsql = scope.ServiceProvider.GetRequiredService<SessionState>().fsql;
            fsql.CodeFirst.IsAutoSyncStructure = true;
            return (scope, fsql, scope.ServiceProvider.GetRequiredService<ReportService>());
        }

        /// <summary>A closed order with one line per (code, quantity, price, tax); returns its OrderID.</summary>
        static int Order(IFreeSql fsql, DateTime date, params (string code, decimal qty, decimal price, float tax)[] lines)
        {
            var id = (int)fsql.Insert(new Entity.OrdersLite { OrderDate = date, RequiredDate = date, Status = "已结账", SubTotal = lines.Sum(a => a.qty * a.price) }).ExecuteIdentity();
            foreach (var l in lines)
                fsql.Insert(new Entity.OrderDetailsLite { OrderID = id, BarCode = l.code, UserCode = l.code, ProductName = l.code, Quantity = l.qty, UnitPrice = l.price, Tax = l.tax }).ExecuteAffrows();
            return id;
        }

        [Fact]
        public void J05_BackupCommand()
        {
            var (_, _, report) = Shop();
            Assert.Equal("BACKUP DATABASE [ds_shop] TO DISK ='C:\\b\\x.sql.bak'", report.备份数据库命令("ds_shop", "C:\\b\\x.sql.bak", 2005, false, null));
            Assert.Equal("BACKUP DATABASE [a]]b] TO DISK ='it''s.bak'", report.备份数据库命令("a]b", "it's.bak", 2005, false, null));
        }

        [Fact]
        public void J21_TaxSummary()
        {
            var (_, fsql, report) = Shop();
            var id = Order(fsql, DateTime.Today, ("A1", 1, 12.10m, 0.21f), ("A2", 1, 12.10m, 0.21f), ("B1", 1, 11m, 0.10f));

            var groups = report.生成税率信息S(id).Value.Item1;
            Assert.Equal(2, groups.Count);
            var g21 = groups.Single(a => a.Tax == 0.21f);
            Assert.Equal(20.00m, g21.BaseTotal);
            Assert.Equal(4.20m, g21.TaxTotal);
            Assert.Equal(2, g21.Count);
            Assert.Equal(1.00m, groups.Single(a => a.Tax == 0.10f).TaxTotal);

            var text = report.生成税率信息(id);
            Assert.Contains("21%", text);
            Assert.Contains("10%", text);
            Assert.Null(report.生成税率信息S(id + 100));

            var period = report.生成时间段税率信息(DateTime.Today, DateTime.Today.AddDays(1));
            Assert.Contains("Total", period);
            Assert.Contains($"{35.20m:n2}", period);
        }

        [Fact]
        public async Task J28_TicketNumbers()
        {
            var (_, fsql, report) = Shop();
            var a = Order(fsql, DateTime.Today, ("A1", 1, 5m, 0.21f));
            var b = Order(fsql, DateTime.Today, ("A1", 1, 5m, 0.21f));

            Assert.Equal(1, await report.处理票号(a, "x-PC1-D1", ReportService.发票序列.序列1));
            // the same order asked again keeps its number
            Assert.Equal(1, await report.处理票号(a, "x-PC1-D1", ReportService.发票序列.序列1));
            Assert.Equal(2, await report.生成发票序列1(b, "x-PC1-D1"));
            // numbering is per series
            Assert.Equal(1, await report.生成发票序列2(b, "x-PC1-D1"));
            // a name without '-' gets no ticket
            Assert.Equal(0, await report.处理票号(a, "PC1", ReportService.发票序列.序列1));
        }

        [Fact]
        public void J33_RedsysCode()
        {
            var (s, _, report) = Shop();
            var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();

            // no code configured: the trial ended on 2026-06-01
            公共.appSetting.POSRedsysCode = null;
            var trial = report.GetRedsysCode("T1");
            Assert.Equal(DateTime.Now.Date < new DateTime(2026, 6, 1) ? 1 : 0, trial.Code);

            // a configured code that is not the terminal's is refused
            公共.appSetting.POSRedsysCode = "T1";
            var wrong = report.GetRedsysCode("T2");
            Assert.Equal(0, wrong.Code);
            Assert.Equal("Codigo Ilegal", wrong.Message);

            // the terminal's own code passes until 2027
            Assert.Equal(DateTime.Now.Date < new DateTime(2027, 1, 1) ? 1 : 0, report.GetRedsysCode("T1").Code);
        }

        [Fact]
        public void J43_DailyReport()
        {
            var (_, fsql, report) = Shop();
            Order(fsql, DateTime.Today, ("A1", 1, 10m, 0.21f));
            Order(fsql, DateTime.Today, ("A1", 2, 10m, 0.21f));
            Order(fsql, DateTime.Today, ("A1", 3, 10m, 0.21f));
            Order(fsql, DateTime.Today.AddDays(-3), ("A1", 9, 10m, 0.21f));

            var table = report.日报表(DateTime.Today, DateTime.Today.AddDays(1));
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(60m, table.Rows.Cast<System.Data.DataRow>().Sum(r => Convert.ToDecimal(r["SubTotal"])));
            Assert.Equal(3, report.分离式日报表(DateTime.Today, DateTime.Today.AddDays(1)).Count);
        }

        [Fact]
        public void J47_TopSales()
        {
            var (_, fsql, report) = Shop();
            Order(fsql, DateTime.Today, ("A", 3, 1m, 0.21f), ("B", 2, 1m, 0.21f));
            Order(fsql, DateTime.Today, ("A", 2, 1m, 0.21f));

            var top = report.销售排行榜带合计(DateTime.Today, DateTime.Today.AddDays(1), null);
            Assert.Equal(new[] { "A", "B" }, top.TopSaleList.Select(a => a.BarCode).ToArray());
            Assert.Equal(5m, top.TopSaleList[0].Quantity);
            Assert.Equal(7m, top.TopSaleTotalList.Single().Quantity);

            var exact = report.销售排行榜带合计II(DateTime.Today, DateTime.Today.AddDays(1), "B", 精确: true);
            Assert.Equal(2m, exact.TopSaleList.Single().Total);
            Assert.Single(report.销售排行榜带合计(DateTime.Today, DateTime.Today.AddDays(1), null, 取记录数: 1).TopSaleList);
        }

        [Fact]
        public void J13_Categories()
        {
            var (_, fsql, report) = Shop();
            fsql.Insert(new Entity.Categories { CategoryName = "Bebidas" }).ExecuteAffrows();
            fsql.Insert(new Entity.Categories { CategoryName = "Arroz" }).ExecuteAffrows();

            var list = report.类别列表(true);
            Assert.Equal(new[] { "全部", "Arroz", "Bebidas" }, list.Select(a => a.CategoryName).ToArray());
            Assert.Equal(0, list[0].CategoryID);
        }

        [Fact]
        public void J14_Suppliers()
        {
            var (_, fsql, report) = Shop();
            foreach (var n in new[] { "Cc", "Aa", "Bb" })
                fsql.Insert(new Entity.Suppliers { CompanyName = n }).ExecuteAffrows();

            Assert.Equal(new[] { "Aa", "Bb", "Cc" }, report.供应商列表().Select(a => a.CompanyName).ToArray());
        }

        [Fact]
        public void J15_ProductsQuery()
        {
            var (_, fsql, report) = Shop();
            foreach (var c in new[] { "A1", "A2", "B1" })
                fsql.Insert(new Entity.Products { UserCode = c, BarCode = c, ProductName = "P" + c }).ExecuteAffrows();

            var list = report.GetProducts("UserCode like 'A%'");
            Assert.Equal(new[] { "PA1", "PA2" }, list.Select(a => a.ProductName).OrderBy(a => a).ToArray());
        }

        [Fact]
        public void J27_Debt()
        {
            var (_, fsql, report) = Shop();
            var id = (int)fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today, Status = "已结账", SubTotal = 50m, Receivd = 20m }).ExecuteIdentity();
            var paid = (int)fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today, Status = "已结账", SubTotal = 50m, Receivd = 50m }).ExecuteIdentity();

            Assert.Equal(30m, report.Get欠款(id));
            // a paid order has no debt row
            Assert.Equal(0m, report.Get欠款(paid));
        }

        [Fact]
        public void J46_SalesDetail()
        {
            var (_, fsql, report) = Shop();
            Order(fsql, DateTime.Today, ("A1", 2, 1m, 0.21f));
            Order(fsql, DateTime.Today, ("A1", 3, 1m, 0.21f));

            var res = report.销售明细汇总(DateTime.Today, DateTime.Today.AddDays(1), null);
            Assert.Equal(2, res.付款明细List.Count);
            Assert.Equal(5m, res.付款明细TotalList.Single().Quantity);
            // "..." skips the database
            Assert.Empty(report.销售明细汇总(DateTime.Today, DateTime.Today.AddDays(1), "...").付款明细List);
        }

        [Fact]
        public void J50_Prepayments()
        {
            var (_, fsql, report) = Shop();
            fsql.Insert(new Entity.CustomerPay { Amount = 50m, Status = 1, PayDate = DateTime.Today.AddHours(9) }).ExecuteAffrows();
            fsql.Insert(new Entity.CustomerPay { Amount = 50m, Status = 1, PayDate = DateTime.Today.AddHours(10) }).ExecuteAffrows();

            var (list, total) = report.CustomerPayList(DateTime.Today, DateTime.Today, null);
            Assert.Equal(2, list.Count);
            Assert.Equal("合计", total.Single().CompanyNameOnly);
            Assert.Equal(100m, total.Single().Amount);
        }

        [Fact]
        public void J51_BranchReport()
        {
            var (s, fsql, report) = Shop();
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today, Status = "已结账", SubTotal = 10m, Receivd = 10m, Cash = 10m }).ExecuteAffrows();
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today, Status = "已结账", SubTotal = 20m, Receivd = 20m, VISA = 20m }).ExecuteAffrows();
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today.AddDays(-1), Status = "已结账", SubTotal = 5m, Receivd = 5m, Cash = 5m }).ExecuteAffrows();

            var days = report.日报表收款方式(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            Assert.Equal(2, days.Count);
            var today = days.Single(a => a.DateString == DateTime.Today.ToString("yyyy-MM-dd"));
            Assert.Equal(30m, today.SubTotal);
            Assert.Equal(10m, today.Cash);
            Assert.Equal(20m, today.VISA);
            Assert.Equal(2, today.OrderRecord);

            // one store on the shop's own database: its day rows plus the total row
            s.ServiceProvider.GetRequiredService<GlobalValue>().多点数据 = new List<Entity.RemoteStrs> { new Entity.RemoteStrs { ID = 1, Name = "S1" } };
            var rows = report.分店报表(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            Assert.Equal(3, rows.Count);
            Assert.Equal("合计", rows.Last().ShopName);
            Assert.Equal(35m, rows.Last().SubTotal);
        }

        [Fact]
        public void J46_RemarkIIReport()
        {
            var (_, fsql, report) = Shop();
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today, Status = "已结账", SubTotal = 10m, Cash = 10m, FreePosRemark = "R1" }).ExecuteAffrows();
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today, Status = "已结账", SubTotal = 15m, Cash = 15m, FreePosRemark = "R1" }).ExecuteAffrows();
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today, Status = "已结账", SubTotal = 7m, Bank = 7m, FreePosRemark = "R2" }).ExecuteAffrows();

            var res = report.销售单备注II报表(DateTime.Today, DateTime.Today.AddDays(1), true, "R1");
            Assert.Equal(2, res.Count);
            Assert.Equal(25m, res[0].Cash);
            Assert.Equal("TOTAL", res[1].ShopName);
            Assert.Null(res[1].OrderDate2);
            Assert.Equal(3, report.销售单备注II报表(DateTime.Today, DateTime.Today.AddDays(1), true).Count);
        }

        [Fact]
        public async Task J77_PrestashopOrder()
        {
            var (_, _, report) = Shop();
            report.Options = new Prestashop.Options { ApiEndPoint = "shop.test/api", ApiKey = "k" };
            var shop = new ShopStandIn();
            var rest = (DORVOLIO.API.AppResService)typeof(ReportService).GetField("_restService", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(report);
            rest._http = new HttpClient(shop);

            var order = await report.Prestashop销售单(7);
            Assert.Equal(3, order.id_customer);
            Assert.Equal(0, order.ErrorCode);
            Assert.Equal("https://shop.test/api/orders/7?output_format=JSON", shop.Asked);
            Assert.Equal(999, (await report.Prestashop销售单(8)).ErrorCode);
        }

        /// <summary>Local stand-in of the shop's web service: order 7 exists, nothing else.</summary>
        class ShopStandIn : HttpMessageHandler
        {
            public string Asked;
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                Asked ??= request.RequestUri.ToString();
                var body = request.RequestUri.AbsolutePath.EndsWith("/orders/7") ? "{\"order\":{\"id\":7,\"id_customer\":3,\"id_cart\":5}}" : "[]";
                return Task.FromResult(new HttpResponseMessage(System.Net.HttpStatusCode.OK) { Content = new StringContent(body) });
            }
        }
    }
}
