/*
 * Registers one order as an Ecuadorian electronic invoice and records the result. The order and
 * its customer are read into a Cliente, orders that cannot be invoiced are rejected with negative
 * error codes, and an EcuadorInvoice request is built and saved in a new E_Invoice row before the
 * overload that takes the request sends it. The response is then written back to both the
 * E_Invoice row and the OrdersLite row. OrdersLite.EInvoiceUUID serves as a status marker: it is
 * set to "0" first, reset to null by each rejection, and replaced by the returned claveacceso.
 * Exceptions never leave the method; both catch blocks turn them into a response with ErrorCodigo
 * 1.
 */
using DORVOLIO.TicketBAI;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models;
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;
using DORVOLIO.TicketBAI.EcuadorEInvoice;

namespace DORVOLIO.Services
{
    public partial class ReportService : DORVOLIO.Services.ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// 发票登记_Ecuador
        /// </summary>
        /// <param name="OrderID"></param>
        /// <returns></returns>
        public async Task<EcuadorEInvoiceRespone?> 发票登记_Ecuador(int OrderID,bool 返回FOMRato=false)
        {
            // Every query below goes through this connection, which is replaced when 多点数据选定 is
            // set.
            var fsql = _state.fsql;
            E_Invoice e_Invoice = new E_Invoice { OrderID = OrderID };
            try
            {
                if (this.多点数据选定 != null)
                {
                    fsql = _connector.ib连接数据(this.多点数据选定, this.多点数据选定);
                }
                // A null key returns ErrorCodigo 1 before anything is written to the database.
                var key = GetEcuadorDemoKey(_公共.appSetting.EcuadorEInvoiceCode);
                if (key == null)
                {
                    return new EcuadorEInvoiceRespone
                    {
                        ErrorCodigo = 1,
                        ErrorDescripcion2 = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!",
                    };
                }
                // Marks the order with "0" before any checks. Each rejection below resets it to
                // null, and a completed call overwrites it.
                fsql.Update<OrdersLite>()
                    .Set(a => a.EInvoiceUUID, "0")
                    .Where(a => a.OrderID == OrderID)
                    .ExecuteAffrows();
                //获取订单
                var Cliente = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID)
                    .Include(a => a.Customers)
                    .Take(1).ToList(
                    a => new Cliente
                    {
                        CustomerID = a.CustomerID ?? 1,
                        FacturaID = a.FacturaID,
                        SubTotal = a.SubTotal,
                        类型 = a.CustomerID == 1 ? 客户类型.放弃或者未注明: 客户类型.Pasaporte,
                        Identificacion = string.IsNullOrWhiteSpace(a.Customers.TaxNumber) ? a.Customers.TaxNumber2 : a.Customers.TaxNumber,
                        Razon_social = a.Customers.CompanyName,
                        direccion = string.Format("{0} ,{1},{2},{3},", new object[] { a.Customers.Address, a.Customers.PostalCode, a.Customers.City, a.Customers.Region }),
                        telefono = a.Customers.Phone,
                        correo = a.Customers.email,
                        TaxType = a.TaxType == null ? 2 : Convert.ToInt32(a.TaxType),
                        OrderDate = a.OrderDate,
                    }).First();
                // The projection above treats a null CustomerID as 1 and a null TaxType as 2, and
                // falls back to TaxNumber2 when TaxNumber is blank. If no order matches, First
                // throws and the outer catch handles it.
                if (Cliente.FacturaID == 0)
                {
                    fsql.Update<OrdersLite>()
                        .Set(a => a.EInvoiceUUID, null)
                        .Where(a => a.OrderID == OrderID)
                        .ExecuteAffrows();
                    return new EcuadorEInvoiceRespone
                    {
                        ErrorCodigo = -666,
                        ErrorDescripcion2 = "Es ticket",

                    };
                }
                // A negative subtotal marks a return document, which is rejected with code -1.
                if (Cliente.SubTotal < 0.00m)
                {
                    fsql.Update<OrdersLite>()
                        .Set(a => a.EInvoiceUUID, null)
                        .Where(a => a.OrderID == OrderID)
                        .ExecuteAffrows();
                    return new EcuadorEInvoiceRespone
                    {
                        ErrorCodigo = -1,
                        ErrorDescripcion2 = "Es ticket DEVOLUCION [退货单]",

                    };
                }
                // Customer 1 is the anonymous customer. A subtotal of 200.00 still passes, while
                // 200.01 is rejected with code -2.
                if (Cliente.CustomerID == 1 && Cliente.SubTotal > 200)
                {
                    fsql.Update<OrdersLite>()
                        .Set(a => a.EInvoiceUUID, null)
                        .Where(a => a.OrderID == OrderID)
                        .ExecuteAffrows();
                    return new EcuadorEInvoiceRespone
                    {
                        ErrorCodigo = -2,
                        ErrorDescripcion2 = "Los consumidores finales en sus facturas no pueden pasar mas de $200 en el total.  最终消费者在发票上的消费总额不能超过 $200。",
                    };

                }
                // The anonymous customer is sent with a fixed identification of thirteen nines and
                // "N/A" contact fields, and the stored row is flagged IsTicket.
                if (Cliente.CustomerID == 1)
                {
                    Cliente.类型 = 客户类型.放弃或者未注明;
                    Cliente.Identificacion = "9999999999999";
                    Cliente.Razon_social = "CONSUMIDOR FINAL";
                    Cliente.direccion = "N/A";
                    Cliente.telefono = "N/A";
                    Cliente.correo = "N/A";
                    e_Invoice.IsTicket = true;
                }
                else
                {
                    //长度不足13位就当身份证
                    if (Cliente.Identificacion?.Length < 13)
                    {
                        // For example, a 10-character identification becomes CéduladeIdentidad,
                        // while 13 or more characters keeps Pasaporte. A null identification also
                        // keeps Pasaporte, because null?.Length < 13 is false.
                        Cliente.类型 = 客户类型.CéduladeIdentidad;
                    }
                }
                var Items = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList(a => new
                {
                    a.BarCode,
                    a.Quantity,
                    a.ProductName,
                    a.UnitPrice,
                    a.PriceBase,
                    a.Discount,
                    a.Tax,
                });
                // Any line with a negative quantity rejects the whole order with code -666, the
                // same code used for FacturaID 0.
                if (Items.Where(a => a.Quantity < 0).Any())
                {
                    fsql.Update<OrdersLite>()
                        .Set(a => a.EInvoiceUUID, null)
                        .Where(a => a.OrderID == OrderID)
                        .ExecuteAffrows();
                    return new EcuadorEInvoiceRespone
                    {
                        ErrorCodigo = -666,
                        ErrorDescripcion2 = "Es ticket DEVOLUCION [退货单]"
                    };
                }
                // This is true only for the three 客户要票 TaxType values. A missing TaxType becomes 2
                // in the projection above.
                var 此订单是不是开发票 = Cliente.TaxType == (int)计税方式_销售经营历程.客户要票
                || Cliente.TaxType == (int)计税方式_销售经营历程.客户要票_旧订单也放在这里
                || Cliente.TaxType == (int)计税方式_销售经营历程.客户要票_可简化;
                var detalles = new List<EcuadorInvoiceProduct>();
                // Each order line becomes one 子项类库.Detalles. The barcode is trimmed, and PriceBase
                // is carried in DetallesAdicionales.
                Items.ForEach((a) =>
                {
                    detalles.Add(new 子项类库.Detalles
                    {
                        codigoPrincipal = a.BarCode?.Trim(),
                        descripcion = a.ProductName,
                        cantidad = a.Quantity,
                        precioUnitario = a.UnitPrice,
                        detallesAdicionales = new 子项类库.DetallesAdicionales()
                        {
                            PrecioBase = a.PriceBase,
                        }
                    });
                });
                Ultis.Log(StringExtensions.Red("发票登记").Bright());

                // The request carries FacturaID (0 when null), the order date, and the adjusted
                // Cliente, so the anonymous-customer overrides above are what gets sent.
                var requestEcuador = new EcuadorInvoice
                {
                    Api_key = key ?? "API_KEY_PLACEHOLDER",
                    收据类型 = 收据类型代码.发票,
                    Emisor = new Emisor()
                    {
                        FacturaID = Cliente.FacturaID ?? 0,
                        OrderDate = Cliente.OrderDate,
                    },
                    Comprador = Cliente,
                    Items = detalles,
                };
                try
                {
                    e_Invoice.CustomerName = Cliente.Razon_social;
                    e_Invoice.RequestEcuador = requestEcuador;
                    // The row is inserted before sending so that its identity ID exists for the
                    // catch block to update, even if the call fails.
                    e_Invoice.ID = (int)fsql.Insert<E_Invoice>().AppendData(e_Invoice).ExecuteIdentity();
                    // This calls the overload that takes the built request, not this method again.
                    EcuadorEInvoiceRespone? 发票登记结果结果 = await this.发票登记_Ecuador(requestEcuador);
                    if (发票登记结果结果 != null)
                    {
                        // FacturaID 1234 becomes "001-002-000001234", because D9 left-pads to nine
                        // digits.
                        发票登记结果结果.COMPROBANTE = "001-002-" + Cliente.FacturaID?.ToString("D9");
                        发票登记结果结果.NOMBRE = this.CompanyName;
                        发票登记结果结果.RUC = this.RUC;
                        // The order date is formatted as an eight-digit year-month-day string.
                        发票登记结果结果.Fecha = requestEcuador.Emisor.OrderDate.ToString("yyyyMMdd");
                    }
                    e_Invoice.ResponseEcuador = 发票登记结果结果;
                    e_Invoice.numero = 发票登记结果结果.COMPROBANTE;
                    e_Invoice.UUID = 发票登记结果结果.claveacceso;
                    e_Invoice.Error = 发票登记结果结果.ErrorDescripcion;
                    // SetSource rewrites the whole E_Invoice row, matched by its ID, with the
                    // response fields.
                    fsql.Update<E_Invoice>().SetSource(e_Invoice).ExecuteAffrows();
                    // The order receives the access key, the document number ("" when null) and
                    // the response's error description as its note.
                    fsql.Update<OrdersLite>()
                        .Set(a => a.EInvoiceUUID, e_Invoice.UUID)
                        .Set(a => a.EInvoiceNumber, e_Invoice.numero ?? "")
                        .Set(a => a.EInvoiceNote, 发票登记结果结果.ErrorDescripcion)
                        .Where(a => a.OrderID == OrderID)
                        .ExecuteAffrows();
                    // A non-zero code is thrown only after both rows are saved. The catch then
                    // overwrites their error fields with the same message and returns a new
                    // response, so the caller does not get this response's claveacceso.
                    if (发票登记结果结果.ErrorCodigo != 0)
                    {
                        throw new Exception(发票登记结果结果.ErrorDescripcion);
                    }
                    // Writes the access key to the console inside a coloured region.
                    using (ColoredTextRegion.Create((s) => StringExtensions.Orange(s).Bright()))
                    {
                        Ultis.Log("发票:");
                        Ultis.Log($"     Clave acceso: {发票登记结果结果.claveacceso} ");
                    }
                    // Two sale log entries per success: one with the access key and one with
                    // id_comprobante.
                    this._log.sale(OrderID, $"{pcNameAndUid} Ecuador电子发票 ：{发票登记结果结果.claveacceso}", 9999, SysLog类型.导出, "导出EcuadorEInvoice");
                    this._log.sale(OrderID, $"    ID: {发票登记结果结果.id_comprobante} ", 9999, SysLog类型.导出, "导出EcuadorEInvoice");

                    return 发票登记结果结果;

                }
                catch (Exception ex)
                {
                    // Records the failure on the already inserted E_Invoice row and on the order
                    // note. EInvoiceUUID keeps whatever value it had when the failure occurred.
                    fsql.Update<E_Invoice>()
                        .Set(a => a.Error == ex.Message)
                        .Where(a => a.ID == e_Invoice.ID).ExecuteAffrows();
                    fsql.Update<OrdersLite>()
                        .Set(a => a.EInvoiceNote == ex.Message)
                        .Where(a => a.OrderID == OrderID)
                        .ExecuteAffrows();
                    this._log.sale(OrderID, $"{pcNameAndUid} Ecuador电子发票错误 ：{ex.Message}", 9999, SysLog类型.导出, "导出EcuadorEInvoice");
                    return new EcuadorEInvoiceRespone
                    {
                        ErrorCodigo = 1,
                        ErrorDescripcion2 = ex.Message
                    };

                }
            }
            catch (Exception ex)
            {
                // This catches failures before the E_Invoice insert, such as a connection error, a
                // query error, or a missing order. It only logs, so an EInvoiceUUID already set to
                // "0" stays "0".
                this._log.sale(OrderID, $"{pcNameAndUid} Ecuador电子发票错误 ：{ex.Message}", 9999, SysLog类型.导出, "导出EcuadorEInvoice");
                return new EcuadorEInvoiceRespone
                {
                    ErrorCodigo = 1,
                    ErrorDescripcion2 = ex.Message
                };
            }
        }

    }
}
