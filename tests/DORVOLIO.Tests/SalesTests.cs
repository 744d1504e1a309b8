using DORVOLIO.Models;
using DORVOLIO.Services;
using LocalServers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Xunit;
using Dto = DORVOLIO.Models.Dto;
using Entity = DORVOLIO.Models.Entity;

namespace DORVOLIO.Tests
{
    /// <summary>
    /// Sales, purchasing and master-data jobs (issue 8), each on a fresh SQLite shop built by the example's setup.
    /// </summary>
    public class SalesTests
    {
        static (IServiceScope scope, IFreeSql fsql) Shop()
        {
            var dir = Path.Combine(Path.GetTempPath(), "dorvolio-sales-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var scope = DORVOLIO.Example.Program.BuildServices(Path.Combine(dir, "shop.db")).CreateScope();
            var fsql = scope.ServiceProvider.GetRequiredService<SessionState>().fsql;
            return (scope, fsql);
        }

        static T Get<T>(IServiceScope s) => s.ServiceProvider.GetRequiredService<T>();

        static void Products(IFreeSql fsql, params (string code, string name, decimal price)[] items)
        {
            foreach (var p in items)
                fsql.Insert(new Dto.ProductsLite { BarCode = p.code, UserCode = p.code, ProductName = p.name, UnitPrice = p.price }).ExecuteAffrows();
        }

        [Fact]
        public async Task J12_Customers()
        {
            var (s, fsql) = Shop();
            var svc = Get<CustomersDataService>(s);
            await svc.Init(fsql, pagesize: 2);
            foreach (var name in new[] { "Ana", "Bea", "Carl" })
            {
                svc.AddNewItem();
                svc.objOneItem.CompanyName = name;
                await svc.SaveItem();
            }
            Assert.Equal(3, svc.记录数量);
            Assert.Equal(2, svc._itemList.Count);
            svc.后一页();
            Assert.Single(svc._itemList);

            svc.SearchText = "Be";
            Assert.Equal(1, svc.记录数量);
            var bea = Assert.Single(svc._itemList);

            bea.CompanyName = "Beatriz";
            await svc.SaveItem(bea);
            svc.SearchText = "Beatriz";
            Assert.Single(svc._itemList);

            await svc.DeleteItem(svc._itemList[0]);
            Assert.Equal(2, fsql.Select<Dto.CustomersLite>().Count());

            // a card import: new card VX9 is inserted, the same card again updates that customer
            var report = Get<ReportService>(s);
            var fields = new[] { "", "VX9", "Dora", "", "", "", "", "", "", "", "", "", "", "", "" };
            Assert.Equal(1, report.InsertOrUpdateClient(fields));
            fields[2] = "Dora B";
            Assert.Equal(2, report.InsertOrUpdateClient(fields));
            Assert.Equal("Dora B", Assert.Single(fsql.Select<Dto.CustomersLite>().Where(a => a.VIPID == "VX9").ToList()).CompanyName);

            // the quick card search after a search with other values: the scanned card 123|4567890|123 finds VIPID 4567890...
            svc.AddNewItem();
            svc.objOneItem.CompanyName = "Ana Lopez";
            svc.objOneItem.VIPID = "45678901";
            await svc.SaveItem();
            svc.SearchModeLite = true;
            svc.SearchText = "123";
            Assert.Empty(svc._itemList);
            svc.SearchText = "1234567890123";
            Assert.Equal("Ana Lopez", Assert.Single(svc._itemList).CompanyName);
        }

        [Fact]
        public async Task J13_Categories()
        {
            var (s, fsql) = Shop();
            var svc = Get<CategoriesDataService>(s);
            await svc.Init(fsql);
            foreach (var name in new[] { "Drinks", "Food" })
            {
                svc.AddNewItem();
                svc.objOneItem.CategoryName = name;
                await svc.SaveItem();
            }
            Assert.Equal(2, svc.记录数量);
            svc.初始化父类();
            Assert.All(fsql.Select<Dto.CategoriesLite>().ToList(), c => Assert.Equal("Catálogo", c.CategoryName2));
            svc.SearchText = "Foo";
            Assert.Equal("Food", Assert.Single(svc._itemList).CategoryName);
        }

        [Fact]
        public async Task J14_Suppliers()
        {
            var (s, fsql) = Shop();
            var svc = Get<SuppliersDataService>(s);
            await svc.Init(fsql);
            foreach (var name in new[] { "Zeta", "Alfa", "Mora" })
            {
                svc.AddNewItem();
                svc.objOneItem.CompanyName = name;
                await svc.SaveItem();
            }
            Assert.Equal(new[] { "Alfa", "Mora", "Zeta" }, svc.SuppliersList(true).Select(a => a.CompanyName).ToArray());
        }

        [Fact]
        public async Task J16_ImportProducts()
        {
            var (s, fsql) = Shop();
            var import = new ImportExportService<Dto.ProductsImport>(s.ServiceProvider.GetRequiredService<ILogger<ImportExportService<Dto.ProductsImport>>>(),
                Get<SessionState>(s), Get<GlobalValue>(s), Get<Connector>(s), Get<ReportService>(s));
            var text = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(text, new[] { "Drinks", "A1\tCola\t1.5", "A2\tFanta\t1.4" });
            var items = import.ImportFormText(text, null).ToList();
            Assert.Equal(2, items.Count);
            Assert.All(items, a => Assert.Equal("Drinks", a.CategoryName));
            Assert.Equal(new List<int> { 2, 0, 0, 0 }, await import.ImportProducts(items));
            Assert.Equal(2, fsql.Select<Dto.ProductsLite>().Count());

            var exports = Get<ImportExportsService>(s);
            var xlsx = await exports.Export(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), items, Densen.Service.ExportType.MiniExcel);
            var back = (await exports.ImportFormExcel<Dto.ProductsImport>(xlsx)).ToList();
            Assert.Equal(new[] { "Cola", "Fanta" }, back.Select(a => a.ProductName).ToArray());

            // a sheet whose column titles are not known gives rows with no code: nothing is imported
            var odd = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            MiniExcelLibs.MiniExcel.SaveAs(odd, new[] { new { Código = "A9", Nombre = "Agua" } });
            Assert.Equal(new List<int> { 0, 0, 0, 0 }, await import.ImportProducts((await exports.ImportFormExcel<Dto.ProductsImport>(odd)).ToList()));
            Assert.Equal(2, fsql.Select<Dto.ProductsLite>().Count());
        }

