using DORVOLIO.Models;
using DORVOLIO.Services;
using LocalServers;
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
            var file = Path.Combine(Directory.CreateTempSubdirectory("report_").FullName, "shop.db");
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
            // a new shop's tax groups are the default ones (21% with REQ 5.2%, 10% with 1.4% ...)
            Assert.True(report.UpdateTaxList(new List<Entity.TaxGroup>()));
            Assert.Equal(0.052f, report.GenTaxList(null, true).Single(a => a.Iva == 0.21f).Req);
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

            // a second order whose 21% line carries the surcharge (REQ 0.52 on base 10.00): the period
            // sums each order's groups, 21% 30.00 / 6.30 / 0.52 and 10% 10.00 / 1.00
            var re = Order(fsql, DateTime.Today, ("C1", 1, 12.62m, 0.21f));
            fsql.Update<Entity.OrderDetailsLite>().Set(a => a.EC, 0.52m).Where(a => a.OrderID == re).ExecuteAffrows();
            var sum = report.生成时间段税率信息2(DateTime.Today, DateTime.Today.AddDays(1)).Value;
            Assert.True(sum.Item2);
            var at21 = sum.Item1.Where(a => a.Tax == 0.21f).ToList();
            Assert.Equal((30.00m, 6.30m, 0.52m), (at21.Sum(a => a.BaseTotal), at21.Sum(a => a.TaxTotal), at21.Sum(a => a.ReqTotal)));
            Assert.Equal((40.00m, 7.30m, 47.82m), (sum.Item1.Sum(a => a.BaseTotal), sum.Item1.Sum(a => a.TaxTotal), sum.Item1.Sum(a => a.SubTotal)));
            var period = report.生成时间段税率信息(DateTime.Today, DateTime.Today.AddDays(1));
            Assert.Contains("Total", period);
            Assert.Contains($"{47.82m:n2}", period);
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
            // a name of fewer than three '-' parts gets no ticket
            Assert.Equal(0, await report.处理票号(a, "PC1", ReportService.发票序列.序列1));
            Assert.Equal(0, await report.处理票号(a, "x-PC1", ReportService.发票序列.序列1));
            // no ticket format 99: 设置票号 falls back to 处理票号 with neither series nor format, i.e. series 0
            Assert.Equal(1, await report.设置票号(b, "x-PC1-D1", null, 99));
            Assert.Equal(0, fsql.Select<Entity.OrdersLite>().Where(o => o.OrderID == b).First().FacturaID);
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
        public async Task J47_ImageExport()
        {
            var (_, fsql, report) = Shop();
            var id = Order(fsql, DateTime.Today, ("A", 3, 1m, 0.21f), ("B", 2, 1m, 0.21f), ("C", 1, 1m, 0.21f));
            var dir = Path.Combine(Path.GetTempPath(), "j47_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // photos (1x1 PNGs, red and blue) for A and B; C has none
            var red = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGM4wcAAAAJcAMlDyBJGAAAAAElFTkSuQmCC");
            var blue = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGNgYDgBAADMAMkncsFaAAAAAElFTkSuQmCC");
            File.WriteAllBytes(Path.Combine(dir, "A.jpg"), red);
            File.WriteAllBytes(Path.Combine(dir, "B.jpg"), blue);
            var template = Path.Combine(dir, "t.xlsx");
            MiniExcelLibs.MiniExcel.SaveAs(template, new[] { new { A = "{{Table>>Data|ProductName}}", B = "{{Image::Photo?Width=80&Height=60&Alt=sin foto|>>Table}}" } }, printHeader: false);
            var photos = new[] { Path.Combine(dir, "A.jpg"), Path.Combine(dir, "B.jpg"), null };

            // the .xlsx holds the two photos byte for byte, no path as text, and the tag's Alt text in the third row
            void Pictures(string file)
            {
                using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
                {
                    var media = zip.Entries.Where(e => e.FullName.StartsWith("xl/media/")).Select(e =>
                    {
                        using var ms = new MemoryStream();
                        using (var s = e.Open()) s.CopyTo(ms);
                        return Convert.ToBase64String(ms.ToArray());
                    }).OrderBy(x => x).ToArray();
                    Assert.Equal(new[] { red, blue }.Select(Convert.ToBase64String).OrderBy(x => x).ToArray(), media);
                }
                var cells = MiniExcelLibs.MiniExcel.Query(file).Cast<IDictionary<string, object>>().Select(r => r["B"] as string).ToArray();
                Assert.Equal(new[] { "", "", "sin foto" }, cells.Select(c => c ?? "").ToArray());
            }

            var top = report.销售排行榜带合计(DateTime.Today, DateTime.Today.AddDays(1), null).TopSaleList;
            var rows = await report.批量导出带图片(top, dir, Path.Combine(dir, "out.xlsx"), template);
            Assert.Equal(photos, rows.Select(a => a.Photo).ToArray());
            Pictures(Path.Combine(dir, "out.xlsx"));
            // the order's own exports find the same photos
            var lines = await report.批量导出带图片等(id, dir, Path.Combine(dir, "order.xlsx"), template);
            Assert.Equal(photos, lines.Select(a => a.Photo).ToArray());
            Pictures(Path.Combine(dir, "order.xlsx"));
            lines = await report.导出提关单(id, dir, Path.Combine(dir, "customs.xlsx"), template);
            Assert.Equal(photos, lines.Select(a => a.Photo).ToArray());
            Pictures(Path.Combine(dir, "customs.xlsx"));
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
            Assert.Equal(2, report.GetProductsCount("SELECT COUNT(*) FROM Products WHERE UserCode like 'A%'"));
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
        public async Task J27_CheckoutDocumentType()
        {
            var (_, fsql, report) = Shop();
            var id = Order(fsql, DateTime.Today, ("A1", 2, 30m, 0.21f), ("A2", 1, 40m, 0.21f));
            var cash = fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First();
            cash.CustomerID = 5;
            // a cash sale (no card amount) with 40% invoicing takes the percent path over its lines
            await report.设定发票号码Async(cash, new DORVOLIO.Models.EInvoiceOptions { INVOICE_PERCENT = 40 }, false, null, () => "PC", () => "2");
            Assert.Equal((40, Entity.OrdersLite.OrderType_Factura, 1, "F40-" + cash.OrderID), (cash.Percent, cash.OrderType, cash.serie, cash.ID_));
            Assert.Equal(100m, cash.Taxable);
            // the VAT of the invoiced 40%: 100 x 0.4 x 0.21 / 1.21
            Assert.Equal(6.9421m, cash.Tax);
            // a card sale is an invoice of the whole amount
            id = Order(fsql, DateTime.Today, ("A1", 1, 30m, 0.21f));
            var card = fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First();
            card.CustomerID = 5;
            card.VISA = 30m;
            await report.设定发票号码Async(card, new DORVOLIO.Models.EInvoiceOptions { INVOICE_PERCENT = 40 }, false, null, () => "PC", () => "2");
            Assert.Equal((100, Entity.OrdersLite.OrderType_Factura, 2), (card.Percent, card.OrderType, card.serie));
            Assert.True(card.IsInvoice);
            // with invoice types and the serie-3 option that invoice goes to serie 3
            await report.设定发票号码Async(card, new DORVOLIO.Models.EInvoiceOptions { INVOICE_PERCENT = 40, 启用发票单类型 = true, try_use3serie = true }, false, null, () => "PC", () => "2");
            Assert.Equal(3, card.serie);
            // customer 1's 40% invoice records the base of the whole discounted order: 100 / 1.21
            id = Order(fsql, DateTime.Today, ("A1", 2, 30m, 0.21f), ("A2", 1, 40m, 0.21f));
            var walkIn = fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First();
            fsql.Insert(new Entity.Customers { CompanyName = "Contado" }).ExecuteAffrows(); // the new shop's first customer, 1
            walkIn.CustomerID = 1;
            await report.设定发票号码Async(walkIn, new DORVOLIO.Models.EInvoiceOptions { INVOICE_PERCENT = 40 }, false, null, () => "PC", () => "2");
            await report.客户消费数据处理(walkIn, new DORVOLIO.Models.EInvoiceOptions { use_paid_decimal_value = true, include_points = true }, "1", _ => { }, _ => { }, () => "PC");
            Assert.Equal(82.64m, fsql.Select<Entity.CustomersPaylist>().Where(a => a.OrderId == id).First().PayAmout);
        }

        [Fact]
        public async Task J27_CustomerCashBalance()
        {
            var (_, fsql, report) = Shop();
            var cid = (int)fsql.Insert(new Entity.Customers { CompanyName = "C", Paid2 = 2m, staTotal = 0m, Points = 0m }).ExecuteIdentity();
            var id = Order(fsql, DateTime.Today, ("A1", 2, 50m, 0.21f));
            var order = fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First();
            order.CustomerID = cid;
            order.paymoney = 35m;
            var options = new DORVOLIO.Models.EInvoiceOptions { use_paid_decimal_value = true, include_points = true, include_points2 = true, pointsValue = 10, pointsWordsValue = 1, pointsValue2 = 20, pointsWordsValue2 = 1 };
            await report.客户消费数据处理(order, options, cid.ToString(), _ => { }, _ => { }, () => "PC");
            var c = fsql.Select<Entity.Customers>().Where(a => a.CustomerID == cid).First();
            // 2 + 100 / 20 x 1, and 35 / 10 x 1 points
            Assert.Equal((7m, 3.5m, 100m), (c.Paid2, c.Points, c.staTotal));
            Assert.Equal(5m, fsql.Select<Entity.Points>().Where(a => a.CustomerId == cid).First().PaidPoints2);
            // a return kept on the card stores one pay-list row
            id = Order(fsql, DateTime.Today, ("A1", -1, 10m, 0.21f));
            var ret = fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First();
            ret.CustomerID = cid;
            ret.OrderType = Entity.OrdersLite.OrderType_Return;
            await report.客户消费数据处理(ret, options, cid.ToString(), _ => { }, _ => { }, () => "PC", new DORVOLIO.Model.Pay.Pay_Information { 存入会员卡 = true });
            Assert.Single(fsql.Select<Entity.CustomersPaylist>().Where(a => a.OrderId == id).ToList());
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
            // a remark whose orders total 0 still gets its total row
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today, Status = "已结账", SubTotal = 0m, FreePosRemark = "R3" }).ExecuteAffrows();
            Assert.Equal("TOTAL", report.销售单备注II报表(DateTime.Today, DateTime.Today.AddDays(1), true, "R3").Last().ShopName);
        }

        [Fact]
        public async Task J77_PrestashopOrder()
        {
            var (_, _, report) = Shop();
            report.Options = new Prestashop.Options { ApiEndPoint = "shop.test/api", ApiKey = "k" };
            var shop = new ShopStandIn("k", """
                {"orders":[{"id":7,"id_customer":3,"id_cart":5,"total_paid":"13.50"},{"id":9,"id_customer":4,"id_cart":6}],
                 "products":[{"id":1,"name":[{"id":"1","value":"Cola"}],"price":"1.50"}]}
                """);
            var rest = (DORVOLIO.API.AppResService)typeof(ReportService).GetField("_restService", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(report);
            rest._http = new HttpClient(shop);

            var order = (Prestashop.Order)await report.Prestashop销售单(7);
            Assert.Equal((3, 5, "13.50", 0), (order.id_customer, order.id_cart, order.total_paid, order.ErrorCode));
            Assert.Equal("GET https://shop.test/api/orders/7?output_format=JSON", shop.Asked[0]);
            Assert.Equal(999, (await report.Prestashop销售单(8)).ErrorCode);
            Assert.Equal(new[] { 7, 9 }, await report.PrestashopList(Prestashop.APIType.orders));

            // a product added by the till is given the next id and read back from the shop
            var added = await report.Prestashop添加商品(new Prestashop.NewProduct { name = new[] { new Prestashop.Values { id = "1", value = "Fanta" } }, price = 1.2m });
            Assert.Equal((2, "Fanta"), (added.id, added.ProductName));
            var read = await report.Prestashop商品(2);
            Assert.Equal(("Fanta", 1.2m), (read.ProductName, read.price));
            Assert.Equal(new[] { 1, 2 }, await report.PrestashopList(Prestashop.APIType.products));
            Assert.Equal(999, (await report.Prestashop添加商品(new Prestashop.NewProduct { price = 1m })).ErrorCode);
        }

        [Fact]
        public void J44_BusinessHistory()
        {
            var (_, fsql, report) = Shop();
            var a = Order(fsql, DateTime.Today, ("A1", 1, 2m, 0.21f), ("A2", 1, 3m, 0.21f));
            var b = Order(fsql, DateTime.Today, ("A1", 1, 100m, 0.21f));
            var c = Order(fsql, DateTime.Today.AddDays(-5), ("A1", 1, 2m, 0.21f));
            foreach (var (id, name) in new[] { (a, "Alpha"), (b, "Beta"), (c, "Alpha") })
            {
                var cid = (int)fsql.Insert(new Entity.Customers { CompanyName = name }).ExecuteIdentity();
                fsql.Update<Entity.OrdersLite>().Set(x => x.CustomerID, cid).Where(x => x.OrderID == id).ExecuteAffrows();
            }

            Assert.Equal(2, report.经营历程(DateTime.Today, DateTime.Today.AddDays(1), true).Count);
            Assert.Equal(2, report.经营历程详单(a).Count);
            // header searches: the filter takes the search text before the method clears it
            Assert.Equal(new[] { a, c }, report.经营历程(DateTime.Today, DateTime.Today, false, "Alp", 查找类型: "Customer").Select(x => x.OrderID).ToArray());
            Assert.Equal(new[] { b }, report.经营历程(DateTime.Today, DateTime.Today, false, "100", 查找类型: "SubTotal").Select(x => x.OrderID).ToArray());
        }

        [Fact]
        public void J45_PaymentDetail()
        {
            var (_, fsql, report) = Shop();
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today, Status = "已结账", SubTotal = 100m, Receivd = 40m }).ExecuteAffrows();
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Today, Status = "已结账", SubTotal = 30m, Receivd = 30m }).ExecuteAffrows();

            var debts = report.销售付款明细(DateTime.Today, DateTime.Today.AddDays(1), null, 仅欠款: true);
            Assert.Equal(60m, debts.付款明细List.Single().NeedPay);
            Assert.Equal(2, report.销售付款明细(DateTime.Today, DateTime.Today.AddDays(1), null).付款明细List.Count);
        }

        [Fact]
        public void J45_CustomerLedgerDebts()
        {
            var (_, fsql, report) = Shop();
            // Ana consumed 50 and paid 20 (owes 30); Anabel consumed 10 and paid 10
            var ana = (int)fsql.Insert(new DORVOLIO.Models.Dto.CustomersLite { CompanyName = "Ana", ConsumerOnOrder = 50m, Prepaid = 20m }).ExecuteIdentity();
            var anabel = (int)fsql.Insert(new DORVOLIO.Models.Dto.CustomersLite { CompanyName = "Anabel", ConsumerOnOrder = 10m, Prepaid = 10m }).ExecuteIdentity();
            fsql.Insert(new Entity.OrdersLite { CustomerID = ana, OrderDate = DateTime.Today, Status = "已结账", SubTotal = 30m, Receivd = 10m }).ExecuteAffrows();
            fsql.Insert(new Entity.OrdersLite { CustomerID = ana, OrderDate = DateTime.Today.AddDays(-1), Status = "已结账", SubTotal = 20m, Receivd = 10m }).ExecuteAffrows();
            fsql.Insert(new Entity.OrdersLite { CustomerID = anabel, OrderDate = DateTime.Today, Status = "已结账", SubTotal = 10m, Receivd = 10m }).ExecuteAffrows();

            Assert.Equal(3, report.客户流水("Ana").Count);
            var debts = report.客户流水("Ana", 仅欠款: true);
            Assert.All(debts, a => Assert.Equal(ana, a.CustomerID));
            // newest first, each order's SubTotal less Receivd
            Assert.Equal(new[] { 20m, 10m }, debts.Select(a => a.NeedPay).ToArray());
        }

        [Fact]
        public async Task J31_SplitOrder()
        {
            var (s, fsql, report) = Shop();
            s.ServiceProvider.GetRequiredService<GlobalValue>().appSetting.SplitOrderChar = "*";
            // marked lines 2x5 + 1x7 = 17, the others 1x4 + 2x1 = 6: the order is 23
            var id = Order(fsql, DateTime.Today, ("X1*", 2, 5m, 0.21f), ("*X2", 1, 7m, 0.21f), ("A3", 1, 4m, 0.21f), ("A4", 2, 1m, 0.21f));

            var (ok, err) = await report.一键分单(id);
            Assert.Null(err);
            var parts = fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID != id).OrderBy(a => a.OrderID).ToList();
            Assert.Equal(new[] { 17m, 6m }, parts.Select(p => p.SubTotal).ToArray());
            Assert.All(parts, p => Assert.Equal(2, fsql.Select<Entity.OrderDetailsLite>().Where(d => d.OrderID == p.OrderID).Count()));
            // the lines moved: the source keeps none and leaves the closed orders, which still total 23
            Assert.Equal(0, fsql.Select<Entity.OrderDetailsLite>().Where(d => d.OrderID == id).Count());
            Assert.Equal($"分单到{parts[0].OrderID},{parts[1].OrderID}", fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First().Status);
            Assert.Equal(23m, fsql.Select<Entity.OrdersLite>().Where(a => a.Status == "已结账").Sum(a => a.SubTotal));

            // every line marked: nothing is left for the second order
            var all = Order(fsql, DateTime.Today, ("X1*", 1, 2m, 0.21f));
            Assert.Equal((null, "没有找到分单数据"), await report.一键分单(all));
            // no line marked: nothing for the first order
            Assert.Equal((null, "没有找到分单数据"), await report.一键分单(Order(fsql, DateTime.Today, ("A1", 1, 2m, 0.21f))));
        }

        [Fact]
        public void J19_BatchStock()
        {
            var (_, fsql, report) = Shop();
            fsql.Insert(new Entity.ProductBatch { ProductID = 7, BatchCode = "L1", Quantity = 10 }).ExecuteAffrows();

            Assert.Equal(1, report.处理商品批次(7, "L1", 7));
            Assert.Equal(7m, fsql.Select<Entity.ProductBatch>().Where(a => a.BatchCode == "L1").First().Quantity);
            Assert.Equal(-3, fsql.Select<Entity.ProductBatchList>().First().Quantity);
            // an unknown batch writes nothing
            Assert.Equal(0, report.处理商品批次(7, "L9", 1));

            // a sale of 3 from L1 and a purchase of 5 into it: each history filter finds its own row
            var sale = Order(fsql, DateTime.Today, ("P7", 3, 2m, 0.21f));
            fsql.Update<Entity.OrderDetailsLite>().Set(a => a.ProductID, 7).Set(a => a.Remark, "L1x3").Where(a => a.OrderID == sale).ExecuteAffrows();
            Assert.Equal(1, report.销售单处理商品批次(sale));
            fsql.Insert(new Entity.PurchaseDetails { OrderID = 5, ProductID = 7, BatchCode = "L1", Quantity = 5 }).ExecuteAffrows();
            Assert.Equal(1, report.进货单处理商品批次(5));
            Assert.Equal(new[] { -3 }, report.Gen批次历史查询(pid: 7, 仅销售: true).ToList(a => a.Quantity));
            Assert.Equal(new[] { 5 }, report.Gen批次历史查询(pid: 7, 仅进货: true).ToList(a => a.Quantity));
            Assert.Equal(9m, fsql.Select<Entity.ProductBatch>().Where(a => a.BatchCode == "L1").First().Quantity);
        }

        [Fact]
        public void J20_StockLocations()
        {
            var (s, fsql, report) = Shop();
            fsql.Insert(new Entity.Stock { ProductID = 3 }).ExecuteAffrows();
            fsql.Insert(new Entity.Stock { ProductID = 3 }).ExecuteAffrows();
            fsql.Insert(new Entity.Stock { ProductID = 4 }).ExecuteAffrows();

            Assert.Equal(2, report.库位查询(3).Count);
            Assert.Equal(3, report.库位查询().Count);

            // the one store set is stopped: nothing listens on its port
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            s.ServiceProvider.GetRequiredService<GlobalValue>().appSetting.COREIDS[0].COREID = $"mysql:Server=127.0.0.1;Port={((System.Net.IPEndPoint)port.LocalEndpoint).Port};User ID=dorvolio;Password=dorvolio;Database=remoto";
            port.Stop();
            Assert.Null(report.各店库存());
            Assert.Equal("多点数据预热出错", report.msgError);
        }

        [Fact]
        public void J40_PostcodeZones()
        {
            var (_, _, report) = Shop();
            var canarias = new Entity.TransportDocsDetails { CP = "35001" };
            var peninsula = new Entity.TransportDocsDetails { CP = "28001" };
            report.处理邮编(canarias);
            report.处理邮编(peninsula);
            Assert.Equal(Entity.TransportDocsDetails.EnumTransportTaxType.Taxfree, canarias.TaxType);
            Assert.Equal(Entity.TransportDocsDetails.EnumTransportTaxType.Peninsula, peninsula.TaxType);
        }

        [Fact]
        public void J48_SalesRegister()
        {
            var (_, fsql, report) = Shop();
            var id = Order(fsql, DateTime.Today, ("A1", 1, 20m, 0.21f));
            fsql.Insert(new Entity.EmployeeCommission { Oid = id, Commission = 5, CommissionTotal = 1m }).ExecuteAffrows();

            Assert.Equal(2, report.销售登记表存入(id));
            Assert.Equal(1m, fsql.Select<Entity.SalesRecord>().Where(a => a.OrderID == id).First().Commission);
            Assert.Equal(1, report.销售登记表存入(id));
            Assert.True(report.销售登记表取消(id));
            Assert.Equal(0m, fsql.Select<Entity.SalesRecord>().Where(a => a.OrderID == id).First().OrderTotal);
            Assert.False(report.销售登记表取消(id + 1));

            // the salesman report: orders with a non-zero commission only (a zero one and none at all are left out)
            var zero = Order(fsql, DateTime.Today, ("A1", 1, 30m, 0.21f));
            fsql.Insert(new Entity.EmployeeCommission { Oid = zero, Commission = 5, CommissionTotal = 0m }).ExecuteAffrows();
            Order(fsql, DateTime.Today, ("A1", 1, 50m, 0.21f));
            var rep = report.高级销售员提成_销售员报表(DateTime.Today, DateTime.Today.AddDays(1), 0);
            Assert.Equal(id, Assert.Single(rep.提成List).OrderID);
            Assert.Equal(20m, rep.提成TotalList.Single().Total);
            Assert.Equal(1m, rep.提成TotalList.Single().CommissionTotal);
            // the register keeps to the salesman asked for, or to records with a due date
            fsql.Insert(new[] { new Entity.SalesRecord { OrderDate = DateTime.Today, EmployeeName = "Ana" }, new Entity.SalesRecord { OrderDate = DateTime.Today, EmployeeName = "Luis", CheckDueDate = DateTime.Today } }).ExecuteAffrows();
            Assert.Equal("Ana", Assert.Single(report.SalesRecord销售记录表(DateTime.Today, DateTime.Today, null, 业务员: "Ana")).EmployeeName);
            Assert.Equal("Luis", Assert.Single(report.SalesRecord销售记录表(DateTime.Today, DateTime.Today, null, 有到期日: true)).EmployeeName);
        }

        [Fact]
        public void J48_BatchSettlement()
        {
            var (_, fsql, report) = Shop();
            var ids = new List<int>();
            foreach (var total in new[] { 10m, 20m, 30m, 40m })
            {
                var oid = Order(fsql, DateTime.Today, ("A1", 1, total, 0.21f));
                report.销售登记表存入(oid);
                ids.Add(fsql.Select<Entity.SalesRecord>().Where(a => a.OrderID == oid).First().RecordID);
            }
            var settled = ids.Take(3).ToList();

            var sid = report.销售登记表_批量结算到佣金报表(settled, "Ana", 60m, DateTime.Today, 60m, 60m, 3m, 0m, DateTime.Today, "", 1, "Boss");
            Assert.True(sid > 0);
            var records = fsql.Select<Entity.SalesRecord>().OrderBy(a => a.RecordID).ToList();
            Assert.Equal(new int?[] { (int)sid, (int)sid, (int)sid, null }, records.Select(a => a.SettlementID).ToArray());
            Assert.Equal(new DateTime?[] { DateTime.Today, DateTime.Today, DateTime.Today, null }, records.Select(a => a.CommissionSettlementDate).ToArray());
            var log = fsql.Select<Entity.Sys_log_All>().Where(a => a.type == DORVOLIO.Enums.SysLog类型.业务员佣金结算.ToString()).ToList(a => a.OrderID);
            Assert.Equal(settled.Select(a => (int?)a).ToArray(), log.OrderBy(a => a).ToArray());
        }

        [Fact]
        public void J52_ProductTaxCheck()
        {
            var (_, fsql, report) = Shop();
            fsql.Insert(new Entity.Products { BarCode = "A1", UserCode = "A1", ProductName = "ok", Tax = 0.21f }).ExecuteAffrows();
            fsql.Insert(new Entity.Products { BarCode = "B1", UserCode = "B1", ProductName = "bad", Tax = 0.19f }).ExecuteAffrows();

            var wrong = report.商品税率错误(new List<Entity.TaxGroup> { new() { Iva = 0.21f }, new() { Iva = 0.10f } });
            Assert.Equal("B1", wrong.Single().BarCode);
            Assert.Equal("19%", wrong.Single().Tax);
        }

        [Fact]
        public async Task J63_VipCard()
        {
            var (s, fsql, report) = Shop();
            var set = s.ServiceProvider.GetRequiredService<GlobalValue>().appSetting;
            set.VipEnable = true;
            set.VipType = DORVOLIO.Enums.enumVipType.puntoWx.ToString();
            fsql.Insert(new Entity.Customers { CompanyName = "V", VIPID = "abc" }).ExecuteAffrows();

            Assert.Equal(("abc", (string)null), await report.VIP卡号("openid=abc&d=15"));
            Assert.Equal(15, fsql.Select<Entity.Customers>().Where(a => a.VIPID == "abc").First().Discount);
            Assert.Equal(((string)null, "zzz"), await report.VIP卡号("openid=zzz&d=15"));

            // the spending notice goes to the central server named by the VipAPI setting
            // it knows member abc: each notice adds to abc's spending, an unknown openid is refused
            using var central = new VipCentral("abc");
            set.VipAPI = central.Url + "notifyUser?openid={0}&total={1}";
            Assert.Equal((true, "12.50"), await report.VIP消费("abc", 12.5m));
            Assert.Equal((true, "37.50"), await report.VIP消费("abc", 25m));
            Assert.Equal((false, "openid no registrado"), await report.VIP消费("zzz", 5m));
            Assert.Equal(37.5m, central.Spent["abc"]);
        }

        [Fact]
        public async Task J64_VipSync()
        {
            var (s, fsql, report) = Shop();
            // the central membership database: a second shop file on this machine
            var centralFile = Path.Combine(Path.GetTempPath(), "central_" + Guid.NewGuid().ToString("N") + ".db");
            var central = s.ServiceProvider.GetRequiredService<Connector>().ib连接数据("sqlite:" + centralFile);
            central.CodeFirst.SyncStructure<Entity.Customers>();
            central.Insert(new Entity.Customers { CompanyName = "One", VIPID = "V1", Discount = 5 }).ExecuteAffrows();
            central.Insert(new Entity.Customers { CompanyName = "Two", VIPID = "V2", Discount = 7 }).ExecuteAffrows();
            fsql.Insert(new Entity.Customers { CompanyName = "old", VIPID = "V1" }).ExecuteAffrows();

            Assert.Equal("下载VIP完成", await report.下载VIP客户到本地("sqlite:" + centralFile, "t"));
            var local = fsql.Select<Entity.Customers>().Where(a => a.VIPID != null).ToList();
            Assert.Equal(new[] { "V1", "V2" }, local.Select(a => a.VIPID).OrderBy(a => a).ToArray());
            Assert.Equal("One", local.Single(a => a.VIPID == "V1").CompanyName);

            // V3 is a local customer; the central V3 has the id of another local member
            var other = (int)fsql.Insert(new Entity.Customers { CompanyName = "Local", VIPID = "L3" }).ExecuteIdentity();
            var tres = (int)fsql.Insert(new Entity.Customers { CompanyName = "Tres", VIPID = "V3" }).ExecuteIdentity();
            central.Insert(new Entity.Customers { CustomerID = other, CompanyName = "Three", VIPID = "V3" }).InsertIdentity().ExecuteAffrows();
            Assert.Equal(tres, report.GetRemoteCustomers(central, "V3").CustomerID);
            var byId = fsql.Select<Entity.Customers>().ToList().ToDictionary(a => a.CustomerID, a => a.VIPID);
            Assert.Equal(("L3", "V3"), (byId[other], byId[tres]));
            Assert.Single(byId, a => a.Value == "V3");
        }

        [Fact]
        public void J08_MultiPoint()
        {
            var (s, _, report) = Shop();
            var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();
            // the start's shop has no other store: none of its six empty slots is listed
            Assert.False(report.多点数据预热());
            Assert.Null(公共.多点数据);
            var files = new[] { "p1", "p2" }.Select(n => "sqlite:" + Path.Combine(Path.GetTempPath(), n + Guid.NewGuid().ToString("N") + ".db")).ToArray();
            公共.appSetting.COREIDS = files.Select((f, i) => new DORVOLIO.Helpers.COREIDS { Name = "S" + i, COREID = f }).ToList();
            // a store whose server is stopped: nothing listens on its port
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            var stopped = $"mysql:Server=127.0.0.1;Port={((System.Net.IPEndPoint)port.LocalEndpoint).Port};User ID=dorvolio;Password=dorvolio;Database=remoto";
            port.Stop();
            公共.appSetting.COREIDS.Insert(1, new DORVOLIO.Helpers.COREIDS { Name = "Remoto", COREID = stopped });

            Assert.True(report.多点数据预热());
            // the shop's own database first, then each store that connects
            Assert.Equal(new[] { "本机", "S0", "S1" }, 公共.多点数据.Select(a => a.Name).ToArray());
            Assert.Equal(files[1], 公共.多点数据[2].SQL);
        }

        [Fact]
        public void J18_ProductGroupsAndDates()
        {
            var (_, fsql, report) = Shop();
            var group = report.新建商品组合();
            Assert.True(group.ID > 0);
            Assert.Equal(string.Empty, report.商品组合详单SaveData(group, new Entity.ProductGroupDetails()));
            Assert.Equal(group.ID, fsql.Select<Entity.ProductGroupDetails>().First().GroupID);

            var dates = report.新建商品过期日(7);
            Assert.Equal(7, dates.ProductID);
            Assert.Equal(string.Empty, report.商品过期日详单SaveData(dates, new Entity.ProductsDates()));
        }

        [Fact]
        public async Task J22_ServiceRegister()
        {
            var (s, fsql, _) = Shop();
            foreach (var c in new[] { 5, 5, 6 })
                fsql.Insert(new Entity.ServiceItem { ID = Guid.NewGuid(), CustomerID = c, ServiceDate = DateTime.Today, Title = "T" + c }).ExecuteAffrows();
            var svc = s.ServiceProvider.GetRequiredService<ServiceItemService>();
            await svc.Init(null, 初始化搜索: false);
            svc.CustomerID = 5;
            svc.搜索();
            Assert.Equal(2, svc._itemList.Count);

            svc.添加并刷新("Eva");
            for (int i = 0; i < 50 && fsql.Select<Entity.ServiceItem>().Count() < 4; i++) await Task.Delay(100);
            Assert.Equal("Eva", Assert.Single(fsql.Select<Entity.ServiceItem>().Where(a => a.Title == null).ToList()).Employee);
        }

        [Fact]
        public async Task J30_OrderA4Export()
        {
            var (s, fsql, report) = Shop();
            var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();
            公共.appSetting.TemplateOrderA4 = "J30_" + Guid.NewGuid().ToString("N");
            公共.appSetting.AfterCheckoutExportPath = Path.Combine(Path.GetTempPath(), "j30_" + Guid.NewGuid().ToString("N"));
            // the shop's and the customer's names, the logo (Alt text where Template/logo.jpg is missing), the lines
            MiniExcelLibs.MiniExcel.SaveAs(Path.Combine(StaticURL.TemplatePath, 公共.appSetting.TemplateOrderA4 + ".xlsx"), new[] {
                new { A = "{{TitleInfo.CompanyName}}", B = "{{Order.CompanyName}}" },
                new { A = "{{Image::Photos.Logo?Width=80&Height=40&Alt=sin logo}}", B = "" },
                new { A = "{{Table>>OrderDetailsRowIDs|ProductName}}", B = "{{Quantity|>>Table}}" } }, printHeader: false);
            var id = Order(fsql, DateTime.Today, ("A1", 1, 1m, 0.21f), ("A2", 2, 1m, 0.21f), ("A3", 3, 1m, 0.21f));
            var cid = (int)fsql.Insert(new Entity.Customers { CompanyName = "C1" }).ExecuteIdentity();
            fsql.Update<Entity.OrdersLite>().Set(a => a.CustomerID, cid).Where(a => a.OrderID == id).ExecuteAffrows();
            var shop = new DORVOLIO.Models.Dto.TitleInfo { CompanyName = "Tienda J30" };
            var logo = Path.Combine(StaticURL.TemplatePath, "logo.jpg");
            var red = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGM4wcAAAAJcAMlDyBJGAAAAAElFTkSuQmCC");

            // the document: names, logo cell, lines, the footer, and the pictures under xl/media
            void Check(string file, string logoCell, byte[][] pictures)
            {
                var rows = MiniExcelLibs.MiniExcel.Query(file).Cast<IDictionary<string, object>>().ToList();
                Assert.Equal(new[] { "Tienda J30", logoCell, "A1", "A2", "A3" }, rows.Select(a => a["A"]?.ToString() ?? "").ToArray());
                Assert.Equal("C1", rows[0]["B"]);
                Assert.Equal(6m, rows.Skip(2).Sum(a => Convert.ToDecimal(a["B"])));
                using var zip = System.IO.Compression.ZipFile.OpenRead(file);
                using (var sheet = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
                    Assert.Contains("<oddFooter>&amp;Lleft&amp;Ccentre</oddFooter>", sheet.ReadToEnd());
                Assert.Equal(pictures.Select(Convert.ToBase64String), zip.Entries.Where(e => e.FullName.StartsWith("xl/media/")).Select(e =>
                {
                    using var ms = new MemoryStream();
                    using (var media = e.Open()) media.CopyTo(ms);
                    return Convert.ToBase64String(ms.ToArray());
                }));
            }

            // logo.jpg is read only by this export; it is removed again for the Alt case
            File.WriteAllBytes(logo, red);
            try
            {
                var (pdf, err) = await report.导出Excel带客户资料和合计(id, true, true, print: true, printerName: "A4-1", footerText: new List<string> { "left", "centre" }, titleInfo: shop);
                Assert.Null(err);
                var file = Path.ChangeExtension(pdf, ".xlsx");
                Check(file, "", new[] { red });
                // its PDF shows the names, the lines, the footer and the logo
                using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
                {
                    Assert.Equal("Tienda J30 C1 A1 1 A2 2 A3 3 left centre", string.Join(" ", doc.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text)));
                    Assert.Single(doc.GetPage(1).GetImages());
                }
                // printed: the same document is in the printer's spool
                Assert.Contains("[A4-1] " + Path.GetFileName(file), File.ReadAllText(Path.Combine("printer", "a4.txt")));
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine("printer", Path.GetFileName(file))));
            }
            finally { File.Delete(logo); }
            var (noLogo, error) = await report.导出Excel带客户资料和合计(id, true, false, footerText: new List<string> { "left", "centre" }, titleInfo: shop);
            Assert.Null(error);
            Check(noLogo, "sin logo", Array.Empty<byte[]>());
        }

        [Fact]
        public void J32_VolumeDiscount()
        {
            var (_, fsql, report) = Shop();
            fsql.Insert(new Entity.Products { UserCode = "A1", BarCode = "A1", ProductName = "A", UnitPrice = 1.2m, fjson2 = "{\"DiscountRatioOn\":true,\"DiscountRatio2\":10,\"DiscountRatioPrice2\":0.9}" }).ExecuteAffrows();

            Assert.Equal(0.9m, report.CalcDiscountRatio("A1", 12, 1.0m, true));
            // below every tier: the product's own price
            Assert.Equal(1.2m, report.CalcDiscountRatio("A1", 5, 1.0m, true));
        }

        [Fact]
        public void J34_PrizeDraw()
        {
            var (_, fsql, report) = Shop();
            var lottery = report.新建抽奖();
            fsql.Update<Entity.Lottery>().Set(a => a.Enable, true).Set(a => a.Amount, 10m).Where(a => a.ID == lottery.ID).ExecuteAffrows();
            Assert.Equal(string.Empty, report.抽奖详单SaveData(lottery, new Entity.LotteryDetails { Name = "Prize", Probability = 100 }, 0, new System.ComponentModel.BindingList<Entity.LotteryDetails>()));

            var first = report.抽奖(50, 1);
            Assert.Equal(("Prize", null), (first.x?.Name, first.Remark));
            // the same order again: its prize, as a reprint
            var again = report.抽奖(50, 1);
            Assert.Equal(("Prize", "[重打]"), (again.x?.Name, again.Remark));
            Assert.Equal("[不符合条件]", report.抽奖(5, 3).Remark);
        }

        [Fact]
        public void J39_PurchaseHistory()
        {
            var (_, fsql, report) = Shop();
            foreach (var (date, status) in new[] { (new DateTime(2026, 1, 5), "已结账"), (new DateTime(2026, 1, 20), "已结账"), (new DateTime(2026, 1, 25), "锁定中"), (new DateTime(2026, 2, 1), "已结账") })
            {
                var id = (int)fsql.Insert(new Entity.Purchase { OrderDate = date, Status = status }).ExecuteIdentity();
                fsql.Insert(new Entity.PurchaseDetails { OrderID = id, UserCode = "A1", Quantity = 2, UnitPrice = 3m }).ExecuteAffrows();
            }

            var res = report.进货历程(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), null);
            Assert.Equal(2, res.List.Count);
            Assert.Equal(12m, res.Totals.Total);

            // the purchase list searched by supplier name: only that supplier's purchase
            var sid = (int)fsql.Insert(new Entity.Suppliers { CompanyName = "Norte" }).ExecuteIdentity();
            fsql.Insert(new Entity.Suppliers { CompanyName = "Sur" }).ExecuteAffrows();
            fsql.Update<Entity.Purchase>().Set(a => a.SupplierID, sid).Where(a => a.OrderDate == new DateTime(2026, 1, 20)).ExecuteAffrows();
            var found = report.进货历程(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), false, "Nor", "Supplier");
            Assert.Equal(new DateTime(2026, 1, 20), Assert.Single(found).OrderDate);
            Assert.Equal("Norte", found[0].CompanyName);
        }

        [Fact]
        public void J49_Mod347ByTaxNumber()
        {
            var (_, fsql, report) = Shop();
            foreach (var tax in new[] { "B123", "B123", "X9" })
            {
                var cid = (int)fsql.Insert(new Entity.Customers { TaxNumber = tax, CompanyName = tax }).ExecuteIdentity();
                fsql.Insert(new Entity.OrdersLite { CustomerID = cid, OrderDate = DateTime.Today, Status = "已结账", FacturaID = cid, SubTotal = 10m * cid }).ExecuteAffrows();
            }
            // not invoiced: left out
            fsql.Insert(new Entity.OrdersLite { CustomerID = 1, OrderDate = DateTime.Today, Status = "已结账", FacturaID = 0, SubTotal = 99m }).ExecuteAffrows();

            var rows = report.单个客户发票合计_税号分组("B123", DateTime.Today, DateTime.Today.AddDays(1));
            Assert.Equal(2, rows.Count);
            Assert.Equal(30m, rows.Sum(a => a.SubTotal));
        }

        [Fact]
        public void J53_CleanPurchaseDetails()
        {
            var (_, fsql, report) = Shop();
            var id = (int)fsql.Insert(new Entity.Purchase { OrderDate = DateTime.Today, Status = "已结账" }).ExecuteIdentity();
            fsql.Insert(new Entity.PurchaseDetails { OrderID = id, UserCode = "A1", Quantity = 1 }).ExecuteAffrows();
            fsql.Insert(new Entity.PurchaseDetails { OrderID = id + 50, UserCode = "A1", Quantity = 1 }).ExecuteAffrows();

            Assert.Contains("清理进货详表1条", report.调整中心_清理进货详表());
            Assert.Equal(new int?[] { id }, fsql.Select<Entity.PurchaseDetails>().ToList(a => a.OrderID).ToArray());
        }

        [Fact]
        public void J53_CustomerFjson()
        {
            var (_, fsql, report) = Shop();
            var a = (int)fsql.Insert(new Entity.Customers { CompanyName = "A" }).ExecuteIdentity();
            fsql.Insert(new Entity.Customers { CompanyName = "B" }).ExecuteAffrows();

            report.客户Fjson(a);
            // every customer now holds the text of an empty CustomersfJson, and reads back as one
            var text = DORVOLIO.Models.CustomersfJson.ToString(new DORVOLIO.Models.CustomersfJson());
            Assert.Equal(new[] { text, text }, fsql.Select<DORVOLIO.Models.Dto.CustomersJsonFix2>().ToList(c => c.fjson).ToArray());
            Assert.Equal(2, fsql.Select<DORVOLIO.Models.Dto.CustomersLite>().ToList().Count(c => c.fjson != null));
        }
    }
}
