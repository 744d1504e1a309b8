using DORVOLIO.Example;
using DORVOLIO.Helpers;
using DORVOLIO.Models.Entity;
using DORVOLIO.Services;
using DORVOLIO.TicketBAI.PeruModels;
using Microsoft.Extensions.DependencyInjection;
using TaxAuthorities;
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
            var (listener, url) = EInvoiceStandIns.TicketBai();
            try
            {
                using var s = Scope();
                s.ServiceProvider.GetRequiredService<GlobalValue>().appSetting.TicketBAI_API = url;
                var fsql = Db(s);
                var id = NewOrder(fsql, null);
                // the line is sold at 10% off: 12.10 - 1.21
                fsql.Update<OrderDetailsLite>().Set(a => a.Discount, 10).Where(a => a.OrderID == id).ExecuteAffrows();
                var report = s.ServiceProvider.GetRequiredService<ReportService>();
                var res = await report.发票TicketBAI(id, "PC", "B00000000");
                Assert.Equal(0, res.ErrorCode);
                Assert.Equal("A/15", fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceNumber));
                Assert.StartsWith("TBAI-", fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceUUID));
                Assert.Equal(10.89m, res.ivas.Single().total);
                // the order has no TaxType (tax included): its line goes out at its own VAT, prices with VAT
                var sent = fsql.Select<E_Invoice>().First().RequestTbai;
                Assert.Equal((21m, 1), (sent.detalles.Single().tipo_iva, sent.factura.detalles_con_iva));
                Assert.Equal((21m, 9.00m, 1.89m), (res.ivas.Single().tipo_iva, res.ivas.Single()._base, res.ivas.Single().cuota_iva));
                // issued once: a second send is refused while no single "Retorno" row exists
                Assert.Equal(1, (await report.发票TicketBAI(id, "PC", "B00000000")).ErrorCode);
                Assert.Equal(1, fsql.Select<E_Invoice>().Count());

                // verify the issuer, ask whether the invoice exists (under this NIF only), cancel it
                Assert.Equal("B00000000: 1 facturas registradas", (await report.验证资料TicketBAI("B00000000")).Descripcion);
                Assert.Equal("Registrada", (await report.VerificarFactura(id, "B00000000")).estado);
                Assert.Equal(1, (await report.VerificarFactura(id, "B99999999")).ErrorCodigo);
                var anulada = await report.撤销电子发票(id, "B00000000", "PC");
                Assert.Equal(0, anulada.ErrorCodigo);
                Assert.Equal(("A", 15L, "Anulada"), (anulada.factura.serie, anulada.factura.numero, anulada.factura.estado));
                Assert.Equal("Anulada", (await report.VerificarFactura(id, "B00000000")).estado);
                // with its one "Retorno" row the order is issued again
                Assert.Equal(0, (await report.发票TicketBAI(id, "PC", "B00000000")).ErrorCode);
                Assert.Equal("A/16", fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceNumber));
                // and only once: the return is no longer the newest row
                Assert.Equal(1, (await report.发票TicketBAI(id, "PC", "B00000000")).ErrorCode);
                Assert.Equal("A/16", fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceNumber));

                // a foreign buyer with a tax number keeps a full invoice where incomplete data turns simplified
                s.ServiceProvider.GetRequiredService<GlobalValue>().appSetting.TicketBAIInvalidDataUseSimpleInvoice = true;
                var foreign = NewOrder(fsql, null);
                fsql.Insert(new CustomersLite { CompanyName = "Contado" }).ExecuteAffrows(); // customer 1, the walk-in
                var buyer = (int)fsql.Insert(new CustomersLite { CompanyName = "Dupont", TaxNumber = "FR40303265045", Country = "FR" }).ExecuteIdentity();
                fsql.Update<OrdersLite>().Set(a => a.CustomerID, buyer).Where(a => a.OrderID == foreign).ExecuteAffrows();
                Assert.Equal(0, (await report.发票TicketBAI(foreign, "PC", "B00000000")).ErrorCode);
                Assert.Equal("FR40303265045", fsql.Select<E_Invoice>().Where(a => a.OrderID == foreign).First().RequestTbai.destinatario.documento_extranjero);
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public async Task J56_VeriFactuIssue()
        {
            var (listener, url) = EInvoiceStandIns.VeriFactu();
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
                // an order id that does not exist has no lines: refused, nothing numbered
                var none = await s.ServiceProvider.GetRequiredService<ReportService>().导出VeriFactu(id + 100, "B00000000", "PC");
                Assert.Equal(1, none.ErrorCode);
                // the raw calls: the invoice's data, its cancellation (once), under the tax number it was filed with
                var report = s.ServiceProvider.GetRequiredService<ReportService>();
                var factura = """{"emisor":{"nif":"B00000000"},"factura":{"serie":"V","numero":1}}""";
                Assert.Equal(12.1m, (decimal)Newtonsoft.Json.Linq.JObject.Parse(await report.VeriFactu_VerificarFactura(factura))["factura"]["importe_total"]);
                Assert.Contains("\"Anulada\"", await report.VeriFactu_FacturaAnulacion(factura));
                await Assert.ThrowsAsync<Exception>(() => report.VeriFactu_FacturaAnulacion(factura));
                Assert.Contains("\"Anulada\"", await report.VeriFactu_VerificarFactura(factura));
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public async Task J57_GuatemalaCertify()
        {
            var (listener, url) = EInvoiceStandIns.Guatemala();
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
            // the refund entry (a return goes on to the credit note) is refused by the same subscription check
            var nc = await report.Return电子发票登记Ecuador(id);
            Assert.Equal(1, nc.ErrorCodigo);
            Assert.Contains("订阅名称不正确", nc.ErrorDescripcion2);
            Assert.Null(Db(s).Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.ReturnID));
            // refused before anything is marked or stored
            Assert.Null(Db(s).Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceUUID));
        }

        [Fact]
        public async Task J59_PeruInvoiceAndRefund()
        {
            var (listener, url) = EInvoiceStandIns.Peru();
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
            var (listener, url) = EInvoiceStandIns.Panama();
            try
            {
                using var s = Scope();
                var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();
                公共.appSetting.PanamaEInvoice_API = url;
                公共.appSetting.PanamaEInvoiceCode = null;
                var fsql = Db(s);
                var id = NewOrder(fsql, null);
                // a second line: 2 x 5.35 at 7% ITBMS, stored as the fraction 0.07
                fsql.Insert(new OrderDetailsLite { OrderID = id, ProductName = "Agua", Quantity = 2, UnitPrice = 5.35m, PriceBase = 10m, PriceIncTax = 10.7m, TaxC = 0.7m, Tax = 0.07f }).ExecuteAffrows();
                fsql.Update<OrdersLite>().Set(a => a.SubTotal, 22.8m).Where(a => a.OrderID == id).ExecuteAffrows();
                var report = s.ServiceProvider.GetRequiredService<ReportService>();
                Assert.Equal(1, (await report.ExportPanamaEInvoice(id, "PC", "SHOP", "RUC")).ErrorCodigo);
                Assert.Equal(0, fsql.Select<E_Invoice>().Count());
                // an unknown subscription name yields no company token: the provider refuses the document
                公共.appSetting.PanamaEInvoiceCode = "unknown-subscription";
                var res = await report.ExportPanamaEInvoice(id, "PC", "SHOP", "RUC");
                Assert.Equal(1, res.ErrorCodigo);
                Assert.Contains("(100)", res.ErrorDescripcion);
                Assert.Equal("0", fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceUUID));
                // each item: its unit price without tax beside the line without tax, and the ITBMS code of a 7% line ("01"; 21% has none)
                var items = fsql.Select<E_Invoice>().First().RequestPanama.listaItems;
                Assert.Equal(new[] { ("10.00", "1.00", "10.00", "12.10", null), ("5.00", "2.00", "10.00", "10.70", "01") }, items.Select(i => (i.precioUnitario, i.cantidad, i.precioItem, i.valorTOTItem, i.itbmsItem)));
                // behind the subscription: the stored document as the provider receives it with a token
                var sent = await report.GetWebserviceClient().EnviarAsync("token", "password", fsql.Select<E_Invoice>().First().RequestPanama);
                Assert.Equal(200, sent.codigo);
                Assert.StartsWith(url + "consultas?chFE=FE0101", sent.qr);
                // a free line (no price) goes out as well and reaches the provider
                var free = NewOrder(fsql, null);
                fsql.Update<OrderDetailsLite>().Set(a => a.PriceBase, 0m).Set(a => a.PriceIncTax, 0m).Where(a => a.OrderID == free).ExecuteAffrows();
                Assert.Contains("(100)", (await report.ExportPanamaEInvoice(free, "PC", "SHOP", "RUC")).ErrorDescripcion);
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public async Task J61_SalvadorDTE()
        {
            var (listener, url) = EInvoiceStandIns.Salvador();
            try
            {
                using var s = Scope();
                var 公共 = s.ServiceProvider.GetRequiredService<GlobalValue>();
                公共.appSetting.SalvadorEInvoice_API = url;
                公共.appSetting.SalvadorEInvoiceCode = "SV";
                var fsql = Db(s);
                var id = NewOrder(fsql, null);
                var res = await s.ServiceProvider.GetRequiredService<ReportService>().导出SalvadorEInvoice(id, "PC");
                Assert.False(string.IsNullOrEmpty(res.selloRecibido), res.Error);
                Assert.Equal(res.selloRecibido, fsql.Select<OrdersLite>().Where(a => a.OrderID == id).First(a => a.EInvoiceUUID));
                var export = new ReportService.OrderExport();
                Assert.Contains("Sello de recepcion: " + res.selloRecibido, s.ServiceProvider.GetRequiredService<ReportService>().Salvador票脚("", id, export));
                Assert.Equal(new[] { "12.10", "2.10", "12.10" }, export.AttachInfoTotal.Select(a => a.Value));
                var dte = fsql.Select<E_Invoice>().First().RequestSalvador;
                Assert.Equal("DTE-01-M001P001-000000000000001", dte.identificacion.numeroControl);
                // a type-0 document (Factura) carries its line and totals
                var line = dte.cuerpoDocumento.Single();
                Assert.Equal(("Pan", 1m, 12.1m, 12.1m, 2.1m), (line.descripcion, line.cantidad, line.precioUni, line.ventaGravada, line.ivaItem));
                Assert.Equal((12.1m, 12.1m, 2.1m), (dte.resumen.totalGravada, dte.resumen.totalPagar, dte.resumen.totalIva));
                // an order whose total (15.00) is not that of its lines (12.10) is refused
                var other = NewOrder(fsql, null);
                fsql.Update<OrdersLite>().Set(a => a.SubTotal, 15m).Where(a => a.OrderID == other).ExecuteAffrows();
                var refused = await s.ServiceProvider.GetRequiredService<ReportService>().导出SalvadorEInvoice(other, "PC");
                Assert.Equal(1, refused.ErrorCode);
                Assert.Contains("[resumen.montoTotalOperacion] 15.00 <> 12.10", refused.Error);
                Assert.Equal("0", fsql.Select<OrdersLite>().Where(a => a.OrderID == other).First(a => a.EInvoiceUUID));

                // a credit note for 2 x 1.13 returned (13% included): its lines go without tax, 2.00 + 0.26 = 2.26
                int CreditNote()
                {
                    var c = (int)fsql.Insert(new OrdersLite { CustomerID = 1, Status = "已结账", OrderDate = DateTime.Now, SubTotal = -2.26m, DTEType = DORVOLIO.Salvador.enumSalvadorDTEType.NotaCredito, FreePosRemark = "DOC-7,2024-05-02" }).ExecuteIdentity();
                    fsql.Insert(new OrderDetailsLite { OrderID = c, ProductName = "Leche", Quantity = -2, UnitPrice = 1.13m, PriceBase = -2m, PriceIncTax = -2.26m, TaxC = -0.26m, Tax = 0.13f }).ExecuteAffrows();
                    return c;
                }
                var report = s.ServiceProvider.GetRequiredService<ReportService>();
                var credit = CreditNote();
                var note = await report.导出SalvadorEInvoice(credit, "PC");
                Assert.False(string.IsNullOrEmpty(note.selloRecibido), note.Error);
                dte = fsql.Select<E_Invoice>().Where(a => a.OrderID == credit).First().RequestSalvador;
                line = dte.cuerpoDocumento.Single();
                Assert.Equal((2m, 1m, 2m), (line.cantidad, line.precioUni, line.ventaGravada));
                Assert.Equal((2m, 0.26m, 2.26m), (dte.resumen.totalGravada, dte.resumen.tributos.Single().valor, dte.resumen.totalPagar));
                // the long-id copy builds it the same way
                note = await report.导出SalvadorEInvoice((long)CreditNote());
                Assert.False(string.IsNullOrEmpty(note.selloRecibido), note.Error);
                // the receipt's footer prints the credit note's VAT, which it carries in its tributos
                公共.appSetting.EnableSalvadorEInvoice = true;
                var receipt = s.ServiceProvider.GetRequiredService<OrdersService>().PrnDay(new DORVOLIO.Model.TicketOptions { OrderID = credit, fsql = fsql });
                Assert.Matches(@"Sumas\s+2\.00\s+IVA\s+0\.26\s+Total\s+2\.26", receipt);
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
