/*
 * Issues an Ecuador electronic credit note against an existing sale order and returns the
 * service's response, or an error response with ErrorCodigo set. The order and its customer are
 * loaded into a buyer record, and the order is checked against the return window. A return number
 * is then drawn from a shared counter, and a credit-note request is built from the order lines and
 * the original invoice number. The request is saved as an E_Invoice row, sent through
 * EcuadorEInvoiceCredito, and the response or the error is written back to that row and to the
 * order.
 */
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Dto;
using DORVOLIO.Enums;
using BootstrapBlazor.Components;
using CSRedis;
using FreeSql;
using FreeSql.Internal.Model;
using Magicodes.ExporterAndImporter.Excel;
using Microsoft.Extensions.Caching.Memory;
using MiniExcelLibs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.API;
using System.Text.Json;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using DORVOLIO.TicketBAI.EcuadorEInvoice;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        private async Task<EcuadorEInvoiceRespone> EcuadorEInvoiceCreditNote_SaleReturn(int OrderID)
        {
            // A missing subscription key ends the call with ErrorCodigo 1 before any database
            // access.
            var EcuadorApiKey = GetEcuadorDemoKey(_公共.appSetting.EcuadorEInvoiceCode);
            if (EcuadorApiKey is null)
            {
                return new EcuadorEInvoiceRespone { ErrorCodigo = 1, ErrorDescripcion2 = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!" };
            }

            // Queries use the default _state.fsql unless 多点数据选定 is set, in which case they go
            // through the connection _connector.ib连接数据 returns for it.
            var f = 多点数据选定 is null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            var e_invoice = new E_Invoice
            {
                OrderID = OrderID
            };

            try
            {
                // First() throws when no order matches, and the outer catch turns that into
                // ErrorCodigo 999. TaxNumber2 is used only when TaxNumber is blank, and a null
                // CustomerID becomes 1.
                var comprobanteFirmado = f.Select<OrdersLite>().Where(a => a.OrderID == OrderID).Include(a => a.Customers).Take(1).ToList(a => new Cliente
                {
                    CustomerID = a.CustomerID ?? 1,
                    FacturaID = a.FacturaID,
                    ReturnID = a.ReturnID,
                    SubTotal = a.SubTotal,
                    类型 = a.CustomerID == 1 ? 客户类型.VentaAlConsumidorFinal : 客户类型.Pasaporte,
                    Identificacion = string.IsNullOrWhiteSpace(a.Customers.TaxNumber) ? a.Customers.TaxNumber2 : a.Customers.TaxNumber,
                    Razon_social = a.Customers.CompanyName,
                    direccion = string.Format("{0} ,{1},{2},{3},", new object[] { a.Customers.Address, a.Customers.PostalCode, a.Customers.City, a.Customers.Region }),
                    telefono = a.Customers.Phone,
                    correo = a.Customers.email,
                    TaxType = a.TaxType == null ? 2 : Convert.ToInt32(a.TaxType),
                    OrderDate = a.OrderDate
                }).First();

                // Only the date part is compared, so the time of sale does not shift the window.
                var sd = comprobanteFirmado.OrderDate.Date;

                // 129600 minutes is 90 days. An order dated 1 January in a non-leap year passes
                // through 1 April and is rejected from 2 April on.
                if (sd.AddMinutes(129600) < DateTime.Today)
                {
                    //验证发票时间超过90天， 厄瓜多尔 单据日期超出退货时间范围 [90天]
                    return new EcuadorEInvoiceRespone { ErrorCodigo = 1, ErrorDescripcion2 = "La fecha de emisión está fuera del rango de tolerancia [90 días]! 单据日期超出退货时间范围 [90天]!" };
                }

                // Customer 1 is sent as the anonymous final consumer with fixed placeholder data,
                // whatever its stored record holds, and the invoice is flagged as a ticket.
                if (comprobanteFirmado.CustomerID == 1)
                {
                    comprobanteFirmado.类型 = 客户类型.VentaAlConsumidorFinal;
                    comprobanteFirmado.Identificacion = "9999999999999";
                    comprobanteFirmado.Razon_social = "CONSUMIDOR FINAL";
                    comprobanteFirmado.direccion = "N/A";
                    comprobanteFirmado.telefono = "N/A";
                    comprobanteFirmado.correo = "N/A";

                    e_invoice.IsTicket = true;
                }
                else
                {
                    // A 13-character identification is sent as RUC. Any other non-anonymous
                    // customer keeps the Pasaporte type set in the projection.
                    if (comprobanteFirmado.Identificacion?.Length == 13)
                    {
                        comprobanteFirmado.类型 = 客户类型.RUC; //保持顾客真实信息
                    }
                }

                // Increments R0 on the first SystemSerialNumber row and takes the updated value,
                // treating null as 0, so the first credit note gets 1. The counter advances on
                // every call that reaches here.
                comprobanteFirmado.ReturnID = f.Select<SystemSerialNumber>().Take(1).ToUpdate().Set(a => a.R0 == (a.R0 == null ? 0 : a.R0) + 1).ExecuteUpdated().First().R0;

                // The order's ReturnID is written only when it is still 0 or null, while the
                // request below always uses the newly drawn number.
                f.Update<OrdersLite>().Set(a => a.ReturnID, comprobanteFirmado.ReturnID).Where(a => a.OrderID == OrderID && (a.ReturnID == 0 || a.ReturnID == null)).ExecuteAffrows();

                var tax = comprobanteFirmado.TaxType == 计税方式_销售经营历程.未税.ToInt64()
                    || comprobanteFirmado.TaxType == 计税方式_销售经营历程.Iva0.ToInt64()
                    || comprobanteFirmado.TaxType == 计税方式_销售经营历程.未税或者Iva0.ToInt64();

                var detalles = new List<EcuadorInvoiceProduct>();
                var productos = f.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList(a => new { a.BarCode, a.Quantity, a.ProductName, a.UnitPrice, a.PriceBase, a.Discount, a.Tax });
                productos.ForEach(a => detalles.Add(new EcuadorInvoiceProduct { Codigo = a.BarCode, Cantidad = a.Quantity, 详细 = a.ProductName, Precio = a.UnitPrice, Discount = a.Discount }));

                Ultis.Log("发票退货单".Red().Bright());

                var comprobanteFirmado2 = new EcuadorInvoice()
                {
                    Api_key = EcuadorApiKey ?? "API_KEY_PLACEHOLDER",
                    收据类型 = 收据类型代码.NotaDeCredito,
                    Emisor = new Emisor { FacturaID = comprobanteFirmado.ReturnID ?? 0, OrderDate = comprobanteFirmado.OrderDate },
                    Comprador = comprobanteFirmado,
                    Items = detalles,
                    Documento_modificado = new Documento_Modi
                    {
                        Codigo_documento_sustento = "01",
                        Numero_documento_sustento = (f.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.EInvoiceNumber) ?? "").Replace("-", ""),
                        OrderDate = DateTime.Now,
                        Motivo="ANULACION DE FACTURAS / QUITAMOS UN PRODUCTO",
                        Anula_comprobante = "SI",
                    }
                };

                try
                {
                    //保存部分数据给邮件和pdf使用

                    e_invoice.CustomerName = comprobanteFirmado.Razon_social;

                    e_invoice.RequestEcuador = comprobanteFirmado2;

                    // The row is inserted before the request is sent, so the inner catch has an ID
                    // to attach an error to.
                    var id = f.Insert<E_Invoice>().AppendData(e_invoice).ExecuteIdentity();

                    e_invoice.ID = (int)id;

                    // Two serializer settings are used: the setting output is sent, and the
                    // setting2 output is only logged.
                    var requestBody = JsonConvert.SerializeObject(comprobanteFirmado2, setting);

                    var requestBody2 = JsonConvert.SerializeObject(comprobanteFirmado2, setting2);
                    Ultis.Log(requestBody2.Green());

                    var jsonStr = await EcuadorEInvoiceCredito(requestBody);

                    var aaa2 = JsonConvert.DeserializeObject<EcuadorEInvoiceRespone>(jsonStr);

                    // When the response carries errors, ErrorDescripcion2 is replaced by the order
                    // ID so the caller can tell which order failed.
                    if(aaa2?.errors!=null)
                    {
                        aaa2.ErrorDescripcion2 = string.Format("OrderID:{0}",OrderID); 
                    }

                    var aaa3 = JsonConvert.SerializeObject(aaa2, Newtonsoft.Json.Formatting.Indented);
                    Ultis.Log(aaa3.Orange());

                    if (aaa2 != null)
                    {
                        // The credit-note number pads ReturnID to nine digits, so ReturnID 42
                        // gives 001-002-000000042.
                        aaa2.COMPROBANTE = "001-002-" + comprobanteFirmado.ReturnID?.ToString("D9");
                        aaa2.NOMBRE = CompanyName;
                        aaa2.RUC = RUC;
                        aaa2.Fecha = comprobanteFirmado2.Emisor.OrderDate.ToString("yyyyMMdd");
                    }

                    //保存部分数据给邮件和pdf使用

                    e_invoice.ResponseEcuador = aaa2;
                    e_invoice.serie = "Credito";
                    e_invoice.numero = aaa2.COMPROBANTE;
                    e_invoice.UUID = aaa2.claveacceso;
                    e_invoice.Error = aaa2.ErrorDescripcion;

                    // Stores the response, number, access key and error text on the row inserted
                    // above.
                    f.Update<E_Invoice>().SetSource(e_invoice).ExecuteAffrows();

                    // The order note is prefixed with "Credito." so it reads as a credit-note
                    // result.
                    f.Update<OrdersLite>().Set(a => a.EInvoiceUUID, e_invoice.UUID).
                    Set(a => a.EInvoiceNumber, e_invoice.numero??"").
                    Set(a => a.EInvoiceNote, "Credito."+ aaa2.ErrorDescripcion).Where(a => a.OrderID == OrderID).ExecuteAffrows();

                    // A nonzero code throws only after the response is stored. The inner catch
                    // then overwrites Error and EInvoiceNote with the message and returns
                    // ErrorCodigo 1.
                    if (aaa2.ErrorCodigo != 0)
                    {
                        throw new Exception(aaa2.ErrorDescripcion);
                    }

                    using (var o = ColoredTextRegion.Create(s => s.Orange().Bright()))
                    {
                        Ultis.Log("发票:");
                        Ultis.Log("     Clave acceso: " + aaa2.claveacceso + " ");
                    }

                    _log.sale(OrderID, pcNameAndUid + " Ecuador电子发票退货单 ：" + aaa2.claveacceso, 9999, SysLog类型.Ecuador, "EcuadorEInvoice退货单");
                    _log.sale(OrderID, $"    ID: {aaa2.id_comprobante} ", 9999, SysLog类型.Ecuador, "EcuadorEInvoice退货单");

                    return aaa2;
                }
                catch (Exception ex)
                {
                    // This catch covers failures from saving the request onward, so the already
                    // inserted row and the order both receive the message.
                    f.Update<E_Invoice>().Set(a => a.Error == ex.Message).Where(a => a.ID == e_invoice.ID).ExecuteAffrows();

                    f.Update<OrdersLite>().Set(a => a.EInvoiceNote == ex.Message).Where(a => a.OrderID == OrderID).ExecuteAffrows();

                    _log.sale(OrderID, pcNameAndUid + " Ecuador电子发票退货单错误 ：" + ex.Message, 9999, SysLog类型.Ecuador, "EcuadorEInvoice退货单");

                    return new EcuadorEInvoiceRespone { ErrorCodigo = 1, ErrorDescripcion2 = ex.Message };
                }
            }
            catch (Exception ex)
            {
                // This catch covers failures before the request is built, such as a missing order
                // or a failed counter update. Nothing is written to the database here, and the
                // message is cut to 100 characters and prefixed with the order ID.
                var s = ex.Message;
                if (s.Length > 100) s = s.Substring(0, 100);
                s = string.Format("OrderID:{0}, {1}", OrderID, s);

                Ultis.Log(s.Red());

                return new EcuadorEInvoiceRespone { ErrorCodigo = 999, ErrorDescripcion2 = s };

            }

        }
    }


}
