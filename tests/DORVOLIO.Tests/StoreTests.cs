using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DORVOLIO.Helpers;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using DORVOLIO.Services;
using DORVOLIO.Services.Interfaces;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DORVOLIO.Tests
{
    /// <summary>Storefront, messaging and outside-system jobs (issue 9).</summary>
    public class StoreTests
    {
        static IServiceProvider Services(string name) =>
            DORVOLIO.Example.Program.BuildServices(Path.Combine(Path.GetTempPath(), $"store_{name}_{Guid.NewGuid():N}.db"));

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
            fsql.CodeFirst.SyncStructure<AppSettingAPI>("AppSetting");
            fsql.Insert(new AppSettingAPI { AppUrlCode = "shop70" }).ExecuteAffrows();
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
            Assert.Null(svc.GetInfos(code: 1));
            Assert.Empty(svc.GetCategorys(code: 1));
            Assert.Empty(svc.GetProducts(code: 1));
        }

        [Fact]
        public void J79_MailReachesSmtpStandIn()
        {
            var sp = Services("j79");
            var smtp = new SmtpSink();
            var config = sp.GetRequiredService<IConfiguration>();
            config["SmtpServer"] = "127.0.0.1";
            config["SmtpPort"] = smtp.Port.ToString();
            config["SmtpSsl"] = "false";

            var mail = sp.GetRequiredService<IMessageService>();
            var (ok, reply) = mail.SendMailNew("Pedido", "<b>x</b>", "a@b.example");
            Assert.True(ok, reply);
            Assert.Contains("<b>x</b>", smtp.Mails.Single());
            Assert.Contains("a@b.example", smtp.Mails.Single());

            Assert.StartsWith("OK, Title=", sp.GetRequiredService<AutoService>().SendMailTest("prueba"));
            Assert.Contains(smtp.Mails, m => m.Contains("ops@mail.example"));
        }

        [Fact]
        public async Task J80_SmsAndBalance()
        {
            var sp = Services("j80");
            var gateway = new SmsGateway();
            var config = sp.GetRequiredService<IConfiguration>();
            config["SmsEndpoint"] = gateway.Url + "sms/send";
            config["SmsBalanceEndpoint"] = gateway.Url + "account/get-balance";

            var msg = sp.GetRequiredService<IMessageService>();
            Assert.True(await msg.SendSMSAsync("Pedido", "listo", "34600000001"));
            var sent = gateway.Sent.Single();
            Assert.Equal("34600000001", (string)sent["messages"][0]["to"]);
            Assert.Equal("Pedido listo", (string)sent["messages"][0]["text"]);
            Assert.Equal(1, (int)sent["fake"]);
            Assert.Equal("99EUR", await msg.GetSMSBalance());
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

        /// <summary>Local SMTP stand-in: answers the ESMTP dialogue and keeps every mail it receives.</summary>
        sealed class SmtpSink
        {
            readonly TcpListener listener = new(IPAddress.Loopback, 0);
            public List<string> Mails { get; } = new();
            public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

            public SmtpSink()
            {
                listener.Start();
                _ = Task.Run(async () => { while (true) await Serve(await listener.AcceptTcpClientAsync()); });
            }

            async Task Serve(TcpClient client)
            {
                using var _ = client;
                var stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.UTF8);
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                await writer.WriteLineAsync("220 localhost ESMTP");
                string line;
                while ((line = await reader.ReadLineAsync()) != null)
                {
                    var cmd = line.ToUpperInvariant();
                    if (cmd.StartsWith("EHLO")) { await writer.WriteLineAsync("250-localhost"); await writer.WriteLineAsync("250-AUTH PLAIN"); await writer.WriteLineAsync("250 8BITMIME"); }
                    else if (cmd.StartsWith("AUTH PLAIN"))
                    {
                        if (line.Trim().Length <= "AUTH PLAIN".Length) { await writer.WriteLineAsync("334 "); await reader.ReadLineAsync(); }
                        await writer.WriteLineAsync("235 2.7.0 Authentication successful");
                    }
                    else if (cmd.StartsWith("DATA"))
                    {
                        await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                        var mail = new StringBuilder();
                        while ((line = await reader.ReadLineAsync()) != null && line != ".") mail.AppendLine(line);
                        lock (Mails) Mails.Add(mail.ToString());
                        await writer.WriteLineAsync("250 2.0.0 Ok: queued as " + Mails.Count);
                    }
                    else if (cmd.StartsWith("QUIT")) { await writer.WriteLineAsync("221 Bye"); return; }
                    else await writer.WriteLineAsync("250 Ok");
                }
            }
        }

        /// <summary>Local SMS gateway stand-in: answers send and balance calls from what it is sent.</summary>
        sealed class SmsGateway
        {
            readonly HttpListener listener = new();
            public string Url { get; }
            public List<JObject> Sent { get; } = new();

            public SmsGateway()
            {
                Url = $"http://127.0.0.1:{FreePort()}/";
                listener.Prefixes.Add(Url);
                listener.Start();
                _ = Task.Run(async () =>
                {
                    while (listener.IsListening)
                    {
                        var ctx = await listener.GetContextAsync();
                        var body = JObject.Parse(await new StreamReader(ctx.Request.InputStream).ReadToEndAsync());
                        string reply;
                        if (ctx.Request.Url.AbsolutePath.EndsWith("/get-balance"))
                            reply = body["api_key"] == null ? "{\"status\":\"error\",\"error_msg\":\"no key\"}" : "{\"status\":\"ok\",\"result\":{\"balance\":\"99\",\"currency\":\"EUR\"}}";
                        else
                        {
                            lock (Sent) Sent.Add(body);
                            var results = ((JArray)body["messages"]).Select((m, i) => new JObject { ["status"] = "ok", ["sms_id"] = $"id{Sent.Count}-{i}", ["custom"] = m["custom"] });
                            reply = new JObject { ["status"] = "ok", ["result"] = new JArray(results) }.ToString();
                        }
                        var bytes = Encoding.UTF8.GetBytes(reply);
                        ctx.Response.ContentType = "application/json";
                        await ctx.Response.OutputStream.WriteAsync(bytes);
                        ctx.Response.Close();
                    }
                });
            }
        }
    }
}