        [Fact]
        public async Task J17_Export()
        {
            var (s, _) = Shop();
            var exports = Get<ImportExportsService>(s);
            var rows = new List<Dto.ProductsImport> { new() { BarCode = "A1", ProductName = "Cola", UnitPrice = 6.75m }, new() { BarCode = "A2", ProductName = "Fanta", UnitPrice = 1234.5m } };
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var xlsx = await exports.Export(Path.Combine(dir, "p"), rows, Densen.Service.ExportType.Excel);
            Assert.Equal(Path.Combine(dir, "p.xlsx"), xlsx);
            Assert.Equal(3, MiniExcelLibs.MiniExcel.Query(xlsx).Count());
            // the price ("#,##0") keeps its value and shows as the format asks
            using (var package = new OfficeOpenXml.ExcelPackage(new FileInfo(xlsx)))
            {
                var sheet = package.Workbook.Worksheets.First();
                var col = Enumerable.Range(1, sheet.Dimension.End.Column).Single(c => sheet.Cells[1, c].Text == "售价");
                Assert.Equal((6.75, "#,##0", "7"), (Convert.ToDouble(sheet.Cells[2, col].Value), sheet.Cells[2, col].Style.Numberformat.Format, sheet.Cells[2, col].Text));
            }
            var docx = await exports.Export(Path.Combine(dir, "p"), rows, Densen.Service.ExportType.Word);
            Assert.True(new FileInfo(docx).Length > 0);
            var html = await exports.Export(Path.Combine(dir, "p"), rows, Densen.Service.ExportType.HTML);
            var text = File.ReadAllText(html);
            Assert.Contains("<td>Fanta</td>", text);
            Assert.Contains("<td>1,235</td>", text);
            // a bare name with no folder part; a file of that name in the working folder is left alone
            File.WriteAllText("stream_mini", "kept");
            var mini = await exports.Export2Stream(rows, Densen.Service.ExportType.MiniExcel, fileName: "stream_mini");
            Assert.Equal("stream_mini.xlsx", mini.FileName);
            Assert.Equal(3, MiniExcelLibs.MiniExcel.Query(mini.Stream).Count());
            Assert.True(File.Exists("stream_mini"));
            File.Delete("stream_mini");
            // PDF through LibreOffice: the rows are in it
            var pdf = ExcelHelper.SaveToPdf(xlsx);
            Assert.Equal(Path.Combine(dir, "p.pdf"), pdf);
            using var doc = UglyToad.PdfPig.PdfDocument.Open(pdf);
            Assert.Contains("Fanta", string.Concat(doc.GetPages().Select(p => p.Text)));
        }

