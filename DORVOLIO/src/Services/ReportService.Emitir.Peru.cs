/*
 * Builds and submits a Peruvian electronic invoice for one order. It reads the order and its
 * customer, then rejects tickets, returns and oversized generic-customer sales. It fills in fixed
 * invoice settings and per-line amounts, stores the request as an E_Invoice row, and sends it
 * through 发票登记_Peru. The result is written back to both the E_Invoice row and the order. All
 * failures come back as a PeruEInvoiceRespone instead of an exception: ErrorCodigo -666 marks
 * orders treated as tickets or returns, and 1 marks errors.
 */
using System;
using System.Linq;
using DORVOLIO.TicketBAI;
using System.Threading.Tasks;
using System.Collections.Generic;
using DORVOLIO.TicketBAI.PeruModels;

namespace DORVOLIO.Services
{
    using DORVOLIO.API;
    using DORVOLIO.Enums;
    using FreeSql;
    using DORVOLIO.Models;
    using DORVOLIO.Models.Dto;
    using DORVOLIO.Models.Helper;
    using DORVOLIO.Models.Entity;
    using static Modelo.TicketBAIUtils;
    using DORVOLIO.TicketBAI.PeruModels;
    using System.Threading.Tasks;

    public partial class ReportService
    {
        public async Task<PeruEInvoiceRespone> Emitir(int OrderID)
        {
            try
            {
                E_Invoice e_Invoice = new E_Invoice() { OrderID = OrderID };
                // If no demo key matches the configured subscription code, the method returns
                // before touching the database.
                var dem = GetDemoKey(_公共.appSetting.PeruEInvoiceCode);
                if (dem == null)
                {
                    return new PeruEInvoiceRespone() { ErrorCodigo = 1, ErrorDescripcion = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!" };
                }

                // The default connection is used when 多点数据选定 is null; otherwise the connector
                // opens one for that selection. Every read and write below goes through this same
                // _fsql.
                var _fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
                // The order is marked with "0" before any checks. Each early exit below that
                // decides not to invoice sets it back to null.
                _fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();

                // First() throws when the order does not exist, which lands in the outer catch. A
                // null CustomerID becomes 1, and customer 1 is typed DNI while any other customer
                // is typed RUC. A blank TaxNumber falls back to TaxNumber2, and a null TaxType
                // defaults to 2.
                var request = _fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).Include(a => a.Customers).Take(1).ToList(a => new PeruInvoice
                {
                    CustomerID = a.CustomerID ?? 1,
                    FacturaID = a.FacturaID,

                    total = a.SubTotal,//BASE IMPONIBLE - Sin IVA y descuento

                    客户类型 = a.CustomerID == 1 ? 客户类型.DNI : 客户类型.RUC, //No es necesario 1 = DNI, 6 = RUC

                    customer_document_number = string.IsNullOrWhiteSpace(a.Customers.TaxNumber) ? a.Customers.TaxNumber2 : a.Customers.TaxNumber,
                    customer_name = a.Customers.CompanyName,
                    customer_address = string.Format("{0} ,{1},{2},{3},", new object[] { a.Customers.Address,a.Customers.PostalCode, a.Customers.City, a.Customers.Region }),
                    customer_phone = a.Customers.Phone,
                    customer_email = a.Customers.email,
                    TaxType = a.TaxType == null ? 2 : Convert.ToInt32(a.TaxType),
                    OrderDate = a.RequiredDate
                }).First();
                // An order with FacturaID 0 is treated as a ticket, so no invoice is issued.
                if (request.FacturaID == 0)
                {
                    _fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, null).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                    return new PeruEInvoiceRespone() { ErrorCodigo = -666, ErrorDescripcion = "Es ticket" };
                }
                // OrderDate was filled from RequiredDate, so the invoice date is the order's
                // required date.
                request.date = request.OrderDate.ToString("yyyy-MM-dd HH:mm:ss");
                request.单据类型 = InvoiceType.单据类型_发票;
                // From here to the channel, every invoice gets the same fixed values: this
                // operation code, PEN currency, cash payment and a physical channel.
                request.invoice_operation = "0101";
                request.currencys = Moneda.PEN;
                request.currency_symbol = "S/";
                request.Canals = Canals.Fisico;
                request.payment_method = "cash";
                request.payment_condition = "cash";

                // A negative SubTotal is handled as a return.
                if (request.total < 0)//BASE IMPONIBLE - Sin IVA y descuento
                {
                    _fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, null).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                    return new PeruEInvoiceRespone() { ErrorCodigo = -666, ErrorDescripcion = "Es ticket DEVOLUCION [退货单]" };
                }
                // Customer 1 also covers orders with no customer, because of the mapping above. A
                // total of exactly 700 passes, while 700.01 is refused. Accepted orders have their
                // customer data replaced by generic values with document "00000000", are issued as
                // B2C, and are flagged IsTicket.
                if (request.CustomerID == 1)
                {
                    if (request.total > 700)
                    {
                        _fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, null).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                        return new PeruEInvoiceRespone() { ErrorCodigo = 1, ErrorDescripcion = "Total mas 700 debe especificar cliente (número de impuesto, dirección ...), " + Environment.NewLine + "金额超过700必须指定有效客户资料(税号,地址...)" };
                    }
                    request.客户类型 = 客户类型.DNI;
                    request.单据类型 = InvoiceType.发票B2C;
                    request.customer_document_number = "00000000";
                    request.customer_name = "CLIENTE GENERICO";
                    request.customer_address = "-";
                    request.customer_phone = null;
                    request.customer_email = null;//CUSTOMERS_1 TaxNumber 可以获取
                    e_Invoice.IsTicket = true;
                }

