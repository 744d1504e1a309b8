using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DORVOLIO.Enums;
using DORVOLIO.Helpers;
using DORVOLIO.Models;
using DORVOLIO.Models.mysql;
using DORVOLIO.Models.Entity;
using DORVOLIO.Services;
using DORVOLIO.Services.Interfaces;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using LocalServers;
using Xunit;

namespace DORVOLIO.Tests
{
    /// <summary>Storefront, messaging and outside-system jobs (issue 9).</summary>
    public class StoreTests
    {
        static IServiceProvider Services(string name) =>
            DORVOLIO.Example.Program.BuildServices(Path.Combine(Directory.CreateTempSubdirectory($"store_{name}_").FullName, "shop.db"));

        static IFreeSql Db(IServiceProvider sp) => sp.GetRequiredService<SessionState>().fsql;

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void J42_MrwToAmazon()
        {
            var dir = Directory.CreateTempSubdirectory("mrw").FullName;
            var input = Path.Combine(dir, "envios.txt");
            File.WriteAllText(input, "Abonado,Depto.,Fecha,N. Envio,Referencia\n1,A,2024-05-01,02800X123,402-1\n1,A,2024-05-02,02800Y456,402-2\n");
            var output = Path.Combine(dir, "Output");

            AmazonService.ConvMrw2Amazon(input, output);

            var target = Path.Combine(output, "envios_amazon.txt");
            var lines = File.ReadAllLines(target).Where(l => l.Length > 0).ToList();
            Assert.Equal(3, lines.Count);
            Assert.StartsWith("order-id\t", lines[0]);
            Assert.Contains("402-1\t", lines[1]);
            Assert.Contains("02800123", lines[1]);
            Assert.Contains("05-01-2024", lines[1]);
            // a second run leaves an existing target alone
            File.WriteAllText(target, "kept");
            AmazonService.ConvMrw2Amazon(input, output);
            Assert.Equal("kept", File.ReadAllText(target));
            // an export with MRW's own headers converts too, its date and shipment number read
            var mrw = Path.Combine(dir, "mrw.txt");
            File.WriteAllText(mrw, "N° Abonado,Depto.,FECHA,N° Envío,N° Lote,Referencia\n1,A,2024-05-03,02800Z789,7,402-3\n");
            AmazonService.ConvMrw2Amazon(mrw, output);
            var row = File.ReadAllLines(Path.Combine(output, "mrw_amazon.txt"))[1];
            Assert.Contains("402-3\t", row);
            Assert.Contains("05-03-2024", row);
            Assert.Contains("02800789", row);
        }

        [Fact]
        public async Task J67_MemberLevelsAndWxUsers()
        {
            var sp = Services("j67");
            var fsql = Db(sp);
            fsql.CodeFirst.SyncStructure<WxUsers>("WxUsers");
            fsql.CodeFirst.SyncStructure<Customers>();
            var svc = sp.GetRequiredService<WxUserDataService>();
            await svc.Init(null);

            // level 1 is the fallback level: without it the bulk update throws
            Assert.ThrowsAny<Exception>(() => svc.批量设置客户表折扣为会员卡折扣());

            fsql.Insert(new MemberLevel { Name = "Basic", Discount = 5 }).ExecuteAffrows();
            fsql.Insert(new MemberLevel { Name = "Gold", Discount = 20 }).ExecuteAffrows();
            fsql.Insert(new Customers { CompanyName = "Ana", VIPID = "open-a" }).ExecuteAffrows();
            fsql.Insert(new Customers { CompanyName = "Bo", VIPID = "open-b" }).ExecuteAffrows();
            fsql.Insert(new WxUsers { Open_id = "open-a", Nick_name = "Ana", VipLevel = 2 }).ExecuteAffrows();
            fsql.Insert(new WxUsers { Open_id = "open-b", Nick_name = "Bo", VipLevel = 0 }).ExecuteAffrows();

            svc.搜索();
            Assert.Equal(2, svc._itemList.Count);
            Assert.True(svc.批量设置客户表折扣为会员卡折扣());

            var discounts = fsql.Select<DORVOLIO.Models.Dto.CustomersLite>().ToList().ToDictionary(c => c.VIPID, c => c.Discount);
            Assert.Equal(20, discounts["open-a"]);
            Assert.Equal(5, discounts["open-b"]);

            var levels = sp.GetRequiredService<MemberLevelDataService>();
            await levels.Init(null);
            Assert.Equal(2, levels._itemList.Count);
        }

        [Fact]
        public void J67_CardNumberDecoding()
        {
            var svc = Services("j67b").GetRequiredService<WxUserDataService>();
            Assert.Equal("号码无效", svc.解码会员卡(null));
            Assert.Equal("号码无效", svc.解码会员卡("ABCDEFGHIJKLMNOPQ"));
            Assert.Equal("ABCDEFGHIJKLMN", svc.解码会员卡("123ABCDEFGHIJKLMN456"));
            Assert.Equal("号码无效", svc.解码会员卡("ABCDEFGHIJKLMNOPQR"));
            Assert.Equal("ABCDEFGHIJKLMNOPQRS", svc.解码会员卡("ABCDEFGHIJKLMNOPQRS"));
        }