        static async Task<(IServiceScope s, IFreeSql fsql, int order)> OrderWithLines()
        {
            var (s, fsql) = Shop();
            Products(fsql, ("A1", "Cola", 1.5m), ("A2", "Fanta", 1.4m));
            var orders = Get<OrdersService>(s);
            int id = orders.NewOrder(new DORVOLIO.Model.OrdersOptions { CustomerID = 1 });
            Assert.True(id > 0);
            await orders.批量生成订单(id, new List<Dto.DirectDto> { new() { BarCode = "A1", Quantity = 2 }, new() { BarCode = "A2", Quantity = 3 } }, "");
            return (s, fsql, id);
        }

        [Fact]
        public async Task J23_NewOrderWithManyLines()
        {
            var (s, fsql, id) = await OrderWithLines();
            var lines = fsql.Select<Entity.OrderDetailsLite>().Where(a => a.OrderID == id).OrderBy(a => a.ID).ToList();
            Assert.Equal(new[] { 2m, 3m }, lines.Select(a => a.Quantity).ToArray());
            Assert.Equal(new[] { "Cola", "Fanta" }, lines.Select(a => a.ProductName).ToArray());

            // an order opened on a branch's connection is stored in the branch's database
            var branch = Get<Connector>(s).ib连接数据("sqlite:" + Path.Combine(Path.GetTempPath(), "branch_" + Guid.NewGuid().ToString("N") + ".db"));
            branch.CodeFirst.SyncStructure(typeof(Entity.OrdersLite), "Orders");
            var bid = Get<OrdersService>(s).NewOrder(new DORVOLIO.Model.OrdersOptions { CustomerID = 1, fsql = branch });
            Assert.Equal(bid, Assert.Single(branch.Select<Entity.OrdersLite>().ToList()).OrderID);
        }

        [Fact]
        public async Task J23_ReversalNegatesQuantities()
        {
            var (s, fsql) = Shop();
            Products(fsql, ("A1", "Cola", 1.5m));
            var orders = Get<OrdersService>(s);
            int id = orders.NewOrder(new DORVOLIO.Model.OrdersOptions { CustomerID = 1 });
            await orders.批量生成订单(id, new List<Dto.DirectDto> { new() { BarCode = "A1", Quantity = 2 }, new() { BarCode = "ZZ", Quantity = 9 } }, "反冲");
            Assert.Equal(-2m, Assert.Single(fsql.Select<Entity.OrderDetailsLite>().Where(a => a.OrderID == id).ToList()).Quantity);
        }

        [Fact]
        public async Task J23_MergeQuantities()
        {
            var (s, fsql) = Shop();
            Products(fsql, ("A1", "Cola", 1.5m), ("A2", "Fanta", 1.4m));
            var orders = Get<OrdersService>(s);
            int id = orders.NewOrder(new DORVOLIO.Model.OrdersOptions { CustomerID = 1 });
            await orders.批量生成订单(id, new List<Dto.DirectDto> { new() { BarCode = "A1", Quantity = 1 }, new() { BarCode = "A2", Quantity = 2 }, new() { BarCode = "A1", Quantity = 4 } }, "", 合并数量: true);
            var lines = fsql.Select<Entity.OrderDetailsLite>().Where(a => a.OrderID == id).ToList();
            Assert.Equal(new[] { ("Cola", 5m), ("Fanta", 2m) }, lines.Select(a => (a.ProductName, a.Quantity)).OrderBy(a => a.ProductName).ToArray());
        }