                else if (request.customer_document_number?.Length < 11)
                {
                    // A document number shorter than 11 characters switches a real customer to
                    // DNI/B2C. When the number is null, the comparison is false and the customer
                    // stays RUC.
                    request.客户类型 = 客户类型.DNI;
                    request.单据类型 = InvoiceType.发票B2C;
                }
                var detalles = _fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == (int?)OrderID).ToList(a => new
                {
                    a.BarCode,//descripcion //图片
                    a.Quantity,//cantidad
                    a.ProductName,
                    a.UnitPrice,//Item (V.unitario)
                    a.PriceBase,//Price (V.unitario)
                    a.Discount,
                    a.Tax,
                });
                // A single line with negative quantity makes the whole order a return.
                if (detalles.Where(a => a.Quantity < 0).Any())
                {
                    _fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, null).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                    return new PeruEInvoiceRespone() { ErrorCodigo = -666, ErrorDescripcion = "Es ticket DEVOLUCION [退货单]" };
                }
                // Lines are tax-free only when TaxType equals the B2C, B2G or 出口 value.
                var isTaxFree = request.TaxType == 计税方式_销售经营历程.B2C.ToInt64()
                    || request.TaxType == 计税方式_销售经营历程.B2G.ToInt64()
                    || request.TaxType == 计税方式_销售经营历程.出口.ToInt64();

                var detalles2 = new List<PeruInvoiceProduct>();
                detalles.ForEach(a =>
                {
                    // CalcTool derives the unit value and unit price from PriceBase, quantity and
                    // discount. Tax-free orders pass 0 as the applied rate but keep the standard
                    // IGV as the second rate. The discount reaches the amounts only through
                    // CalcTool, which is why discount_percentage is left at 0.
                    var calcTool = new CalcTool(a.PriceBase, a.Quantity, 0, a.Discount, isTaxFree ? 0 : PeruInvoiceProduct.税率IGV, PeruInvoiceProduct.税率IGV);
                    detalles2.Add(new PeruInvoiceProduct
                    {
                        quantity = a.Quantity,
                        description = a.ProductName,
                        unit_value = calcTool.UnitVal2,//vela_unitario
                        unit_price = calcTool.UnitPrice,//Item (V.unitario)
                        unit_measure = PeruInvoiceProduct.产品单位_PCS,
                        gratuitous_operation = PeruInvoiceProduct.不是免费操作,

                        sale_type = PeruInvoiceProduct.销售类型_产品,
                        igv_rate = isTaxFree ? 0 : PeruInvoiceProduct.税率IGV,
                        tax_rate = PeruInvoiceProduct.税率IGV,

                        discount_percentage = 0,
                    });
                });
                Ultis.Log("发票登记".Red().Bright());

                request.items = detalles2;
                try
                {
                    e_Invoice.CustomerName = request.customer_name;
                    e_Invoice.RequestPeru = request;
                    // The E_Invoice row is inserted before sending so it has an ID. The inner
                    // catch uses that ID to record errors.
                    var e_InvoiceID = _fsql.Insert<E_Invoice>().AppendData(e_Invoice).ExecuteIdentity();
                    e_Invoice.ID = (int)e_InvoiceID;

                    // The request is sent; the response is stored even when it reports an error.
                    var fe = await 发票登记_Peru(request);
                    //保存返的数据
                    e_Invoice.ResponsePeru = fe;
                    // serie, numero and UUID stay null when the response carries no data. UUID and
                    // numero both take invoice_number.
                    e_Invoice.serie = fe.data?.serie;
                    e_Invoice.numero = fe.data?.invoice_number;
                    e_Invoice.UUID = fe.data?.invoice_number;
                    e_Invoice.Url = fe.data?.public_invoice_link;
                    e_Invoice.Error = fe.ErrorDescripcion;
                    // SetSource updates the whole E_Invoice row identified by the ID set above.
                    _fsql.Update<E_Invoice>().SetSource(e_Invoice).ExecuteAffrows();
                    // The order receives the invoice number, or "" if it is missing, plus the
                    // response's error text as its note.
                    _fsql.Update<OrdersLite>()
                        .Set(a => a.EInvoiceUUID, e_Invoice.UUID)
                        .Set(a => a.EInvoiceNumber, e_Invoice.numero ?? "")
                        .Set(a => a.EInvoiceNote, fe.ErrorDescripcion)
                        .Where(a => a.OrderID == OrderID).ExecuteAffrows();

                    // A nonzero code is thrown only after both rows are saved. The inner catch
                    // then overwrites the error fields with the message and returns code 1 instead
                    // of the service's own code.
                    if (fe.ErrorCodigo != 0)
                    {
                        throw new Exception(fe.ErrorDescripcion);
                    }

                    using (ColoredTextRegion.Create(s => s.Orange().Bright()))
                    {
                        Ultis.Log("发票:");
                        Ultis.Log($"     Clave acceso: {fe.data?.invoice_number} ");
                    }
                    // On success, three sale-log entries record the invoice number and the public
                    // link.
                    _log.sale(OrderID, $"{pcNameAndUid} Peru电子发票 ：{fe.data?.invoice_number}", 9999, SysLog类型.导出, "导出PeruEInvoice");
                    _log.sale(OrderID, $"    NO: {fe.data?.invoice_number} ", 9999, SysLog类型.导出, "导出PeruEInvoice");
                    _log.sale(OrderID, $"    URL: {fe.data?.public_invoice_link} ", 9999, SysLog类型.导出, "导出PeruEInvoice");
                    return fe;
                }
                catch (Exception ex2)
                {
                    // The message goes to E_Invoice.Error and to the order's EInvoiceNote. The
                    // order's EInvoiceUUID is left as already set.
                    _fsql.Update<E_Invoice>().Set(a => a.Error == ex2.Message).Where(a => a.ID == e_Invoice.ID).ExecuteAffrows();
                    _fsql.Update<OrdersLite>().Set(a => a.EInvoiceNote == ex2.Message).Where(a => a.OrderID == OrderID).ExecuteAffrows();

                    _log.sale(OrderID, $"{pcNameAndUid} Peru电子发票错误 ：{ex2.Message}", 9999, SysLog类型.导出, "导出PeruEInvoice");
                    return new PeruEInvoiceRespone() { ErrorCodigo = 1, ErrorDescripcion = ex2.Message };
                }
            }
            catch (Exception ex)
            {
                // This catch covers failures before the E_Invoice insert, such as a missing order.
                // It only logs, and leaves the order's "0" marker in place.
                _log.sale(OrderID, $"{pcNameAndUid} Peru电子发票错误 ：{ex.Message}", 9999, SysLog类型.导出, "导出PeruEInvoice");
                return new PeruEInvoiceRespone() { ErrorCodigo = 1, ErrorDescripcion = ex.Message };
            }
        }
    }
}