        [Fact]
        public async Task J68_StorefrontNotice()
        {
            var sp = Services("j68");
            var svc = sp.GetRequiredService<AppNoticeDataService>();
            await svc.Init(null);
            svc.AddNewItem();
            svc.objOneItem.Name = "Rebajas";
            svc.objOneItem.Details = "Todo al 50%";
            await svc.SaveItem();
            Assert.Equal("", svc.SaveItemErrorMsg);

            svc.SearchText = "Rebajas";
            svc.搜索();
            Assert.Contains(svc._itemList, n => n.Name == "Rebajas");
        }

        [Fact]
        public async Task J70_MiniUserQrLogin()
        {
            var sp = Services("j70");
            var fsql = Db(sp);
            fsql.Insert(new Seller { name = "Tienda" }).ExecuteAffrows();
            var settings = sp.GetRequiredService<AppSettingDataService>();
            settings.AppSettingAPI_461.AppUrlCode = "shop70";
            settings.AppSettingAPI461_Save();
            var svc = sp.GetRequiredService<MiniUsersDataService>();
            await svc.Init(null);

            var url = svc.makeqrcodeUrl("u1");
            Assert.StartsWith("https://app.example/shop70#/viplogin?a=108&t=", url);
            var token = WebUtility.UrlDecode(url.Substring(url.IndexOf("&t=") + 3));
            Assert.Equal("u1", DORVOLIO.Model.Tools.CryptAES.DecryptByAES(token));

            var data = svc.makeqrcode("u1");
            Assert.StartsWith("data:image/jpeg;base64,", data);
            using var bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(data.Substring(23))));
            Assert.True(bmp.Width > 100);

