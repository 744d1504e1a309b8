/*
 * Builds an Ecuador electronic invoice for one order, submits it, and records the outcome on both
 * the order row and an E_Invoice row. Return电子发票登记Ecuador loads the order and its customer. It
 * rejects or reroutes cases it does not send: no invoice number, returns, final-consumer totals
 * over 200 and negative lines. It then turns the order details into invoice lines, with discounts
 * only for tax-free types. The request is saved before 发票登记_Ecuador is called, and the response,
 * access key and number are stored afterwards. Caught exceptions are logged and returned as
 * ErrorCodigo 1 rather than thrown; rejections return their own codes.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI.EcuadorEInvoice;
using BootstrapBlazor.Components;
using FreeSql;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Threading.Tasks;
using System.Web;
using Path = System.IO.Path;
using GalaSoft.MvvmLight;

namespace DORVOLIO.Services
{
    public partial class ReportService: ServiceCollectionExtension.ITransientDependency
    {

        #region 欧盟订单-电子发票登记

        /// <summary>
        /// 欧盟订单-电子发票 
        /// </summary>
        /// <param name="OrderID">接口发起方的订单ID</param>
        /// <returns></returns>
        public async Task<EcuadorEInvoiceRespone> Return电子发票登记Ecuador(int OrderID)
        {
            try
            {
                // When no 多点数据选定 is chosen, the shared _state.fsql connection is used; otherwise
                // _connector.ib连接数据 supplies one for that selection. Every read and write below
                // goes through it.
                var oFSQL = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

                // Starts with only the order ID. Customer name, request, response, number and
                // error are filled in later, and IsTicket is set only for customer 1.
                var e_Invoice = new DORVOLIO.Models.Entity.E_Invoice()
                {
                    OrderID = OrderID,
                };

                // A null key for the configured EInvoiceCode ends the call here, before the order
                // row is touched.
                var oDemoKey = ReportService.GetEcuadorDemoKey(_公共.appSetting.EcuadorEInvoiceCode);

                if (oDemoKey == null)
                {
                    return new EcuadorEInvoiceRespone()
                    {
                        ErrorCodigo = 1,
                        ErrorDescripcion2 = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!"
                    };
                }



                // EInvoiceUUID is set to "0" before any check. Each early rejection below puts it
                // back to null, and a submission replaces it with the returned access key.
                oFSQL.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();


                // Loads the order with its customer into the buyer model. A missing CustomerID
                // becomes 1, a blank TaxNumber falls back to TaxNumber2, and a null TaxType
                // becomes 2. First throws when no order matches, and the outer catch turns that
                // into error code 1.
                var oAlbaranes = oFSQL.Select<DORVOLIO.Models.Entity.OrdersLite>().Where(a => a.OrderID == OrderID).Include(a => a.Customers).Take(1).ToList(a => new DORVOLIO.TicketBAI.EcuadorEInvoice.Cliente
                {
                    CustomerID = a.CustomerID ?? 1,
                    FacturaID = a.FacturaID,
                    Identificacion = string.IsNullOrWhiteSpace(a.Customers.TaxNumber) ? a.Customers.TaxNumber2 : a.Customers.TaxNumber,
                    Razon_social = a.Customers.CompanyName,
                    direccion = string.Format("{0} ,{1},{2},{3},", new object[] { a.Customers.Address, a.Customers.PostalCode, a.Customers.City, a.Customers.Region }),
                    telefono = a.Customers.Phone,
                    correo = a.Customers.email,
                    SubTotal = a.SubTotal,
                    OrderDate = a.OrderDate,
                    TaxType = (int?)(a.TaxType == default(计税方式_销售经营历程?) ? 2 : Convert.ToInt32(a.TaxType)),
                    类型 = a.CustomerID == 1 ? 客户类型.最终消费者 : 客户类型.其他,
                }).First();





                // An order with FacturaID 0 has no invoice number, so it is answered with -666
                // instead of being sent.
                if (oAlbaranes.FacturaID == 0)
                {
                    oFSQL.Update<OrdersLite>().Set(a => a.EInvoiceUUID, null).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                    return new EcuadorEInvoiceRespone()
                    {
                        ErrorCodigo = -666,
                        ErrorDescripcion2 = $"Es ticket",
                    };
                }


                // A negative subtotal means a return; such orders are not submitted as invoices
                // but go on as a credit note.
                if (oAlbaranes.SubTotal < 0)
                {
                    oFSQL.Update<OrdersLite>().Set(a => a.EInvoiceUUID, null).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                    return await EcuadorEInvoiceCreditNote_SaleReturn(OrderID);
                }

                // Customer 1 is the final consumer. A total over 200, e.g. SubTotal 250, is
                // refused with -2. Otherwise the buyer fields are overwritten with the fixed
                // final-consumer values and the record is flagged as a ticket.
                if (oAlbaranes.CustomerID == 1 && oAlbaranes.SubTotal > 200)
                {
                    oFSQL.Update<OrdersLite>().Set(a => a.EInvoiceUUID, null).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                    return new EcuadorEInvoiceRespone()
                    {
                        ErrorCodigo = -2,
                        ErrorDescripcion2 = $"Los consumidores finales en sus facturas no pueden pasar mas de $200 en el total.  最终消费者在发票上的消费总额不能超过 $200。",
                    };
                }
                else
                 if (oAlbaranes.CustomerID == 1)
                {
                    oAlbaranes.类型 = DORVOLIO.Enums.客户类型.最终消费者;
                    oAlbaranes.Identificacion = "9999999999999";
                    oAlbaranes.Razon_social = "CONSUMIDOR FINAL";
                    oAlbaranes.direccion = "N/A";
                    oAlbaranes.telefono = "N/A";
                    oAlbaranes.correo = "N/A";

                  

                    e_Invoice.IsTicket = true;
                }
                else
                {
                    // Other buyers with an identification shorter than 13 characters, e.g. 10
                    // digits, are typed as Cedula; 13 or more keep the type set while loading.
                    if (oAlbaranes.Identificacion != null && oAlbaranes.Identificacion.Length < 13)
                    {
                        oAlbaranes.类型 = DORVOLIO.Enums.客户类型.Cedula;
                    }
                }

            


                // Only the detail columns needed to build the invoice lines are read.
                var producto = oFSQL.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList(a => new
                {
                    a.BarCode,
                    a.Quantity,
                    a.ProductName,
                    a.UnitPrice,
                    a.PriceBase,
                    a.Discount,
                    a.Tax,
                });

              

                // Any negative line quantity marks a return even when the subtotal is positive.
                // Like the rejections above, this one clears EInvoiceUUID back to null.
                if (producto.Any(a => a.Quantity < 0))
                {
                    oFSQL.Update<OrdersLite>().Set(a => a.EInvoiceUUID, null).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                    return new EcuadorEInvoiceRespone()
                    {
                        ErrorCodigo = -666,
                        ErrorDescripcion2 = $"Es ticket DEVOLUCION [退货单]",
                    };
                }



                // Discounts are worked out only for the three tax-free types. TaxType here is the
                // loaded value, so a null has already become 2.
                var 是否计算折扣 = oAlbaranes.TaxType== ((long)计税方式_销售经营历程.不计税) || oAlbaranes.TaxType == ((long)计税方式_销售经营历程.无税银行) || oAlbaranes.TaxType == ((long)计税方式_销售经营历程.无税消费者);

                var detalles = new List<DORVOLIO.TicketBAI.EcuadorEInvoice.EcuadorInvoiceProduct>();



                producto.ForEach(a =>
                {
                    // The stored rate is a fraction, so 0.12 becomes 12 here.
                    var tax = Math.Round(a.Tax * 100, 0);

                    DORVOLIO.TicketBAI.EcuadorEInvoice.EcuadorInvoiceProduct item = new DORVOLIO.TicketBAI.EcuadorEInvoice.EcuadorInvoiceProduct()
                    {
                        codigoPrincipal = a.BarCode,
                        cantidad = a.Quantity,
                        descripcion = a.ProductName,
                        precioUnitario = a.UnitPrice,
                        fulltipoIva = tax,
                        hasIvasComentarios = false,
                    };

                    #region 计算折扣

                    if (是否计算折扣)
                    {
                        // The discount is the share of UnitPrice above PriceBase: UnitPrice 10 and
                        // PriceBase 8 give 0.2. A null result counts as zero, and a zero or
                        // negative share means no descuento.
                        decimal 每个折扣 = ((a.UnitPrice - a.PriceBase) / a.UnitPrice) ?? decimal.Zero;

                        if (每个折扣 > decimal.Zero)
                        {
                            // With quantity 3 the gross is 30, so descuento is 30 × 0.2 = 6. In
                            // every branch precioUnitario ends as the line total (unit price times
                            // quantity), not the per-unit price.
                            item.descuento = (item.precioUnitario * item.cantidad) * 每个折扣;

                            item.precioUnitario = item.precioUnitario * item.cantidad;
                        }
                        else
                        {
                            item.precioUnitario *= item.cantidad;
                        }
                    }
                    else
                    {
                        item.precioUnitario *= item.cantidad;
                    }

                    #endregion

                    detalles.Add(item);

                });

                DORVOLIO.Ultis.Log("发票登记".Red().Bright());


                // Emisor carries only the invoice number and the order date; the buyer object is
                // passed as loaded and adjusted above.
                var oEcuadorEInvoice = new DORVOLIO.TicketBAI.EcuadorEInvoice.EcuadorInvoice()
                {
                    Api_key = oDemoKey ?? "YOUR_API_KEY",
                    收据类型 = 收据类型代码.invoice,
                    Emisor = new Emisor()
                    {
                        FacturaID = oAlbaranes.FacturaID ?? default,//ID
                        OrderDate = oAlbaranes.OrderDate,//订单日期
                    },
                    Comprador = oAlbaranes,
                    Items = detalles,
                };

                try
                {
                    e_Invoice.CustomerName = oAlbaranes.Razon_social;
                    e_Invoice.RequestEcuador = oEcuadorEInvoice;

                    // The request is saved and its identity kept before the remote call, so the
                    // catch below can write the error onto this same row.
                    var id = oFSQL.Insert(e_Invoice).ExecuteIdentity();
                    e_Invoice.ID = (int)id;


                    var oResul = await 发票登记_Ecuador(oEcuadorEInvoice);


                    if (oResul != null)
                    {
                        // FacturaID is zero-padded to nine digits after a fixed prefix, so 42
                        // gives 001-002-000000042. The order date is written as yyyyMMdd.
                        oResul.COMPROBANTE = $"001-002-{oAlbaranes.FacturaID?.ToString("D9")}";
                        oResul.NOMBRE = CompanyName;//公司名字
                        oResul.RUC = RUC;//税号
                        oResul.Fecha = oEcuadorEInvoice.Emisor.OrderDate.ToString("yyyyMMdd");//订单日期
                    }


                    e_Invoice.ResponseEcuador = oResul;
                    e_Invoice.numero = oResul.COMPROBANTE;
                    e_Invoice.UUID = oResul.claveacceso;
                    e_Invoice.Error = oResul.ErrorDescripcion;
                    oFSQL.Update<E_Invoice>().SetSource(e_Invoice).ExecuteAffrows();

                    // The order gets the access key, number and note even when the response
                    // carries an error, because the ErrorCodigo check comes after this update.
                    oFSQL.Update<OrdersLite>().Set(a => a.EInvoiceUUID, e_Invoice.UUID).Set(a => a.EInvoiceNumber, e_Invoice.numero ?? "").Set(a => a.EInvoiceNote, oResul.ErrorDescripcion).Where(a => a.OrderID == OrderID).ExecuteAffrows();



                    // A nonzero code becomes an exception. The catch below then records its
                    // message on both rows and returns code 1 instead of the response.
                    if (oResul.ErrorCodigo != 0)
                    {
                        throw new Exception(oResul.ErrorDescripcion);
                    }

                    using (var colored = ColoredTextRegion.Create(a => a.Orange().Bright()))
                    {
                        DORVOLIO.Ultis.Log($"发票:");
                        DORVOLIO.Ultis.Log($"     Clave acceso: {oResul.claveacceso} ");
                    }

                    // Two sale-log entries under 9999 record the access key and the document id of
                    // a successful submission.
                    _log.sale(
                    OrderID,
                    $"{pcNameAndUid} Ecuador电子发票 ：{oResul.claveacceso}",
                    9999,
                    DORVOLIO.Enums.SysLog类型.导出等操作,
                    "导出EcuadorEInvoice");


                    _log.sale(
                    OrderID,
                    $"    ID: {oResul.id_comprobante} ",
                    9999,
                    DORVOLIO.Enums.SysLog类型.导出等操作,
                    "导出EcuadorEInvoice");

                    return oResul;
                }
                catch (Exception ex)
                {
                    // Overwrites the Error and EInvoiceNote stored above with the exception
                    // message. The order's EInvoiceUUID keeps whatever was already written.
                    oFSQL.Update<E_Invoice>().Set(a => a.Error == ex.Message).Where(a => a.ID == e_Invoice.ID).ExecuteAffrows();

                    oFSQL.Update<OrdersLite>().Set(a => a.EInvoiceNote == ex.Message).Where(a => a.OrderID == OrderID).ExecuteAffrows();

                    _log.sale(
                    OrderID,
                    $"{pcNameAndUid} Ecuador电子发票错误 ：{ex.Message}",
                    9999,
                    DORVOLIO.Enums.SysLog类型.导出等操作,
                    "导出EcuadorEInvoice");

                    return new EcuadorEInvoiceRespone()
                    {
                        ErrorCodigo = 1,
                        ErrorDescripcion2 = ex.Message,
                    };
                }
            }
            catch (Exception ex)
            {
                // Failures outside the submission, such as a missing order, are logged and
                // returned as code 1 without writing any E_Invoice row. The order's EInvoiceUUID
                // may be left at "0".
                _log.sale(
                OrderID,
                $"{pcNameAndUid} Ecuador电子发票错误 ：{ex.Message}",
                9999,
                DORVOLIO.Enums.SysLog类型.导出等操作,
                "导出EcuadorEInvoice");

                return new EcuadorEInvoiceRespone()
                {
                    ErrorCodigo = 1,
                    ErrorDescripcion2 = ex.Message,
                };
            }
        }
        #endregion

    }
}
