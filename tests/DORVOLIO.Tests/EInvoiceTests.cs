using System.Net;
using System.Security.Cryptography;
using System.Text;
using DORVOLIO.Example;
using DORVOLIO.Models.Entity;
using DORVOLIO.Services;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DORVOLIO.Tests
{
    /// <summary>E-invoice jobs (issue 10): the licence-gated dispatch, then the country methods behind it.</summary>
    public class EInvoiceTests
    {
        private static IServiceScope Scope()
        {
            var dir = Path.Combine(Path.GetTempPath(), "dorvolio-einv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Program.BuildServices(Path.Combine(dir, "shop.db")).CreateScope();
        }

        private static IFreeSql Db(IServiceScope s) => s.ServiceProvider.GetRequiredService<DORVOLIO.Models.SessionState>().fsql;

        private static int NewOrder(IFreeSql fsql, string uuid, int facturaId = 15)
        {
            // the shop tables are mapped with DisableSyncStructure: create them under their names
            fsql.CodeFirst.SyncStructure<OrdersLite>("Orders");
            fsql.CodeFirst.SyncStructure<OrderDetailsLite>("Order Details");
            fsql.CodeFirst.SyncStructure<CustomersLite>("Customers");
            fsql.CodeFirst.SyncStructure<E_Invoice>();
            var id = (int)fsql.Insert(new OrdersLite { CustomerID = 1, FacturaID = facturaId, Status = "已结账", OrderDate = DateTime.Now, SubTotal = 12.1m, EInvoiceUUID = uuid }).ExecuteIdentity();
            fsql.Insert(new OrderDetailsLite { OrderID = id, ProductName = "Pan", Quantity = 1, UnitPrice = 12.1m, PriceBase = 10m, Tax = 0.21f }).ExecuteAffrows();
            return id;
        }

        /// <summary>
        /// Local TicketBAI provider stand-in on 127.0.0.1: "factura/alta" registers the invoice with the
        /// next number of series A, a tbai code hashed from the request and one VAT row per rate; a
        /// request without issuer NIF is refused.
        /// </summary>
        private static (HttpListener, string) TicketBaiStandIn()
        {
            var port = new Random().Next(20000, 40000);
            var prefix = $"http://127.0.0.1:{port}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            long numero = 14;
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await listener.GetContextAsync(); } catch { return; }
                    var body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    var req = JObject.Parse(body);
                    JObject answer;
                    if (string.IsNullOrEmpty((string)req["titular"]?["nif"]))
                        answer = new JObject { ["errorCode"] = 1, ["error"] = "titular.nif" };
                    else
                    {
                        var tbai = "TBAI-" + Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(body)))[..13];
                        var lineas = (JArray)req["detalles"];
                        var ivas = new JArray(lineas.GroupBy(l => (decimal)l["tipo_iva"]).Select(g =>
                        {
                            var total = g.Sum(l => (decimal)l["importe_unitario"] * (decimal)l["cantidad"]);
                            var bas = Math.Round(total / (1 + g.Key / 100), 2);
                            return new JObject { ["tipo_iva"] = g.Key, ["_base"] = bas, ["cuota_iva"] = total - bas, ["total"] = total };
                        }));
                        answer = new JObject
                        {
                            ["errorCode"] = 0,
                            ["factura"] = new JObject { ["serie"] = "A", ["numero"] = ++numero, ["tbai"] = tbai, ["qr"] = prefix + "qr?id=" + tbai, ["fecha"] = DateTime.Now.ToString("yyyy-MM-dd") },
                            ["detalles"] = lineas,
                            ["ivas"] = ivas,
                        };
                    }
                    var bytes = Encoding.UTF8.GetBytes(answer.ToString());
                    ctx.Response.ContentType = "application/json";
                    await ctx.Response.OutputStream.WriteAsync(bytes);
                    ctx.Response.Close();
                }
            });
            return (listener, prefix);
        }

        [Fact]
        public async Task J54_EInvoiceDispatchNeedsLicence()
        {
            using var s = Scope();
            var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();
            公共.appSetting.EnableTicketBAI = true;
            公共.appSetting.TicketBAICode = "demo";
            公共.appSetting.EInvoiceCode = "WRONGCODE";
            var id = NewOrder(Db(s), null);
            var errors = new List<string>();
            var orders = s.ServiceProvider.GetRequiredService<OrdersService>();
            await orders.HandleEInvoiceAsync(id, () => "HW-FINGERPRINT", () => "PC", new EInvoiceOptions { TaxNo = "B00000000" },
                (m, _) => { errors.Add(m); return Task.CompletedTask; }, (_, _) => Task.CompletedTask);
            Assert.Equal(new[] { "错误: 请检查电子发票授权码" }, errors);
            Assert.Equal(0, Db(s).Select<E_Invoice>().Count());
        }

        [Fact]
        public async Task J55_TicketBAIIssue()
        {
            var (listener, url) = TicketBaiStandIn();
            try
            {
                using var s = Scope();
                s.ServiceProvider.GetRequiredService<GlobalValue>().appSetting.TicketBAI_API = url;
                var fsql = Db(s);
                var id = NewOrder(fsql, null);
                var report = s.ServiceProvider.GetRequiredService<ReportService>();
                var res = await report.发票TicketBAI(id, "PC", "B00000000");
                Assert.Equal(0, res.ErrorCode);
                Assert.Equal("A/15", fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceNumber));
                Assert.StartsWith("TBAI-", fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceUUID));
                Assert.Equal(12.1m, res.ivas.Single().total);
                // issued once: a second send is refused while no single "Retorno" row exists
                Assert.Equal(1, (await report.发票TicketBAI(id, "PC", "B00000000")).ErrorCode);
                Assert.Equal(1, fsql.Select<E_Invoice>().Count());
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public async Task J58_SubscriptionKeyRefused()
        {
            using var s = Scope();
            var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();
            公共.appSetting.EcuadorEInvoiceCode = "unknown-subscription";
            公共.appSetting.PeruEInvoiceCode = null;
            var id = NewOrder(Db(s), null);
            var report = s.ServiceProvider.GetRequiredService<ReportService>();
            var ec = await report.发票登记_Ecuador(id);
            Assert.Equal(1, ec.ErrorCodigo);
            Assert.Contains("订阅名称不正确", ec.ErrorDescripcion2);
            var pe = await report.Emitir(id);
            Assert.Equal(1, pe.ErrorCodigo);
            // refused before anything is marked or stored
            Assert.Null(Db(s).Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceUUID));
        }

        [Fact]
        public void J62_SentAndUnsentEInvoices()
        {
            using var s = Scope();
            var fsql = Db(s);
            var unsent = NewOrder(fsql, "0");
            var sent = NewOrder(fsql, "TBAI-123");
            var report = s.ServiceProvider.GetRequiredService<ReportService>();
            var from = DateTime.Today.AddDays(-1);
            var to = DateTime.Today.AddDays(1);
            Assert.Equal(new[] { unsent }, report.未发送的电子发票(from, to).Select(a => a.OrderID));
            Assert.Contains(sent, report.电子发票简版(from, to).Select(a => a.OrderID));
        }
    }
}
