/*
 * Registers a Peru electronic credit note (return) for an existing order and records the outcome
 * on both the order and an E_Invoice row. The order header and customer become a
 * PeruNotaDeCredito, and its detail lines become tax-exclusive items. The E_Invoice row is
 * inserted before the request goes out, so any later failure has a row to write its error to.
 * Every path returns a PeruEInvoiceRespone, and errors come back as ErrorCodigo 1 instead of being
 * thrown.
 */
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI;
using DORVOLIO.TicketBAI.PeruModels;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// 电子发票退货单登记 Peru    原单product完整数量退货
        /// </summary> 
        /// <param name="OrderID"> 原单 order ID </param>
        /// <param name="raon"> 退单理由 </param>
        /// <param name="整单退单"> 原单product完整数量退货 </param>
        /// <param name="退货目标状态">  </param>
        /// <param name="modificator_serie"></param>
        /// <param name="modificator_number"> B001-00000002  </param>
        /// <param name="UUID">发票UUID</param>
        /// <returns></returns>
        public async Task<PeruEInvoiceRespone> 发票退货单登记_Peru_OrderID(int OrderID, string raon, bool 整单退单, StockState 退货目标状态, string modificator_serie, string modificator_number, string UUID)
        {
            try
            {
                // A missing demo key for the configured Peru subscription stops the call before
                // any database write.
                var demokey = GetDemoKey(_公共.appSetting.PeruEInvoiceCode);
                if (demokey == null)
                {
                    return new PeruEInvoiceRespone
                    {
                        ErrorCodigo = 1,
                        ErrorDescripcion = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!",
                    };
                }
                // Uses the shared connection unless 多点数据选定 is set, in which case the connector
                // opens one for that data point; every later read and write goes through this one
                // instance.
                var _fsql = 多点数据选定 == null ? _state.fsql : this._connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
                // Marks the order's EInvoiceUUID as "0" while the return is in progress; later
                // steps overwrite it with null or the returned number.
                _fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();

                E_Invoice e_Invoice = new E_Invoice { OrderID = OrderID }; 
                // Take(1) followed by First() throws for an unknown OrderID, and the outer catch
                // turns that into an error response. A null CustomerID maps to 1, the generic
                // customer, and a null TaxType maps to 2. Total is the negated SubTotal.
                var ele_pOrders = _fsql.Select< OrdersLite>().Where(a => a.OrderID == OrderID).Include(a => a.Customers).Take(1)
                    .ToList(a => new PeruNotaDeCredito()
                    {
                        CustomerID = a.CustomerID ?? 1,
                        FacturaID = a.FacturaID,
                        total = -a.SubTotal,
                        客户类型 = a.CustomerID == 1 ? 客户类型.boleta_normal : 客户类型.NUMERO_DNI_DNI,
                        customer_document_number = string.IsNullOrWhiteSpace(a.Customers.TaxNumber) ? a.Customers.TaxNumber2 : a.Customers.TaxNumber,
                        customer_name = a.Customers.CompanyName,
                        customer_address = string.Format("{0} ,{1},{2},{3},", new object[] { a.Customers.Address, a.Customers.PostalCode, a.Customers.City, a.Customers.Region }),
                        customer_phone = a.Customers.Phone,
                        customer_email = a.Customers.email,
                        TaxType = a.TaxType == null ? 2 : Convert.ToInt32(a.TaxType),
                        OrderDate = a.RequiredDate,
                    }).First();
                ele_pOrders.date = ele_pOrders.OrderDate.ToString("yyyy-MM-dd HH:mm:ss");
                ele_pOrders.单据类型 = InvoiceType.nota_venta;
                ele_pOrders.warehouse_id = 1;
                // A null UUID throws here and ends in the outer catch; a UUID starting with "F"
                // selects the F class, anything else B.
                ele_pOrders.退单类型 = UUID.StartsWith("F") ? InvoiceType.F级 : InvoiceType.B级;
                ele_pOrders.退单原因 = 整单退单 ? ModificatorType.整单退单 : ModificatorType.退货退款;
                ele_pOrders.modificator_serie = modificator_serie;
                // The referenced number is sent without its serie and dash prefix, as in
                // B001-00000002 with serie B001.
                ele_pOrders.modificator_number = modificator_number.TrimStart(modificator_serie + "-");

                ele_pOrders.invoice_operation = "0101";
                ele_pOrders.currencys = Moneda.soles; //Moneda 货币种类,
                ele_pOrders.currency_symbol = "S/";//货币标识;
                ele_pOrders.Canals = DORVOLIO.TicketBAI.PeruModels.Canals.Normal;
                ele_pOrders.payment_method = "cash";
                ele_pOrders.payment_condition = "cash"; //支付方式(现金支付, 卡支付, 转账);

                // Customer 1 is sent as an anonymous boleta with fixed placeholder identity data.
                if (ele_pOrders.CustomerID == 1)
                {
                    // Because total was negated, a SubTotal of 800 gives -800 and does not enter
                    // this branch; only a total above 700 does. On this exit the order's
                    // EInvoiceUUID is cleared to null.
                    if (ele_pOrders.total > 700)
                    {
                        _fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, (string)null).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                        return new PeruEInvoiceRespone
                        {
                            ErrorCodigo = 1,
                            ErrorDescripcion = $"Total mas 700 debe especificar cliente (número de impuesto, dirección ...), {Environment.NewLine}金额超过700必须指定有效客户资料(税号,地址...)",
                        };
                    }
                    ele_pOrders.客户类型 = 客户类型.boleta_normal;
                    ele_pOrders.customer_document_number = "00000000";
                    ele_pOrders.customer_name = "CLIENTE GENERICO";
                    ele_pOrders.customer_address = "-";
                    ele_pOrders.customer_phone = null;
                    ele_pOrders.customer_email = null;
                    e_Invoice.IsTicket = true;
                }
                else
                {
                    // A document number under 11 characters, such as an 8-digit one, downgrades
                    // the type to boleta_normal; longer or null numbers keep the type set in the
                    // query.
                    if (ele_pOrders.customer_document_number is not null && ele_pOrders.customer_document_number.Length < 11)//8位
                    {
                        ele_pOrders.客户类型 = 客户类型.boleta_normal;
                    }
                }
                var ele_pOrderDetails = _fsql.Select< OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList(a => new
                {
                    BarCode = a.BarCode,
                    Quantity = a.Quantity,
                    ProductName = a.ProductName,
                    UnitPrice = a.UnitPrice,
                    PriceBase = a.PriceBase,
                    Discount = a.Discount,
                    Tax = a.Tax,
                });
                // Only these three tax regimes skip the tax-removal step below.
                var isTaxFree = ele_pOrders.TaxType == (long)计税方式_销售经营历程.零税 || ele_pOrders.TaxType == (long)计税方式_销售经营历程.内销免税 || ele_pOrders.TaxType == (long)计税方式_销售经营历程.出口免征;
                var detalles = new List<PeruInvoiceProduct>();
                ele_pOrderDetails.ForEach(a =>
                {
                    decimal unit_price;
                    decimal PriceBase;
                    decimal total;
                    if (isTaxFree)//免税
                    {
                        unit_price = a.UnitPrice.ToMyNumberFormat().ToMyNumberFormat4(); //单价;
                        PriceBase = a.PriceBase.ToMyNumberFormat().ToMyNumberFormat4(); //单价;
                    }
                    else
                    {
                        // Prices are stored tax-inclusive, so they are divided by 1 + rate:
                        // UnitPrice 11.8 with Tax 0.18 gives 10.00, and PriceBase is handled the
                        // same way.
                        unit_price = (a.UnitPrice / (1 + (decimal)a.Tax)).ToMyNumberFormat().ToMyNumberFormat4(); //单价;
                        PriceBase = (a.PriceBase / (1 + (decimal)a.Tax)).ToMyNumberFormat().ToMyNumberFormat4(); //单价;
                    }
                    // Line total is the net unit price times quantity, e.g. 10.00 × 2 = 20.00.
                    total = unit_price * a.Quantity; //总价;

                    var row = new PeruInvoiceProduct
                    {
                        quantity = a.Quantity, //数量;
                        description = a.ProductName,
                        product_description = a.ProductName,

                        cost = PriceBase,

                        product_code = a.BarCode, //产品代码;
                        unit_measure = "NIU", //产品单位;
                        unit_price = unit_price, //单价;

                        discounttype_id = 0, //=>否 折扣类型id(如果该笔啊商品没有折扣可不传),
                        total = total,
                        客户类型 = 客户类型.影响税额 | 客户类型.收费 | 客户类型.销售,
                    };


                    // Per-unit total minus cost, which works out to unit_price − PriceBase: 20.00
                    // / 2 − 8.00 = 2.00. A zero quantity throws here, and the outer catch handles
                    // it.
                    row.totalTaxes = row.total / row.quantity - row.cost;  //商品税费总金额
                    detalles.Add(row);

                });
                Ultis.Log("发票退货单".Red().Bright());

                ele_pOrders.items = detalles;
                try
                {
                    e_Invoice.CustomerName = ele_pOrders.customer_name;
                    e_Invoice.RequestPeru = ele_pOrders;
                    // The request is stored before sending so that the ID exists for the error
                    // update in the inner catch.
                    var eida = _fsql.Insert<E_Invoice>().AppendData(e_Invoice).ExecuteIdentity();
                    e_Invoice.ID = (int)eida;
                    // The actual submission goes through the overload that takes the prepared
                    // note.
                    var r = await this.发票退货单登记_Peru(ele_pOrders);
                    e_Invoice.ResponsePeru = r;

                    e_Invoice.serie = r.data?.serie;
                    e_Invoice.numero = r.data?.invoice_number;
                    // UUID is filled from the invoice number, so the order's EInvoiceUUID and
                    // EInvoiceNumber hold the same value.
                    e_Invoice.UUID = r.data?.invoice_number;
                    e_Invoice.Url = r.data?.public_invoice_link;
                    e_Invoice.Error = r.ErrorDescripcion;

                    // Saves the response, serie, number, link and error text onto the row inserted
                    // above.
                    _fsql.Update<E_Invoice>().SetSource(e_Invoice).ExecuteAffrows();
                    // The order gets the response data even when the service reported an error,
                    // and EInvoiceNumber falls back to an empty string.
                    _fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, e_Invoice.UUID).Set(a => a.EInvoiceNumber, e_Invoice.numero ?? "").Set(a => a.EInvoiceNote, r.ErrorDescripcion).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                    // Throwing after both updates sends a rejected response through the inner
                    // catch, which logs it and returns it as ErrorCodigo 1.
                    if (r.ErrorCodigo != 0)
                    {
                        throw new Exception(r.ErrorDescripcion);
                    }
                    using (ColoredTextRegion.Create(s => s.Orange().Bright()))
                    {
                        Ultis.Log($"发票:");
                        Ultis.Log($"     Clave acceso: {r.data?.invoice_number} ");
                    } 
                    // The three sale-log entries record who issued the note, its number and its
                    // public link under the Peru e-invoice log type.
                    this._log.sale(OrderID, $"{this.pcNameAndUid} Peru电子发票退货单 ：{r.data?.invoice_number}", 9999m, SysLog类型.Peru电子发票, "PeruEInvoice退货单");
                    this._log.sale(OrderID, $"    NO: {r.data?.invoice_number} ", 9999m, SysLog类型.Peru电子发票, "PeruEInvoice退货单");
                    this._log.sale(OrderID, $"    URL: {r.data?.public_invoice_link} ", 9999m, SysLog类型.Peru电子发票, "PeruEInvoice退货单");
                    return r;

                }
                catch (Exception ex)
                {
                    // Writes the failure onto the E_Invoice row by ID; if the insert itself
                    // failed, ID is still 0.
                    _fsql.Update<E_Invoice>().Set(a => a.Error == ex.Message).Where(a => a.ID == e_Invoice.ID).ExecuteAffrows();
                    // The order keeps its EInvoiceUUID and gets only the error text in
                    // EInvoiceNote.
                    _fsql.Update<OrdersLite>().Set(a => a.EInvoiceNote == ex.Message).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                    this._log.sale(OrderID, $"{this.pcNameAndUid} Peru电子发票退货单错误 ：{ex.Message}", 9999m, SysLog类型.Peru电子发票, "PeruEInvoice退货单");
                    return new PeruEInvoiceRespone
                    {
                        ErrorCodigo = 1,
                        ErrorDescripcion = ex.Message,
                    };
                }

            }
            catch (Exception ex)
            {
                // Covers failures before the E_Invoice row exists, such as an unknown order, a
                // null UUID or a zero quantity, so nothing is written to E_Invoice on this path.
                this._log.sale(OrderID, $"{this.pcNameAndUid} Peru电子发票退货单错误 ：{ex.Message}", 9999m, SysLog类型.Peru电子发票, "PeruEInvoice退货单");
                return new PeruEInvoiceRespone
                {
                    ErrorCodigo = 1,
                    ErrorDescripcion = ex.Message,
                };
            }

        }
    }
}
