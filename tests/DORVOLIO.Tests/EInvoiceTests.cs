using System.Net;
using System.Security.Cryptography;
using System.Text;
using DORVOLIO.Example;
using DORVOLIO.Helpers;
using DORVOLIO.Models.Entity;
using DORVOLIO.Services;
using DORVOLIO.TicketBAI.PeruModels;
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
            fsql.CodeFirst.SyncStructure<ProductsLite>("Products");
            fsql.CodeFirst.SyncStructure<E_Invoice>();
            var id = (int)fsql.Insert(new OrdersLite { CustomerID = 1, FacturaID = facturaId, Status = "已结账", OrderDate = DateTime.Now, SubTotal = 12.1m, EInvoiceUUID = uuid }).ExecuteIdentity();
            fsql.Insert(new OrderDetailsLite { OrderID = id, ProductName = "Pan", Quantity = 1, UnitPrice = 12.1m, PriceBase = 10m, PriceIncTax = 12.1m, TaxC = 2.1m, Tax = 0.21f }).ExecuteAffrows();
            return id;
        }

        private static string Hash(JObject req) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(req.ToString(Newtonsoft.Json.Formatting.None))));

        /// <summary>
        /// Local stand-in of a tax authority or e-invoice provider on 127.0.0.1: each POSTed JSON
        /// body is answered with what answer(path, request, base url) returns.
        /// </summary>
        private static (HttpListener, string) StandIn(Func<string, JObject, string, JObject> answer)
        {
            var port = new Random().Next(20000, 40000);
            var prefix = $"http://127.0.0.1:{port}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await listener.GetContextAsync(); } catch { return; }
                    var req = JObject.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                    var bytes = Encoding.UTF8.GetBytes(answer(ctx.Request.Url.AbsolutePath, req, prefix).ToString());
                    ctx.Response.ContentType = "application/json";
                    await ctx.Response.OutputStream.WriteAsync(bytes);
                    ctx.Response.Close();
                }
            });
            return (listener, prefix);
        }

        /// <summary>
        /// TicketBAI provider: "factura/alta" registers the invoice with the next number of series A,
        /// a tbai code hashed from the request and one VAT row per rate; no issuer NIF is refused.
        /// </summary>
        private static (HttpListener, string) TicketBaiStandIn()
        {
            long numero = 14;
            return StandIn((path, req, url) =>
            {
                if (string.IsNullOrEmpty((string)req["titular"]?["nif"]))
                    return new JObject { ["errorCode"] = 1, ["error"] = "titular.nif" };
                var tbai = "TBAI-" + Hash(req)[..13];
                var lineas = (JArray)req["detalles"];
                var ivas = new JArray(lineas.GroupBy(l => (decimal)l["tipo_iva"]).Select(g =>
                {
                    var total = g.Sum(l => (decimal)l["importe_unitario"] * (decimal)l["cantidad"]);
                    var bas = Math.Round(total / (1 + g.Key / 100), 2);
                    return new JObject { ["tipo_iva"] = g.Key, ["_base"] = bas, ["cuota_iva"] = total - bas, ["total"] = total };
                }));
                return new JObject
                {
                    ["errorCode"] = 0,
                    ["factura"] = new JObject { ["serie"] = "A", ["numero"] = ++numero, ["tbai"] = tbai, ["qr"] = url + "qr?id=" + tbai, ["fecha"] = DateTime.Now.ToString("yyyy-MM-dd") },
                    ["detalles"] = lineas,
                    ["ivas"] = ivas,
                };
            });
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
            await orders.HandleEInvoiceAsync(id, () => "HW-FINGERPRINT", () => "PC", new DORVOLIO.Models.EInvoiceOptions { TaxNo = "B00000000" },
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
        public async Task J56_VeriFactuIssue()
        {
            // VERI*FACTU endpoint: registers the invoice under an id hashed from the request and splits
            // each VAT rate's total into base and quota; no issuer NIF is refused.
            long numero = 0;
            var (listener, url) = StandIn((path, req, url) =>
            {
                if (path != "/factura/alta" || string.IsNullOrEmpty((string)req["emisor"]?["nif"]))
                    return new JObject { ["errorCode"] = 1, ["error"] = "emisor.nif" };
                var desglose = new JArray(((JArray)req["desglose"]).GroupBy(l => (int)l["tipo_iva"]).Select(g =>
                {
                    var total = g.Sum(l => (decimal?)l["total"] ?? 0);
                    var bas = Math.Round(total / (1 + g.Key / 100m), 2);
                    return new JObject { ["tipo_iva"] = g.Key, ["base"] = bas, ["cuota_iva"] = total - bas, ["suma_total"] = total };
                }));
                var id = Convert.ToInt64(Hash(req)[..12], 16);
                return new JObject
                {
                    ["errorCode"] = 0,
                    ["entorno"] = "Prueba",
                    ["factura"] = new JObject { ["id_factura"] = id, ["serie"] = "V", ["numero"] = ++numero, ["qr"] = url + "qr?id=" + id, ["importe_total"] = desglose.Sum(d => (decimal)d["suma_total"]) },
                    ["desglose"] = desglose,
                };
            });
            try
            {
                using var s = Scope();
                s.ServiceProvider.GetRequiredService<GlobalValue>().appSetting.VeriFactu_API = url;
                var fsql = Db(s);
                var id = NewOrder(fsql, null);
                var res = await s.ServiceProvider.GetRequiredService<ReportService>().导出VeriFactu(id, "B00000000", "PC");
                Assert.Equal(0, res.ErrorCode);
                Assert.StartsWith(url, res.Factura.Qr);
                Assert.Equal(10m, res.Desglose.Single(d => d.Tipo_iva == 21).Base);
                var row = fsql.Select<E_Invoice>().ToList().Single();
                Assert.Equal(res.Factura.Qr, row.Url);
                Assert.Equal("Prueba-V/1", fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceNumber));
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public async Task J57_GuatemalaCertify()
        {
            // FEL certifier: refuses a request without the certifier code or lines, otherwise certifies
            // under a UUID hashed from the document, with series and number taken from the UUID.
            var (listener, url) = StandIn((path, req, url) =>
            {
                if (path != "/certificar" || string.IsNullOrEmpty((string)req["codigo"]) || !(req["documento"]?["Detalles"] is JArray { Count: > 0 }))
                    return new JObject { ["ErrorCodigo"] = 1, ["ErrorDescripcion"] = "codigo/Detalles" };
                var h = Hash(req);
                var uuid = $"{h[..8]}-{h[8..12]}-{h[12..16]}-{h[16..20]}-{h[20..32]}";
                return new JObject { ["ErrorCodigo"] = 0, ["Var_UUID"] = uuid, ["Var_SerieFEL"] = h[..8], ["Var_NumeroFEL"] = Convert.ToUInt32(h[8..16], 16).ToString(), ["Var_FechaCertificacion"] = DateTime.Now.ToString("s") };
            });
            try
            {
                using var s = Scope();
                var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();
                公共.appSetting.GuatemalaEInvoice_API = url;
                公共.appSetting.GuatemalaEInvoiceCode = "CERT-1";
                var fsql = Db(s);
                var id = NewOrder(fsql, null);
                var res = await s.ServiceProvider.GetRequiredService<ReportService>().导出GuatemalaEInvoice(id, "PC", false);
                Assert.Equal(0, res.ErrorCodigo);
                var order = fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First();
                Assert.Equal(res.Var_UUID, order.EInvoiceUUID);
                Assert.Equal(res.Var_SerieFEL + "-" + res.Var_NumeroFEL, order.EInvoiceNumber);
                Assert.Equal("CF", fsql.Select<E_Invoice>().First().RequestGuatemala.Encabezado.N);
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
        public async Task J59_PeruInvoiceAndRefund()
        {
            // Peru provider: numbers invoices per series (F001 for an 11-digit RUC, else B001) and
            // credit notes in the series of the corrected document; no lines or no corrected number
            // is refused.
            var next = new Dictionary<string, int>();
            var (listener, url) = StandIn((path, req, url) =>
            {
                var nota = path == "/creditnote";
                if (!(req["items"] is JArray { Count: > 0 }) || (nota && string.IsNullOrEmpty((string)req["modificator_number"])))
                    return new JObject { ["ErrorCodigo"] = 1, ["ErrorDescripcion"] = "items/modificator_number" };
                var serie = nota ? ((string)req["modificator_serie"])[..1] + "C01" : ((string)req["customer_document_number"])?.Length == 11 ? "F001" : "B001";
                next[serie] = next.GetValueOrDefault(serie) + 1;
                var numero = serie + "-" + next[serie].ToString("D8");
                return new JObject { ["ErrorCodigo"] = 0, ["data"] = new JObject { ["serie"] = serie, ["invoice_number"] = numero, ["public_invoice_link"] = url + "print/" + Hash(req)[..16] } };
            });
            try
            {
                using var s = Scope();
                var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();
                公共.appSetting.PeruEInvoice_API = url;
                公共.appSetting.PeruEInvoiceCode = "unknown-subscription";
                var fsql = Db(s);
                var id = NewOrder(fsql, "B001-00000001");
                var report = s.ServiceProvider.GetRequiredService<ReportService>();
                // both refunds are refused without a known subscription, before the order is touched
                Assert.Contains("订阅名称不正确", (await report.小票销售退单_Peru(id, true, "B001-00000001", "B001", "B001-00000001")).ErrorDescripcion);
                Assert.Contains("订阅名称不正确", (await report.发票退货单登记_Peru_OrderID(id, "devolucion", true, default, "B001", "B001-00000001", "B001-00000001")).ErrorDescripcion);
                Assert.Equal("B001-00000001", fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceUUID));
                // behind the subscription: the provider calls Emitir and the refunds make
                var item = new PeruInvoiceProduct { quantity = 1, description = "Pan", unit_value = 10.2542m, unit_price = 12.1m, igv_rate = PeruInvoiceProduct.税率IGV };
                var fe = await report.发票登记_Peru(new PeruInvoice { customer_document_number = "00000000", customer_name = "CLIENTE GENERICO", total = 12.1m, items = new() { item } });
                Assert.Equal("B001-00000001", fe.data.invoice_number);
                Assert.StartsWith(url, fe.data.public_invoice_link);
                var nc = await report.发票退货单登记_Peru(new PeruNotaDeCredito { customer_document_number = "00000000", total = -12.1m, modificator_serie = "B001", modificator_number = "00000001", items = new() { item } });
                Assert.Equal("BC01-00000001", nc.data.invoice_number);
                Assert.Equal(0, fsql.Select<E_Invoice>().Count());
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public async Task J60_PanamaSend()
        {
            // Panama provider ("Enviar"): refuses a missing company token (100) and a document whose
            // total differs from its items (102); accepts with a CUFE hashed from the document.
            var (listener, url) = StandIn((path, req, url) =>
            {
                if (string.IsNullOrEmpty((string)req["tokenEmpresa"]))
                    return new JObject { ["codigo"] = 100, ["resultado"] = "error", ["mensaje"] = "tokenEmpresa" };
                var doc = (JObject)req["documento"];
                var items = (JArray)doc["listaItems"];
                if (items == null || items.Count == 0 || items.Sum(i => decimal.Parse((string)i["valorTOTItem"], System.Globalization.CultureInfo.InvariantCulture)) != decimal.Parse((string)doc["totalesSubTotales"]["totalFactura"], System.Globalization.CultureInfo.InvariantCulture))
                    return new JObject { ["codigo"] = 102, ["resultado"] = "error", ["mensaje"] = "totalFactura" };
                var cufe = "FE01" + (string)doc["datosTransaccion"]["tipoDocumento"] + Hash(doc)[..40];
                return new JObject { ["codigo"] = 200, ["resultado"] = "procesado", ["cufe"] = cufe, ["qr"] = url + "consultas?chFE=" + cufe };
            });
            try
            {
                using var s = Scope();
                var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();
                公共.appSetting.PanamaEInvoice_API = url;
                公共.appSetting.PanamaEInvoiceCode = null;
                var fsql = Db(s);
                var id = NewOrder(fsql, null);
                var report = s.ServiceProvider.GetRequiredService<ReportService>();
                Assert.Equal(1, (await report.ExportPanamaEInvoice(id, "PC", "SHOP", "RUC")).ErrorCodigo);
                Assert.Equal(0, fsql.Select<E_Invoice>().Count());
                // an unknown subscription name yields no company token: the provider refuses the document
                公共.appSetting.PanamaEInvoiceCode = "unknown-subscription";
                var res = await report.ExportPanamaEInvoice(id, "PC", "SHOP", "RUC");
                Assert.Equal(1, res.ErrorCodigo);
                Assert.Contains("(100)", res.ErrorDescripcion);
                Assert.Equal("0", fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceUUID));
                // behind the subscription: the stored document as the provider receives it with a token
                var sent = await report.GetWebserviceClient().EnviarAsync("token", "password", fsql.Select<E_Invoice>().First().RequestPanama);
                Assert.Equal(200, sent.codigo);
                Assert.StartsWith(url + "consultas?chFE=FE0101", sent.qr);
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public async Task J61_SalvadorDTE()
        {
            // Ministerio de Hacienda reception: checks the control number's form and that the document
            // has lines and matches the envelope, then seals it with a code hashed from the document.
            var (listener, url) = StandIn((path, req, url) =>
            {
                var doc = (JObject)req["documento"];
                var control = (string)doc?["identificacion"]?["numeroControl"] ?? "";
                if (path != "/recepciondte" || !System.Text.RegularExpressions.Regex.IsMatch(control, @"^DTE-\d{2}-[A-Z0-9]{8}-\d{15}$")
                    || (string)req["tipoDte"] != control.Substring(4, 2) || !(doc["cuerpoDocumento"] is JArray { Count: > 0 }))
                    return new JObject { ["estado"] = "RECHAZADO", ["codigoMsg"] = "004", ["descripcionMsg"] = "numeroControl/cuerpoDocumento", ["observaciones"] = new JArray() };
                var sello = DateTime.Now.Year + Hash(doc)[..36];
                return new JObject { ["estado"] = "PROCESADO", ["codigoGeneracion"] = req["codigoGeneracion"], ["selloRecibido"] = sello, ["codigoMsg"] = "001", ["descripcionMsg"] = "RECIBIDO", ["observaciones"] = new JArray(), ["Url"] = url + "consultaPublica?codGen=" + req["codigoGeneracion"] };
            });
            try
            {
                using var s = Scope();
                var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();
                公共.appSetting.SalvadorEInvoice_API = url;
                公共.appSetting.SalvadorEInvoiceCode = "SV";
                var fsql = Db(s);
                fsql.CodeFirst.SyncStructure<AppSettingAPI>("AppSetting");
                fsql.Insert(new AppSettingAPI()).ExecuteAffrows();
                var id = NewOrder(fsql, null);
                var res = await s.ServiceProvider.GetRequiredService<ReportService>().导出SalvadorEInvoice(id, "PC");
                Assert.False(string.IsNullOrEmpty(res.selloRecibido), res.Error);
                Assert.Equal(res.selloRecibido, fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceUUID));
                Assert.Equal("DTE-01-M001P001-000000000000001", fsql.Select<E_Invoice>().First().RequestSalvador.identificacion.numeroControl);
            }
            finally { listener.Stop(); }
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