        [Fact]
        public async Task J24_EditOrderLines()
        {
            var (s, fsql) = Shop();
            Products(fsql, ("A1", "Cola", 1.5m));
            var orders = Get<OrdersService>(s);
            int id = orders.NewOrder(new DORVOLIO.Model.OrdersOptions { CustomerID = 1 });
            var cart = Get<OrderDetailsDataService>(s);
            await cart.初始化(fsql, id);
            Assert.True(cart.详单添加商品(id, "A1", 2) > 0);
            Assert.Equal(-1, cart.详单添加商品(id, "NOPE", 1));
            await cart.计算合计(true);
            Assert.Equal(3.0m, fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First().SubTotal);
            var line = fsql.Select<Entity.OrderDetailsLite>().Where(a => a.OrderID == id).First();
            await cart.AddQuantity(line, 2);
            Assert.Equal(6.0m, fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First().SubTotal);

            // a new order: the line added after it is totalled on the new order
            cart.新单();
            Assert.True(cart.详单添加商品(cart.OrderID, "A1", 1) > 0);
            await cart.计算合计(true);
            Assert.Equal(1.5m, fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == cart.OrderID).First().SubTotal);
        }

        [Fact]
        public async Task J25_ListOrdersAndSendToWms()
        {
            var (s, fsql) = Shop();
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Now, Status = "服务中", CustomerID = 1, Remark = "新网络订单 x" }).ExecuteAffrows();
            fsql.Insert(new Entity.OrdersLite { OrderDate = DateTime.Now, Status = "已结账", CustomerID = 1, Remark = "" }).ExecuteAffrows();
            var svc = Get<OrderDataService>(s);
            await svc.Init(fsql);
            var o = Assert.Single(svc._itemList);
            Assert.True(svc.单据转WMS(o));
            var saved = fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == o.OrderID).First();
            Assert.Equal("WMS", saved.Status);
            Assert.StartsWith("WMS\r\n", saved.Remark);
            var picking = Get<OrderPickupListDataService>(s);
            await picking.Init(fsql);
            Assert.Equal(o.OrderID, Assert.Single(picking._itemList).OrderID);
            Assert.False(svc.单据转WMS(null));
        }

        [Fact]
        public async Task J26_Picking()
        {
            var (s, fsql, id) = await OrderWithLines();
            // the order of customer 1 is to be delivered to phone 600111222
            var fjson = DORVOLIO.Models.OrdersfJson.ToString(new DORVOLIO.Models.OrdersfJson { cPhone = "600111222" });
            fsql.Update<Entity.OrdersLite>().Set(a => a.Status, "WMS").Set(a => a.fjson, fjson).Where(a => a.OrderID == id).ExecuteAffrows();
            var pick = Get<OrderPickupDataService>(s);
            await pick.初始化(fsql, id);
            var l1 = fsql.Select<Entity.OrderDetailsLite>().Where(a => a.OrderID == id && a.Quantity == 2).First();
            pick.确认单行(l1, "confirmed");
            await Task.Delay(200);
            var info = pick.订单信息();
            Assert.Contains("总商品数量 : 5", info);
            Assert.Contains("确  认 : 2", info);
            Assert.Contains("未确认 : 3", info);

            // send to a branch shop that already holds two orders: the copy there gets id 3, the local order stays and is marked done
            var file = Path.Combine(Path.GetTempPath(), "branch_" + Guid.NewGuid().ToString("N") + ".db");
            var branch = Get<Connector>(s).ib连接数据("sqlite:" + file);
            foreach (var (t, table) in new[] { (typeof(Entity.OrdersLite), "Orders"), (typeof(Entity.OrderDetailsLite), "Order Details"), (typeof(Dto.CustomersLite), "Customers"), (typeof(Dto.ProductsLite), "Products") })
                branch.CodeFirst.SyncStructure(t, table);
            branch.Insert(new[] { new Entity.OrdersLite { Status = "已结账" }, new Entity.OrdersLite { Status = "已结账" } }).ExecuteAffrows();
            // the branch knows the order's phone as its customer 2; the local order keeps its customer 1
            branch.Insert(new[] { new Dto.CustomersLite { CompanyName = "Contado" }, new Dto.CustomersLite { CompanyName = "Eva", Phone = "600111222" } }).ExecuteAffrows();
            pick.确认单行(fsql.Select<Entity.OrderDetailsLite>().Where(a => a.OrderID == id && a.Quantity == 3).First(), "confirmed");
            await Task.Delay(200);
            Assert.True(await pick.连接并发送单据(branch, pick.orderItem));
            var local = Assert.Single(fsql.Select<Entity.OrdersLite>().ToList());
            Assert.Equal((id, "配货完成", 1), (local.OrderID, local.Status, local.CustomerID));
            Assert.StartsWith("配货完成=>远程订单", local.Remark);
            var sent = branch.Select<Entity.OrdersLite>().Where(a => a.OrderID == 3).First();
            Assert.Equal(("服务中", 2), (sent.Status, sent.CustomerID));
            Assert.Equal(new[] { 2m, 3m }, branch.Select<Entity.OrderDetailsLite>().Where(a => a.OrderID == 3).OrderBy(a => a.Quantity).ToList(a => a.Quantity).ToArray());

            // sending the order as a new network order keeps the pay mode given
            await pick.发送单据("tarjeta");
            var again = fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First();
            Assert.Equal(("服务中", "tarjeta"), (again.Status, again.PayMode));

            // picking done on the start's shop, no branch set: the order is sent into the shop's own database
            Assert.True(await pick.配货完成发送单据Reserve(pick.orderItem));
            Assert.True(pick.ShowSuccess);
            var orders = fsql.Select<Entity.OrdersLite>().OrderBy(a => a.OrderID).ToList();
            Assert.Equal(new[] { (id, "被注销"), (id + 1, "服务中") }, orders.Select(a => (a.OrderID, a.Status)).ToArray());
            Assert.Equal(new[] { 2m, 3m }, fsql.Select<Entity.OrderDetailsLite>().Where(a => a.OrderID == id + 1).OrderBy(a => a.Quantity).ToList(a => a.Quantity).ToArray());

            // a branch without the detail table: its lines cannot be written, so the send fails and the local order is left as it was
            var bare = Get<Connector>(s).ib连接数据("sqlite:" + Path.Combine(Path.GetTempPath(), "branch_" + Guid.NewGuid().ToString("N") + ".db"));
            foreach (var (t, table) in new[] { (typeof(Entity.OrdersLite), "Orders"), (typeof(Dto.CustomersLite), "Customers"), (typeof(Dto.ProductsLite), "Products") })
                bare.CodeFirst.SyncStructure(t, table);
            Assert.False(await pick.连接并发送单据(bare, pick.orderItem));
            Assert.Equal("被注销", fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First().Status);

            // picking done with no order given: the current order is sent
            Assert.True(await pick.配货完成发送单据Reserve());
            Assert.True(pick.ShowSuccess);

            // a new order: the line added after it is totalled on the new order
            pick.新单();
            await pick.添加一行订单(new Entity.OrderDetailsLite { OrderID = pick.OrderID, ProductName = "Agua", UnitPrice = 1m, Quantity = 2 });
            Assert.Equal(2m, fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == pick.OrderID).First().SubTotal);
        }

        [Fact]
        public async Task J29_ReceiptText()
        {
            var (s, fsql, id) = await OrderWithLines();
            var cart = Get<OrderDetailsDataService>(s);
            await cart.初始化(fsql, id);
            await cart.计算合计(true);
            var printed = new List<string>();
            var text = Get<OrdersService>(s).PrnDay(new DORVOLIO.Model.TicketOptions { OrderID = id, fsql = fsql, PrintTicketAction = t => printed.Add(t.details) });
            Assert.Contains("Cola", text);
            Assert.Contains("Fanta", text);
            Assert.Contains(7.2m.ToString("N2"), text);
            // one copy of the receipt goes to the printer
            Assert.Contains("Cola", Assert.Single(printed));
        }

        [Fact]
        public async Task J35_CustomerDisplay()
        {
            using var display = new DisplayStandIn();
            var svc = new DisplayService();
            Assert.Equal((false, "显示屏地址未设置"), await svc.Start(""));
            Assert.Equal((true, "显示屏连接成功"), await svc.Start(display.Url));
            await svc.SentMessage("Total 7,20");
            await svc.ProcessVoice("gracias");
            Assert.Contains(display.Requests, r => r.StartsWith("POST /puts") && r.Contains("Total 7,20"));
            Assert.Contains("GET /command?cmd=gracias", display.Requests);

            // the spoken text comes from the text-to-speech server as a WAV of 80 ms a character
            using var voice = new VoiceServer();
            DORVOLIO.Util.API.VoiceServer = voice.Url;
            var text = "Gracias " + Guid.NewGuid().ToString("N");
            var wav = await DORVOLIO.Util.API.GetVoiceAsync(text);
            Assert.EndsWith(".wav", wav);
            var bytes = File.ReadAllBytes(wav);
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            Assert.Equal(44 + 2 * text.Length * 80 * 16, bytes.Length);
        }

        [Fact]
        public async Task J36_RestaurantTableOrder()
        {
            var (s, fsql) = Shop();
            var table = new DORVOLIO.Models.Restaurant.ResCustomersDto { CustomerID = "T1", CompanyName = "T1" };
            var svc = Get<ResOrdersDataService>(s);
            await svc.初始化(fsql, 0, table);
            Assert.True(svc.OrderID > 0);
            fsql.Insert(new DORVOLIO.Models.Restaurant.ResOrderDetails { OrderID = svc.OrderID, ProductID = 1, ProductName = "Paella", UnitPrice = 12m, Quantity = 2 }).ExecuteAffrows();
            fsql.Insert(new DORVOLIO.Models.Restaurant.ResOrderDetails { OrderID = svc.OrderID, ProductID = 2, ProductName = "Agua", UnitPrice = 2m, Quantity = 1 }).ExecuteAffrows();
            await svc.计算合计(true);
            Assert.Equal(26m, svc.SubTotal);
            Assert.Equal(3, svc.TotalQty);

            // one less of a single dish removes its line
            svc.MinusOneCommand.Execute(fsql.Select<DORVOLIO.Models.Restaurant.ResOrderDetails>().Where(a => a.ProductName == "Agua").First());
            await Task.Delay(200);
            Assert.Equal(new[] { "Paella" }, fsql.Select<DORVOLIO.Models.Restaurant.ResOrderDetails>().ToList(a => a.ProductName).ToArray());
        }

        [Fact]
        public async Task J37_VipWebShop()
        {
            var (s, fsql) = Shop();
            fsql.Insert(new Dto.ProductsLite { BarCode = "A1", ProductName = "Cola", UnitPrice = 1.5m, CategoryID = 2 }).ExecuteAffrows();
            fsql.Insert(new Dto.ProductsLite { BarCode = "B1", ProductName = "Agua", UnitPrice = 1m, CategoryID = 1 }).ExecuteAffrows();
            var vip = (int)fsql.Insert(new Dto.CustomersLite { CompanyName = "Vip", username = "u", pw = "p", app = true, UUID = "uuid-1" }).ExecuteIdentity();
            var login = Get<VIPLoginDataService>(s);
            await login.Init(fsql, 初始化搜索: false);
            login.vipenter.Username = "u";
            login.vipenter.Pw = "wrong";
            login.VIP登录();
            Assert.Empty(login._itemList);
            login.vipenter.Pw = "p";
            login.VIP登录();
            Assert.Single(login._itemList);
            Assert.True(login.userAuthority.登录成功);
            // the password login carries the customer's UUID to the cart
            Assert.Equal("uuid-1", login.userAuthority.UUID);

            var cart = Get<VOrderDetailsDataService>(s);
            await cart.初始化(fsql, 0, 自动建立新单: true);
            // The shop lists the catalogue by category with this cart's quantities joined in.
            Assert.Equal(new[] { "Agua", "Cola" }, cart._itemList.Select(a => a.ProductName).ToArray());
            var cola = Assert.Single(cart._itemList, a => a.ProductName == "Cola");
            Assert.Equal(0m, cola.Quantity);
            await cart.AddQuantity(cola, 2);
            Assert.Equal(3.0m, cart.SubTotal);
            cart.搜索();
            Assert.Equal(2m, Assert.Single(cart._itemList, a => a.ProductName == "Cola").Quantity);
            Assert.True(await cart.发送单据("Tarjeta"));
            var sent = fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == cart.OrderID).First();
            Assert.Equal("服务中", sent.Status);
            Assert.Equal("Tarjeta", sent.PayMode);
            Assert.StartsWith("新网络订单", sent.Remark);
            Assert.Equal(vip, sent.CustomerID);
            Assert.Equal(1, fsql.Select<Dto.CustomersLite>().Count());

            // a second VIP logging in on the same page is recorded as that VIP
            var vip2 = (int)fsql.Insert(new Dto.CustomersLite { CompanyName = "Vip2", username = "u2", pw = "p2", app = true, UUID = "uuid-3" }).ExecuteIdentity();
            login.vipenter.Username = "u2";
            login.vipenter.Pw = "p2";
            login.VIP登录();
            Assert.Equal(vip2, login.userAuthority.CustomerID);

            // a new cart order: the line added after it is totalled on the new order
            cart.新单();
            await cart.AddQuantity(Assert.Single(cart._itemList, a => a.ProductName == "Agua"), 1);
            Assert.Equal(1m, fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == cart.OrderID).First().SubTotal);
        }

        [Fact]
        public async Task J37_VisitorCart()
        {
            var (s, fsql) = Shop();
            // a visitor's open cart that no customer holds yet
            var id = (int)fsql.Insert(new Entity.OrdersLite { Status = "锁定中", UUID = "uuid-2", sn = "cart-2" }).ExecuteIdentity();
            var login = Get<VIPLoginDataService>(s);
            await login.Init(fsql, 初始化搜索: false);
            login.VIP登录("uuid-2");

            var cart = Get<VOrderDetailsDataService>(s);
            await cart.初始化(fsql, id);
            Assert.True(await cart.发送单据());
            var sent = fsql.Select<Entity.OrdersLite>().Where(a => a.OrderID == id).First();
            Assert.Equal("服务中", sent.Status);
            Assert.Equal(fsql.Select<Dto.CustomersLite>().Where(a => a.UUID == "uuid-2").First().CustomerID, sent.CustomerID);
        }

        [Fact]
        public async Task J38_PurchaseOrder()
        {
            var (s, fsql) = Shop();
            Products(fsql, ("A1", "Cola", 1.5m));
            var svc = Get<PurchaseService>(s);
            var user = new Dto.ConfigLite { EmployeeID = 1 };
            int id = svc.NewPucharse(new PurchaseService.PurchaseOptions { 当前用户 = user });
            Assert.True(id > 0);
            await svc.批量生成进货单(id, new List<Dto.DirectDto> { new() { BarCode = "A1", Quantity = 5 } }, "");
            int rev = svc.NewPucharse(new PurchaseService.PurchaseOptions { 当前用户 = user });
            await svc.批量生成进货单(rev, new List<Dto.DirectDto> { new() { BarCode = "A1", Quantity = 5 } }, "反冲");
            Assert.Equal(5m, fsql.Select<Entity.PurchaseDetails>().Where(a => a.OrderID == id).First().Quantity);
            Assert.Equal(-5m, fsql.Select<Entity.PurchaseDetails>().Where(a => a.OrderID == rev).First().Quantity);
            int merged = svc.NewPucharse(new PurchaseService.PurchaseOptions { 当前用户 = user });
            await svc.批量生成进货单(merged, new List<Dto.DirectDto> { new() { BarCode = "A1", Quantity = 5 }, new() { BarCode = "A1", Quantity = 7 } }, "", 合并数量: true);
            Assert.Equal(12m, Assert.Single(fsql.Select<Entity.PurchaseDetails>().Where(a => a.OrderID == merged).ToList()).Quantity);
        }

        [Fact]
        public async Task J65_Coupons()
        {
            var (s, fsql) = Shop();
            int couponId = (int)fsql.Insert(new Entity.Coupon { Name = "5€", ExpiryDate = DateTime.Now.AddYears(1) }).ExecuteIdentity();
            var svc = Get<CouponDataService>(s);
            long listId = await svc.生成优惠券("o1", couponId, null, fsql_PUNTOServer: fsql);
            Assert.True(listId > 0);
            var row = fsql.Select<Entity.CouponList>().Where(a => a.CouponListID == listId).First();
            Assert.Equal(DateTime.Now.AddDays(30).Date, row.ExpiryDate.Value.Date);
            var found = await svc.CheckCoupon(row.CouponGuid.ToString(), fsql);
            Assert.Single(((System.Collections.IEnumerable)found.data).Cast<object>());
            Assert.Equal(0, (await svc.UseCoupon(couponId, "o1", 9, fsql)).code);
            Assert.Equal("您没有此优惠券.", (await svc.UseCoupon(couponId, "o1", 9, fsql)).message);
            Assert.Empty(((System.Collections.IEnumerable)(await svc.CheckCoupon(row.CouponGuid.ToString(), fsql)).data).Cast<object>());

            // the coupon list screen redeems o2's coupon: the row is marked used, as CouponDataService.UseCoupon does
            long list2 = await svc.生成优惠券("o2", couponId, null, fsql_PUNTOServer: fsql);
            var list = Get<CouponListDataService>(s);
            list.objOneItem = new Entity.CouponList { CouponID = couponId, members = new Entity.WxUsersLite { Open_id = "o2" } };
            Assert.Equal("成功", await list.UseCoupon());
            Assert.Equal(DORVOLIO.Enums.优惠券状态.已使用, fsql.Select<Entity.CouponList>().Where(a => a.CouponListID == list2).First().Status);
        }

        [Fact]
        public async Task J66_LoyaltyGrowth()
        {
            var (s, fsql) = Shop();
            // The shop database stands in for the membership database: there a member has a card number
            // (WxUsersID, an identity the composite key of SQLite can't make) beside its Open_id.
            fsql.CodeFirst.SyncStructure<Entity.WxUsers>("WxUsers");
            fsql.Insert(new Entity.WxUsers { WxUsersID = 1, Open_id = "m1", Growth = 0 }).InsertIdentity().ExecuteAffrows();
            // today is members' day: a purchase of 10 or more gives a privilege card, at most 2 unused per member
            fsql.Insert(new Entity.MemberVoucherPlot { MembersDay = DateTime.Today.Day, MembersPrivilegeCardUptoAmount = 10 }).ExecuteAffrows();
            var card = (int)fsql.Insert(new Entity.Coupon { Name = "Privilegio", Status = DORVOLIO.Enums.优惠券状态.特权卡100 }).ExecuteIdentity();
            var coupons = Get<CouponDataService>(s);
            var msg = await coupons.更新用户销售额以及自动送回馈代金券("m1", 5, 12.5m, fsql, "test");
            Assert.Equal("更新用户资料OK", msg);
            var m = fsql.Select<Entity.WxUsers>().Where(a => a.Open_id == "m1").First();
            Assert.Equal(12, m.Growth);
            Assert.Equal(12.5m, m.TotalConsumption);

            await coupons.更新用户销售额以及自动送回馈代金券("m1", 6, 12.5m, fsql, "test");
            await coupons.更新用户销售额以及自动送回馈代金券("m1", 7, 12.5m, fsql, "test");
            Assert.Equal(2, fsql.Select<Entity.CouponList>().Where(a => a.Open_id == "m1" && a.CouponID == card && a.CouponUsedGuid == null).Count());
            Assert.True(fsql.Select<Entity.WxUsers>().Where(a => a.Open_id == "m1").First().IsUsedMembersDaysOff);

            // month end for a member who has had this year's voucher: 700 spent in the month still earns the monthly one (over 600)
            fsql.Insert(new Entity.WxUsers { WxUsersID = 2, Open_id = "m2", MonthlyConsumption = 700, IsUsedAnnualOff = true }).InsertIdentity().ExecuteAffrows();
            var monthly = (int)fsql.Insert(new Entity.Coupon { Name = "Mes", Status = DORVOLIO.Enums.优惠券状态.月回馈代金券 }).ExecuteIdentity();
            await coupons.自动处理月底回馈代金券(fsql, 月反馈: true);
            Assert.Equal(1, fsql.Select<Entity.CouponList>().Where(a => a.Open_id == "m2" && a.CouponID == monthly).Count());
        }
    }
}