            Assert.Equal("打印VIP完成", svc.printqr_username("u1", "Menu", 队列: true));
            var label = Assert.Single(sp.GetRequiredService<HardwareService>().打印队列);
            Assert.Contains("Tienda", label);
            Assert.Contains("MA," + url, label);
        }

        [Fact]
        public void TwoShopsKeepTheirOwnSettings()
        {
            var a = Services("own_a").GetRequiredService<AppSettingDataService>();
            var b = Services("own_b").GetRequiredService<AppSettingDataService>();
            a.AppSettingAPI_461.AppUrlCode = "shopA";
            a.AppSettingAPI461_Save();
            // both read through the settings cached in Redis for each shop
            Assert.Equal("shopA", a.appSettingAPI.AppUrlCode);
            Assert.Null(b.appSettingAPI.AppUrlCode);
        }

        [Fact]
        public void J72_MiniProgramStatisticsDates()
        {
            var svc = Services("j72").GetRequiredService<MiniProgramStaticDataService>();
            svc.date1 = new DateTime(2024, 3, 1);
            svc.date2 = new DateTime(2024, 3, 31);
            Assert.Equal("BETWEEN '2024-03-01' and '2024-03-31'", svc.拼接日期());
            svc.date2 = new DateTime(2024, 3, 1);
            Assert.Equal(" = '2024-03-01'", svc.拼接日期());
        }

        [Fact]
        public void J74_SageGateRefusesWithoutCode()
        {
            var svc = Services("j74").GetRequiredService<SageDataService>();
            // the code comes from the new shop's settings
            Assert.Null(svc.GetInfos());
            Assert.Empty(svc.GetCategorys());
            Assert.Empty(svc.GetProducts());
            Assert.Equal("Code Check Failed.", svc.MiniOrderToSage(1));
        }

        [Fact]
        public async Task J79_MailReachesSmtpStandIn()
        {
            var sp = Services("j79");
            var smtp = new SmtpSink();
            var config = sp.GetRequiredService<IConfiguration>();
            config["SmtpServer"] = "127.0.0.1";
            config["SmtpPort"] = smtp.Port.ToString();
            config["SmtpSsl"] = "false";

            var mail = sp.GetRequiredService<IMessageService>();
            var pdf = Path.Combine(Directory.CreateTempSubdirectory("mail").FullName, "factura.pdf");
            File.WriteAllBytes(pdf, new byte[] { 1, 2, 3 });
            Assert.True(mail.AddFile(pdf));
            var (ok, reply) = mail.SendMailNew("Pedido", "<b>x</b>", "a@b.example");
            Assert.True(ok, reply);
            Assert.True(mail.SendMailNew("Otro", "<i>y</i>", "a@b.example").Item1);
            // each mail carries its own body; the attachment went with the first only
            var parts = smtp.Mails.Select(m => MimeKit.MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(m))).BodyParts.ToList()).ToList();
            Assert.Equal(new[] { "factura.pdf" }, parts[0].OfType<MimeKit.MimePart>().Where(b => b.IsAttachment).Select(b => b.FileName));
            Assert.Equal(new[] { "<b>x</b>" }, parts[0].OfType<MimeKit.TextPart>().Select(b => b.Text));
            Assert.Equal("<i>y</i>", Assert.IsType<MimeKit.TextPart>(Assert.Single(parts[1])).Text);
            Assert.Contains("a@b.example", smtp.Mails[0]);

            var auto = sp.GetRequiredService<AutoService>();
            Assert.StartsWith("OK, Title=", auto.SendMailTest("prueba"));
            Assert.StartsWith("OK, Title=hc", await auto.SendMailHealthCheck("hc"));
            var health = MimeKit.MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(smtp.Mails[3])));
            Assert.Contains("ops@mail.example", health.To.ToString());
            Assert.StartsWith("Machine: ", Assert.Single(health.BodyParts.OfType<MimeKit.TextPart>()).Text);
        }

        [Fact]
        public async Task J80_SmsAndBalance()
        {
            var sp = Services("j80");
            // an account with 0.10 EUR of credit, 0.05 EUR a message
            var gateway = new SmsGateway("key-j80", 0.10m, 0.05m);
            var config = sp.GetRequiredService<IConfiguration>();
            config["Smskey"] = "key-j80";
            config["SmsEndpoint"] = gateway.Url + "sms/send";
            config["SmsBalanceEndpoint"] = gateway.Url + "account/get-balance";

            var msg = sp.GetRequiredService<IMessageService>();
            Assert.Equal("0.10EUR", await msg.GetSMSBalance());
            Assert.True(await msg.SendSMSAsync("Pedido", "listo", "34600000001"));
            var sent = gateway.Sent.Single();
            Assert.Equal("34600000001", (string)sent["messages"][0]["to"]);
            Assert.Equal("Pedido listo", (string)sent["messages"][0]["text"]);
            Assert.Equal(1, (int)sent["fake"]);
            Assert.Equal("0.05EUR", await msg.GetSMSBalance());
            Assert.True(await msg.SendSMSAsync("Pedido", "2", "34600000002"));
            // the credit is spent: the third message is refused and the balance stays at 0
            Assert.False(await msg.SendSMSAsync("Pedido", "3", "34600000003"));
            Assert.Equal("0.00EUR", await msg.GetSMSBalance());
            Assert.Equal(2, gateway.Sent.Count);
        }

        [Fact]
        public void J81_QrCodeImages()
        {
            var qr = Services("j81").GetRequiredService<IQRCodeService>();
            using var small = qr.GetQRCode("hello", 5);
            using var large = qr.GetQRCode("hello", 10);
            Assert.Equal(small.Width * 2, large.Width);

            var logo = Path.Combine(Path.GetTempPath(), $"logo_{Guid.NewGuid():N}.png");
            using (var l = new Bitmap(40, 40)) { using (var g = Graphics.FromImage(l)) g.Clear(Color.Red); l.Save(logo); }
            using var withLogo = ((QRCodeService)qr).GetQRCodeWithLogo("hello", 5, logo);
            Assert.Equal(small.Width, withLogo.Width);
            var centre = withLogo.GetPixel(withLogo.Width / 2, withLogo.Height / 2);
            Assert.True(centre.R > 200 && centre.G < 50);

            var svg = ((QRCodeService)qr).GetSvgQRCode("hello", 5);
            Assert.Contains("<svg", svg);
            Assert.True(svg.Length > 500);
        }

        static async Task WaitUntil(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++) await Task.Delay(100);
            Assert.True(done());
        }

        [Fact]
        public void J41_LogisticsItemFile()
        {
            var sp = Services("j41");
            var fsql = Db(sp);
            fsql.Insert(new DORVOLIO.Models.Dto.ProductsLite { UserCode = "A1", BarCode = "841", ProductName = "Agua 水", PricePurchase = 1.5m, QuantityPerUnit = 6 }).ExecuteAffrows();
            fsql.Insert(new DORVOLIO.Models.Dto.ProductsLite { UserCode = "B2", BarCode = "842", ProductName = "Pan", PricePurchase = 0.25m }).ExecuteAffrows();

            var file = sp.GetRequiredService<ExternalDatasService>().Directialogistica_ITEMO产品();

            var lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            Assert.Equal("A1|841|A1|Agua |A|1,50|6", lines[0]);
            Assert.Equal("B2|842|B2|Pan|A|0,25|1", lines[1]);
        }

        [Fact]
        public void J69_HomeDiscountSection()
        {
            var sp = Services("j69");
            var fsql = Db(sp);
            fsql.CodeFirst.SyncStructure<AppIndexSection>();
            fsql.CodeFirst.SyncStructure<AppCarouselList>();
            for (int i = 1; i <= 10; i++)
                fsql.Insert(new DORVOLIO.Models.Dto.ProductsLite { UserCode = $"P{i}", BarCode = $"P{i}", ProductName = $"Prod {i}", UnitPrice = i, Discount = i <= 3 ? 10 * i : 0 }).ExecuteAffrows();
            var dsid = sp.GetRequiredService<SessionState>().dbname;
            var svc = sp.GetRequiredService<AppIndexSectionDataService>();

            // the whole page of a 10-product shop: the seven sections, each with the products there are
            // (banner P1-P4, strip ad P5, flash sale P6-P10, none left for best sellers, the 3 discounted)
            svc.初始化首页();
            Assert.Equal(7, fsql.Select<AppIndexSection>().Count());
            Assert.Equal("1:4 3:1 4:5 7:3", string.Join(" ", fsql.Select<AppCarouselList>().ToList().GroupBy(a => a.AppIndexSectionID).OrderBy(g => g.Key).Select(g => $"{g.Key}:{g.Count()}")));
            var discount = fsql.Select<AppIndexSection>().Where(a => a.Type0 == SectionType.折扣专区).First().ID;

            Assert.Equal("完成", svc.初始化首页_折扣商品(dsid, "https://photos.example/uploads/demo"));
            var items = fsql.Select<AppCarouselList>().Where(a => a.AppIndexSectionID == discount).ToList();
            Assert.Equal(new[] { "P1", "P2", "P3" }, items.Select(a => a.Usercode).OrderBy(a => a));
            Assert.All(items, a => Assert.StartsWith("https://photos.example/uploads/demo/Product/P", a.Imagesrc));
            Assert.Contains(items, a => a.Title == "-10% Prod 1");

            // a second run replaces the section's rows; a bad DSID is answered, not thrown
            svc.初始化首页_折扣商品(dsid, "https://photos.example/uploads/demo/");
            Assert.Equal(3, fsql.Select<AppCarouselList>().Where(a => a.AppIndexSectionID == discount).Count());
            Assert.Equal("处理折扣商品故障,请重试!", svc.初始化首页_折扣商品(null, null));

            // P2 is also among the new products; renamed and repriced, its row in each section follows
            Assert.Equal("完成", svc.初始化首页_随机新品(dsid, "https://photos.example/uploads/demo"));
            var guess = fsql.Select<AppIndexSection>().Where(a => a.Type0 == SectionType.猜你喜歡).First().ID;
            fsql.Update<DORVOLIO.Models.Dto.ProductsLite>().Set(a => a.ProductName, "Prod 2 bis").Set(a => a.UnitPrice, 9.95m).Where(a => a.UserCode == "P2").ExecuteAffrows();
            Assert.Equal("完成", svc.更新名称和价格(dsid, "https://photos.example/uploads/demo"));
            var p2 = fsql.Select<AppCarouselList>().Where(a => a.Usercode == "P2" && (a.AppIndexSectionID == guess || a.AppIndexSectionID == discount)).OrderBy(a => a.AppIndexSectionID).ToList();
            Assert.Equal(new[] { ("Prod 2 bis", 9.95m.ToString("N2")), ("-20% Prod 2 bis", 9.95m.ToString("N2")) }, p2.Select(a => (a.Title, a.Price)));

            // P3 leaves the shop: its product rows go, the banner and a category tile whose CategoryID is P3's ID stay
            var p3 = fsql.Select<DORVOLIO.Models.Dto.ProductsLite>().Where(a => a.UserCode == "P3").First().ProductID.ToString();
            fsql.Insert(new AppCarouselList { AppIndexSectionID = 2, Imagesrc = "https://photos.example/uploads/demo/Category/Drinks.jpg", Title = "Drinks", ProductID = p3, Type1 = FunctionType.分类内容 }).ExecuteAffrows();
            fsql.Delete<DORVOLIO.Models.Dto.ProductsLite>().Where(a => a.UserCode == "P3").ExecuteAffrows();
            Assert.Equal("完成", svc.更新名称和价格(dsid, "https://photos.example/uploads/demo"));
            Assert.Equal(new[] { 1, 2 }, fsql.Select<AppCarouselList>().Where(a => a.ProductID == p3).ToList(a => a.AppIndexSectionID).OrderBy(a => a));

            // the page cleared and built again: its sections get new IDs, and the rows point at them
            fsql.Delete<AppIndexSection>().Where("1=1").ExecuteAffrows();
            fsql.Delete<AppCarouselList>().Where("1=1").ExecuteAffrows();
            svc.初始化首页();
            var sections = fsql.Select<AppIndexSection>().ToList(a => a.ID);
            Assert.All(fsql.Select<AppCarouselList>().ToList(), a => Assert.Contains(a.AppIndexSectionID, sections));
        }

        [Fact]
        public async Task J71_MergeCustomerOrders()
        {
            var sp = Services("j71");
            var fsql = Db(sp);
            fsql.CodeFirst.SyncStructure<MiniOrders>();
            fsql.CodeFirst.SyncStructure<MiniOrderDetails>();
            var first = new MiniOrders { openId = "o1", Status = "发送成功", Amount = 10, OrderDate = DateTime.Today.AddHours(9) };
            var second = new MiniOrders { openId = "o1", Status = "发送成功", Amount = 15, OrderDate = DateTime.Today.AddHours(10) };
            first.MiniOrderId = (int)fsql.Insert(first).ExecuteIdentity();
            second.MiniOrderId = (int)fsql.Insert(second).ExecuteIdentity();
            fsql.Insert(new MiniOrderDetails { MiniOrderId = second.MiniOrderId }).ExecuteAffrows();
            var svc = sp.GetRequiredService<MiniProgramOrderDataService>();
            await svc.Init(null);

            // forwarding to the branch on the start's shop, where no branch is set: the connection error, no order written
            Assert.True(await svc.连接并转发单据Reserve(second));
            Assert.Equal((true, "连接分店出现错误"), (svc.ShowAlert, svc.MessageAlert));
            Assert.Equal(0, fsql.Select<OrdersLite>().Count());
            Assert.Equal(new[] { "发送成功", "发送成功" }, fsql.Select<MiniOrders>().ToList(a => a.Status));

            // two sent orders of one customer stop the forward and offer the merge, oldest first
            Assert.False(await svc.单据转WMS(second));
            Assert.True(svc.ShowMergeOrders);
            Assert.Equal(first.MiniOrderId, svc._itemMergeList.First().MiniOrderId);

            Assert.True(await svc.合并单据(false));
            var orders = fsql.Select<MiniOrders>().ToList().ToDictionary(o => o.MiniOrderId);
            Assert.Equal(25m, orders[first.MiniOrderId].Amount);
            Assert.Equal("合并到" + first.MiniOrderId, orders[second.MiniOrderId].Status);
            Assert.Equal(first.MiniOrderId, fsql.Select<MiniOrderDetails>().First().MiniOrderId);
            Assert.Single(svc._itemMergeList);

            // the order-details view lists an order's three lines, each with its product
            var third = new MiniOrders { openId = "o2", Status = "发送成功", Amount = 6, OrderDate = DateTime.Today, Remark = "" };
            third.MiniOrderId = (int)fsql.Insert(third).ExecuteIdentity();
            foreach (var code in new[] { "P1", "P2", "P3" })
            {
                var pid = (int)fsql.Insert(new Products { BarCode = code, UserCode = code, ProductName = code, ProductName2 = "N-" + code }).ExecuteIdentity();
                fsql.Insert(new MiniOrderDetails { MiniOrderId = third.MiniOrderId, ProductId = pid, BarCode = code }).ExecuteAffrows();
            }
            var view = sp.GetRequiredService<MiniProgramOrderDetailsDataService>();
            await view.初始化(fsql, third.MiniOrderId);
            await Task.Delay(200);
            Assert.Equal(new[] { "N-P1", "N-P2", "N-P3" }, view._itemList.Select(a => a.ProductsA?.ProductName2).ToArray());
        }

        [Fact]
        public async Task J71_ForwardToSage()
        {
            // the Sage database: a MariaDB database of its own, its tables named as the code maps them
            const string server = "Server=127.0.0.1;Port=3306;User ID=dorvolio;Password=dorvolio";
            var db = "sage_" + Guid.NewGuid().ToString("N")[..8];
            using (var c = new MySqlConnector.MySqlConnection(server))
            {
                c.Open();
                using var cmd = c.CreateCommand();
                cmd.CommandText = $"CREATE DATABASE {db}; USE {db}; "
                    + "CREATE TABLE `ZALNOVIK.ZSORDER` (ROWID int AUTO_INCREMENT PRIMARY KEY, ORDERID_0 int, APPORDERID_0 varchar(50), CUSTOMERID_0 varchar(50), ORDERDATE_0 datetime, ORDERTIME_0 datetime, CREDATTIM_0 datetime, UPDDATTIM_0 datetime, CLOSEDATE_0 datetime, SUBTOTAL_0 decimal(18,2), STAT_0 varchar(20), EMPLOYE_0 varchar(20), PROCESSSTAT1_0 varchar(20), PROCESSSTAT2_0 varchar(20), PROCESSSTAT3_0 varchar(20), PROCESSSTAT4_0 varchar(20), PROCESSSTAT5_0 varchar(20), AUUID_0 varchar(40), CREUSR_0 varchar(20), UPDUSR_0 varchar(20), UPDTICK_0 int, REMARK_0 varchar(250)); "
                    + "CREATE TABLE `ZALNOVIK.ZSORDERD` (ROWID int AUTO_INCREMENT PRIMARY KEY, ORDERID_0 int, ID_0 int, BARCODE_0 varchar(50), QUANTITY_0 decimal(18,3), CREDATTIM_0 datetime, UPDDATTIM_0 datetime, AUUID_0 varchar(40), CREUSR_0 varchar(20), UPDUSR_0 varchar(20), UPDTICK_0 int, REMARK_0 varchar(250)); "
                    + "INSERT INTO `ZALNOVIK.ZSORDER` (ORDERID_0, APPORDERID_0) VALUES (7, 'EMB_old')";
                cmd.ExecuteNonQuery();
            }
            var sp = Services("j71sage");
            var sage = new FreeSql.FreeSqlBuilder().UseConnectionString(FreeSql.DataType.MySql, server + ";Database=" + db).Build();
            sp.GetRequiredService<IdleBus<IFreeSql>>().TryRegister("sageMelnozo", () => sage);
            var fsql = Db(sp);
            var order = new MiniOrders { openId = "o1", Status = "发送成功", Amount = 12.5m, OrderDate = DateTime.Today, Remark = "sin sal" };
            order.MiniOrderId = (int)fsql.Insert(order).ExecuteIdentity();
            fsql.Insert(new MiniOrderDetails { MiniOrderId = order.MiniOrderId, BarCode = "84A", Quantity = 2 }).ExecuteAffrows();
            fsql.Insert(new MiniOrderDetails { MiniOrderId = order.MiniOrderId, BarCode = "84B", Quantity = 1, Remark = "fria" }).ExecuteAffrows();
            var svc = sp.GetRequiredService<MiniProgramOrderDataService>();
            await svc.Init(null);

            // the header takes ROWID 2 (highest 1, plus one), is completed, and the lines follow it
            Assert.Equal(2, svc.转发单据Sage(order));
            var head = sage.Select<DORVOLIO.Models.Sage.sage_Orders>().Where(a => a.ROWID == 2).First();
            Assert.Equal((2, $"EMB_{order.MiniOrderId}", "Completado", 12.5m, "o1", "sin sal"), (head.ORDERID_0, head.APPORDERID_0, head.PROCESSSTAT2_0, head.SUBTOTAL_0, head.CUSTOMERID_0, head.REMARK_0));
            var lines = sage.Select<DORVOLIO.Models.Sage.sage_OrderDetails>().OrderBy(a => a.ID_0).ToList();
            Assert.Equal(new[] { (2, 1, "84A", 2m, ""), (2, 2, "84B", 1m, "  fria") }, lines.Select(l => (l.ORDERID_0, l.ID_0, l.BARCODE_0, l.QUANTITY_0, l.REMARK_0)));
            Assert.Equal("已接收", fsql.Select<MiniOrders>().First().Status);

            // the screen sends the order it selected in its list: the list's display text is not stored
            svc.objOneItem2 = Assert.Single(svc._itemList);
            Assert.Equal(3, svc.转发单据Sage());
            Assert.Null(fsql.Select<MiniOrders>().First().CompanyName);
        }

        [Fact]
        public async Task J73_VendorBackendClient()
        {
            // the start's settings point the client (mode 2, Host2) at the backend on 127.0.0.1:5000
            using var backend = new VendorBackend("""
                {"categories":[{"id":1,"name":"Bebidas"},{"id":2,"name":"Pan"}], "users":[{"id":1,"username":"pepe"},{"id":2,"username":"ana"}],
                 "products":[{"id":1,"name":"Cola","price":1.5,"categoryId":1},{"id":2,"name":"Fanta","price":1.2,"categoryId":1},{"id":3,"name":"Barra","price":0.9,"categoryId":2},
                             {"id":4,"name":"Leche","price":1.1,"categoryId":3},{"id":5,"name":"Yogur","price":0.6,"categoryId":3}]}
                """);
            var api = Services("j73").GetRequiredService<DORVOLIO.API.AppResService>();

            Assert.Equal(new[] { "Bebidas", "Pan" }, JObject.Parse(await api.GetCategorys(""))["data"].Select(c => (string)c["name"]));
            Assert.Equal(new[] { "Cola", "Fanta" }, JObject.Parse(await api.GetProducts("categoryId=1"))["data"].Select(c => (string)c["name"]));
            // 2 x 1.50 + 1 x 1.20, priced by the backend from its products
            var order = JObject.Parse(await api.createOrder("""{"openid":"o1","items":[{"productId":1,"quantity":2},{"productId":2,"quantity":1}]}"""));
            Assert.Equal(4.2m, (decimal)order["data"]["amount"]);
            Assert.Equal(4.2m, (decimal)JObject.Parse(await api.getOrder("id=" + order["data"]["id"]))["data"]["amount"]);
            Assert.Equal(404, (int)JObject.Parse(await api.createOrder("""{"openid":"o1","items":[{"productId":9,"quantity":1}]}"""))["code"]);
            // the name goes in the one query the client sends: username=pepe
            Assert.Equal(new[] { 1 }, JObject.Parse(await api.checkUserExist("pepe"))["data"].Select(u => (int)u["id"]));
            // mode 1 goes to its default host http://localhost:5000; page/pagesize page the category's products
            api.mode = 1;
            Assert.Equal(new[] { "Leche", "Yogur" }, JObject.Parse(await api.GetProducts("categoryId=3&page=1"))["data"].Select(c => (string)c["name"]));
            Assert.Equal(new[] { "Yogur" }, JObject.Parse(await api.GetProducts("categoryId=3&page=2&pagesize=1"))["data"].Select(c => (string)c["name"]));
            // an upload the server refuses (the marketplace without its token: 401) fails instead of passing for done
            var photo = Path.Combine(Directory.CreateTempSubdirectory("j73").FullName, "a.jpg");
            File.WriteAllBytes(photo, new byte[] { 1, 2, 3 });
            await Assert.ThrowsAsync<Exception>(() => api.File(photo, "file", new B2bMarket(new()).Url + "/products"));
        }

        [Fact]
        public async Task J78_ObsPutAndList()
        {
            var sp = Services("j78");
            var obs = sp.GetRequiredService<HuaweiObsServices>();
            var bucket = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // InitAsync reads the cloud key ("folder$AK$SK$bucket", encrypted) from the shop's settings
            var settings = sp.GetRequiredService<AppSettingDataService>();
            settings.AppSettingAPI_461.CloudToken = DORVOLIO.Model.Tools.CryptAES.EncryptByAES("abc$ak$sk$" + bucket);
            settings.AppSettingAPI461_Save();
            var init = await obs.InitAsync(Db(sp), "report");
            Assert.Equal((100, "pos_abc_report"), (init.code, init.message));
            Assert.True(obs.Init("ak", "sk", bucket, "fotos").Success);
            var file = Path.Combine(Directory.CreateTempSubdirectory("obs").FullName, "a.jpg");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });

            Assert.True(obs.PutObject(file).Success);
            Assert.Contains(obs.ListObjects().datas, o => o.Name == "fotos/a.jpg");

            // a report with its zip: both stored, and the upload recorded in the shop
            var xlsx = Path.Combine(Path.GetDirectoryName(file), "ventas.xlsx");
            File.WriteAllBytes(xlsx, new byte[] { 4, 5 });
            var put = obs.PutObjects(new List<string> { xlsx }, "report");
            Assert.True(put.Success, put.message);
            Assert.Equal(new[] { "fotos_report.xlsx", "fotos_report.zip" }, obs.ListObjects("fotos_").datas.Select(o => o.Name));
            var row = Assert.Single(Db(sp).Select<ObsFile>().ToList());
            Assert.Equal(("fotos_report", "report", put.ETag), (row.ObsName, row.FileName, row.ETag));

            // a key that is not one (it does not decrypt) gets the code's own answer
            settings.AppSettingAPI_461.CloudToken = "no-es-un-token";
            settings.AppSettingAPI461_Save();
            Assert.Equal("云存储配置错误，请检查", (await obs.InitAsync(Db(sp), "report")).message);
        }

        [Fact]
        public async Task J76_B2bUploadInBatches()
        {
            var sp = Services("j76");
            var fsql = Db(sp);
            for (int i = 1; i <= 150; i++)
                fsql.Insert(new DORVOLIO.Models.Dto.ProductsLite { UserCode = $"C{i}", BarCode = $"84{i}", ProductName = $"Item {i}", UnitPrice = 2, UnitsInStock = i }).ExecuteAffrows();
            var market = new B2bMarket(new() { ["shop@example.com"] = "pw" });
            var ftps = new List<FTPs>
            {
                new FTPs { Name = "1.Directialogistica" },
                new FTPs { Name = "2.Saveb2b", HostName = market.Url, Username = "shop@example.com", Password = "pw" },
            };
            sp.GetRequiredService<GlobalValue>().appSetting.FTPs = ftps;

            var svc = sp.GetRequiredService<ExternalDatasService>();
            // without the token the login issued, every batch is refused
            Assert.Contains("access-token", await svc.Saveb2b_产品(100));
            Assert.Empty(market.Batches);
            ftps[1].Token = await svc.Saveb2b_getToken();
            Assert.Matches("^[0-9a-f]{32}$", ftps[1].Token);
            await svc.Saveb2b_产品(100);

            Assert.Equal(new[] { 100, 50 }, market.Batches.Select(b => b.Count));
            var first = market.Batches[0][0];
            Assert.Equal("C1", (string)first["model"]);
            Assert.Equal("https://shop.example/uploads/demo/Product/C1.jpg", (string)first["image"]);
        }

        [Fact]
        public void J83_RegistrationSweepRetiresExpired()
        {
            var sp = Services("j83");
            var reg = new FreeSql.FreeSqlBuilder()
                .UseConnectionString(FreeSql.DataType.Sqlite, $"Data Source={Path.Combine(Path.GetTempPath(), $"store_reg_{Guid.NewGuid():N}.db")}")
                .UseAutoSyncStructure(true).Build();
            sp.GetRequiredService<IdleBus<IFreeSql>>().TryRegister("mysqlreg", () => reg);
            reg.CodeFirst.SyncStructure<reg2011>();
            reg.Insert(new reg2011 { regkey = "K1", type = 类型.客户端使用, ExpiryDate = DateTime.Today.AddDays(30) }).ExecuteAffrows();
            reg.Insert(new reg2011 { regkey = "K2", type = 类型.客户端使用, ExpiryDate = DateTime.Today.AddDays(-10) }).ExecuteAffrows();
            reg.Insert(new reg2011 { regkey = "K3", type = 类型.默认, ExpiryDate = DateTime.Today.AddDays(-10) }).ExecuteAffrows();
            reg.Insert(new reg2011 { regkey = "K4", type = 类型.客户端使用, ExpiryDate = DateTime.Today }).ExecuteAffrows();

            var svc = sp.GetRequiredService<AutoServiceRegExpiry>();
            Assert.Equal("清理1个注册项目", svc.清理过期注册());

            // only the client registration that ended 10 days ago is retired
            var rows = reg.Select<reg2011>().ToList().ToDictionary(r => r.regkey.TrimEnd('*'));
            Assert.Equal("K2**", rows["K2"].regkey);
            Assert.Equal(类型.已过期, rows["K2"].type);
            Assert.Equal(("K1", 类型.客户端使用), (rows["K1"].regkey, rows["K1"].type));
            Assert.Equal(("K4", 类型.客户端使用), (rows["K4"].regkey, rows["K4"].type));
            Assert.Equal(("K3", 类型.默认), (rows["K3"].regkey, rows["K3"].type));
            // a marked registration is not picked again
            Assert.Equal("清理0个注册项目", svc.清理过期注册());
        }

        [Fact]
        public async Task J82_GroupNoticeReachesHub()
        {
            var port = FreePort();
            async Task<WebApplication> Hub()
            {
                var builder = WebApplication.CreateSlimBuilder();
                builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
                builder.Logging.ClearProviders();
                ChatHub.AddTo(builder.Services);
                var hub = builder.Build();
                hub.MapHub<ChatHub>("/chatHub");
                await hub.StartAsync();
                return hub;
            }
            await using var app = await Hub();
            var log = app.Services.GetRequiredService<ChatHub.Log>();

            var sp = Services("j82");
            sp.GetRequiredService<IConfiguration>()["SignalRServer"] = $"http://127.0.0.1:{port}/chatHub";
            var notice = sp.GetRequiredService<SignalRNoticeService>();
            await WaitUntil(() => notice.connection.State == HubConnectionState.Connected);

            notice.SendMessageToGroup("g", null, "hi", "u");
            notice.SendMessageToGroup("g", "pedido", "nuevo", "u");
            await WaitUntil(() => log.Count >= 2);
            Assert.Contains("SendMessageToGroup g hi u", log);
            Assert.Contains("SendSystemMessageToGroup g pedido nuevo u", log);
            // another user session sends through the same hub connection rather than starting one of its own
            using (var scope = sp.CreateScope()) Assert.Same(notice.connection, scope.ServiceProvider.GetRequiredService<SignalRNoticeService>().connection);

            // a 200 KB file, which 发送文件 lets through (it refuses above 10 MB), reaches the group whole
            var file = Path.Combine(Directory.CreateTempSubdirectory("j82").FullName, "fotos.zip");
            var bytes = new byte[200 * 1024];
            new Random(82).NextBytes(bytes);
            File.WriteAllBytes(file, bytes);
            var setting = sp.GetRequiredService<GlobalValue>().appSetting;
            await using var peer = new HubConnectionBuilder().WithUrl($"http://127.0.0.1:{port}/chatHub").Build();
            string got = null;
            peer.On<string, string, string, string>("GroupPhoto", (user, name, base64, id) => got = name + " " + base64);
            await peer.StartAsync();
            await peer.InvokeAsync("AddToGroup", setting.GroupName ?? setting.DSID, "peer");
            var chat = sp.GetRequiredService<SignalRService>();
            await WaitUntil(() => chat.connection.State == HubConnectionState.Connected);
            chat.发送文件(file);
            await WaitUntil(() => got != null);
            Assert.Equal("fotos.zip " + Convert.ToBase64String(bytes), got);
            // the hub goes down (the reconnect after the close fails) and comes back: the notices connect again
            await app.StopAsync();
            await Task.Delay(6000);
            await using var hub2 = await Hub();
            await WaitUntil(() => notice.connection.State == HubConnectionState.Connected);
        }
    }
}
