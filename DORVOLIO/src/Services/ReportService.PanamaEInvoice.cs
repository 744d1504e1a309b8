/*
 * Builds a Panama electronic invoice for one order, sends it through the web service client and
 * records the outcome. The order header, its customer and its detail rows are read and mapped into
 * a DocumentoElectronico. The request is stored in a new E_Invoice row before it is sent. After
 * the call, that same row is updated with the response, and the order gets the QR value and any
 * error note. Every failure, including a non-200 reply, ends in the catch block, which logs it and
 * returns ErrorCodigo 1 with the exception message.
 */
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI.PanamaModels;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TfhkaPaWebService;

namespace DORVOLIO.Services
{
    public partial class ReportService
    {
        /// <summary>
        /// pcNameAndUid is used only as a prefix in the sale log texts.
        /// </summary>
        public async Task<PanamaEInvoiceRespone> EInvoicePanama(int OrderID, string pcNameAndUid = null, string CompanyName = "physician", string RUC = "15511")
        {
            try
            {
                E_Invoice invoice = new E_Invoice() { OrderID = OrderID };

                var code = _公共.appSetting.PanamaEInvoiceCode;
                // Only a null setting stops here, before any database access; an empty string
                // passes.
                if (code is null)
                    return new PanamaEInvoiceRespone() { ErrorCodigo = 1, ErrorDescripcion = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!" };

                // When 多点数据选定 is null the shared _state.fsql is used; otherwise a connection from
                // _connector.ib连接数据 is used. Every later read and write goes through this
                // instance.
                var fsql = 多点数据选定 is null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
                // EInvoiceUUID is reset to "0" before anything is sent. The final update writes it
                // only when a non-blank QR comes back, so on failure it stays "0".
                var uu = fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();

                TfhkaPaWebService.DocumentoElectronico factura = new TfhkaPaWebService.DocumentoElectronico() { codigoSucursalEmisor = "0000", tipoSucursal = "1" };

                // If no order matches, First yields null and the next dereference throws, which
                // ends in the catch block.
                var orderDto = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).Include(a => a.Customers).First();

                TfhkaPaWebService.DatosFactura dc = new DatosFactura();

                // The offset suffix is fixed text in the format string and is not derived from the
                // DateTime.
                var fd = orderDto.OrderDate.ToString("yyyy-MM-ddTHH:mm:ss-05:00");
                var datosTransaccion
                = new TfhkaPaWebService.datosTransaccion
                {
                    tipoEmision = "01",
                    Tipo = orderDto.SubTotal < 0 ? TfhkaPaWebService.datosTransaccion.TipoDocumento.NotaDebito : TfhkaPaWebService.datosTransaccion.TipoDocumento.FacturaOperacionVenta,
                    numeroDocumentoFiscal = orderDto.FacturaID.ToString(),
                    puntoFacturacionFiscal = "001",
                    fechaEmision = fd,
                    cliente = new TfhkaPaWebService.Cliente()
                };

                // For CustomerID 1 the empty Cliente from the initializer is sent unchanged.
                if (orderDto.CustomerID != 1)
                {
                    // Customer types that are not listed fall back to "02".
                    var clientetipo = orderDto.Customers.CustomerType switch
                    {
                        enum客户类型2.个人 => "02",
                        enum客户类型2.Gubernamental => "01",
                        enum客户类型2.Extranjero => "03",
                        enum客户类型2.Especial => "04",
                        _ => "02"
                    };
                    // pais keeps Country only when it is non-blank and exactly two characters
                    // long; anything else becomes "PA". For example, "US" stays "US", while "PAN"
                    // or "P" becomes "PA".
                    datosTransaccion.cliente = new TfhkaPaWebService.Cliente()
                    {
                        tipoClienteFE = clientetipo,
                        tipoContribuyente = 2,
                        numeroRUC = string.IsNullOrWhiteSpace(orderDto.Customers.TaxNumber) ? null : orderDto.Customers.TaxNumber?.Trim(),
                        digitoVerificadorRUC = string.IsNullOrWhiteSpace(orderDto.Customers.TaxNumber2) ? null : orderDto.Customers.TaxNumber2?.Trim(),
                        razonSocial = orderDto.Customers.CompanyName ?? "FE general",
                        direccion = orderDto.Customers.Address,
                        codigoUbicacion = string.IsNullOrWhiteSpace(orderDto.Customers.AddressNumber) ? "1-2-3" : orderDto.Customers.AddressNumber,
                        corregimiento = orderDto.Customers.City,
                        distrito = orderDto.Customers.City,
                        provincia = orderDto.Customers.Region,
                        telefono1 = orderDto.Customers.Phone,
                        correoElectronico1 = orderDto.Customers.email,
                        pais = (string.IsNullOrWhiteSpace(orderDto.Customers.Country) ? null : (orderDto.Customers.Country?.Length > 2 ? null : (orderDto.Customers.Country?.Length < 2 ? null : orderDto.Customers.Country?.Substring(0, 2))))
                        ?? "PA"
                    };

                    var numeroRUC = datosTransaccion.cliente.numeroRUC ?? "";
                    // When no separate check digit is stored, the tax number is split at its first
                    // "dv", in any case. For example, "8-123-456 DV 12" gives numeroRUC
                    // "8-123-456" and digitoVerificadorRUC "12".
                    if (string.IsNullOrWhiteSpace(datosTransaccion.cliente.digitoVerificadorRUC))
                    {
                        if (!string.IsNullOrWhiteSpace(numeroRUC))
                        {
                            if (numeroRUC.ToLower().Contains("dv"))
                            {
                                datosTransaccion.cliente.digitoVerificadorRUC = numeroRUC.Substring(numeroRUC.ToLower().IndexOf("dv") + 2).Trim();
                                datosTransaccion.cliente.numeroRUC = numeroRUC.Substring(0, numeroRUC.ToLower().IndexOf("dv")).Trim();
                            }
                        }
                    }

                    // This switch overrides parts of the initializer. 个人 changes tipoContribuyente
                    // from 2 to 1, Gubernamental keeps 2, and Extranjero keeps everything as
                    // mapped.
                    var 客户类型2 = orderDto.Customers.CustomerType;
                    switch (客户类型2)
                    {
                        case enum客户类型2.个人:
                            datosTransaccion.cliente.tipoClienteFE = "02";
                            datosTransaccion.cliente.tipoContribuyente = 1;
                            break;
                        case enum客户类型2.Gubernamental:
                            datosTransaccion.cliente.tipoContribuyente = 2;
                            break;
                        case enum客户类型2.Extranjero:
                            break;
                        case enum客户类型2.Especial:
                            // Especial clears the domestic address and tax fields and sends the
                            // customer as foreign instead.
                            datosTransaccion.cliente.tipoContribuyente = null;
                            datosTransaccion.cliente.digitoVerificadorRUC = null;
                            datosTransaccion.cliente.direccion = null;
                            datosTransaccion.cliente.codigoUbicacion = null;
                            datosTransaccion.cliente.corregimiento = null;
                            datosTransaccion.cliente.distrito = null;
                            datosTransaccion.cliente.provincia = null;
                            datosTransaccion.cliente.numeroRUC = null;
                            datosTransaccion.cliente.razonSocial = orderDto.Customers.CompanyName ?? "Cliente Extranjero";
                            datosTransaccion.cliente.tipoIdentificacion = "01";
                            // TaxNumber is preferred and TaxNumber2 is used only when TaxNumber is
                            // blank. The customer's Country moves to paisExtranjero while pais is
                            // forced to "PA".
                            datosTransaccion.cliente.nroIdentificacionExtranjero = string.IsNullOrWhiteSpace(orderDto.Customers.TaxNumber) ? orderDto.Customers.TaxNumber2 : orderDto.Customers.TaxNumber;
                            datosTransaccion.cliente.paisExtranjero = orderDto.Customers.Country;
                            datosTransaccion.cliente.pais = "PA";
                            break;
                    }
                }


                // Null PriceBase, TaxC and PriceIncTax become 0. codigoCPBS comes from the related
                // product's ProductName2.
                var ods = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList(a => new
                {
                    a.BarCode,
                    a.Quantity,
                    a.ProductName,
                    a.UnitPrice,
                    PriceBase = a.PriceBase ?? 0,
                    a.Discount,
                    DiscountedPrice = a.UnitPrice * Convert.ToDecimal(a.Discount) / 100,
                    a.Tax,
                    TaxC = a.TaxC ?? 0,
                    PriceIncTax = a.PriceIncTax ?? 0,
                    codigoCPBS = a.ProductsLites.ProductName2
                });

                factura.listaItems = new TfhkaPaWebService.listaItems();

                ods.ForEach(item =>
                {
                    // precioItem and valorTotal both equal UnitPrice × Quantity plus TaxC. For
                    // example, 2 × 5.00 + 0.70 gives "10.70". tasaITBMS is "00" only when Tax is
                    // zero.
                    factura.listaItems.Add(new TfhkaPaWebService.Item()
                    {
                        descripcion = item.ProductName,
                        codigoCPBS = item.codigoCPBS,
                        codigoGTIN = item.BarCode,
                        cantidad = item.Quantity.ToString(),
                        precioUnitario = item.UnitPrice.ToString("0.00"),
                        precioUnitarioDescuento = item.PriceBase.ToString("0.00"),
                        precioItem = ((item.UnitPrice * item.Quantity + Convert.ToDecimal(item.TaxC))).ToString("0.00"),
                        valorTotal = ((item.UnitPrice * item.Quantity + Convert.ToDecimal(item.TaxC))).ToString("0.00"),
                        cantGTINCom = "1",
                        unidadMedida = "und",
                        tasaITBMS = item.Tax == 0 ? "00" : "01"
                    });

                });

                // Totals are taken from the order header, not summed from the items. totalITBMS
                // and totalMontoGravado both carry TaxC, and a single FormaPago covers the whole
                // SubTotal. For example, a SubTotal of -12.5 is sent as "12.50".
                var totalesSubTotales = new TfhkaPaWebService.totalesSubTotales()
                {
                    totalPrecioNeto = Math.Abs(orderDto.PriceBase.GetValueOrDefault()).ToString("0.00"),
                    totalITBMS = Math.Abs(orderDto.TaxC.GetValueOrDefault()).ToString("0.00"),
                    totalMontoGravado = Math.Abs(orderDto.TaxC.GetValueOrDefault()).ToString("0.00"),
                    totalFactura = Math.Abs(orderDto.SubTotal).ToString("0.00"),
                    totalValorRecibido = Math.Abs(orderDto.SubTotal).ToString("0.00"),

                    nroItems = factura.listaItems.Count,
                    totalTodosItems = Math.Abs(orderDto.SubTotal).ToString("0.00"),

                    listaFormaPago = new TfhkaPaWebService.listaFormaPago()
                    {
                        new TfhkaPaWebService.FormaPago(){valorCuotaPagada=Math.Abs(orderDto.SubTotal).ToString("0.00")}
                    }
                };

                factura.totalesSubTotales = totalesSubTotales;
                factura.datosTransaccion = datosTransaccion;



                // invoice0 refers to the same object as invoice, so the request is stored on the
                // E_Invoice created at the start.
                E_Invoice invoice0 = invoice;
                invoice0.RequestPanama = factura;
                
                // The row is inserted before sending so the request is kept even if the call
                // fails. The returned identity is assigned to ID so the later SetSource update
                // targets this row.
                var inv = fsql.Insert<E_Invoice>().AppendData(invoice0).ExecuteIdentity();
                invoice0.ID = inv.ToInt();


                TfhkaPaWebService.ServiceClient client = this.GetWebserviceClient();
                TfhkaPaWebService.EnviarResponse response1 = new TfhkaPaWebService.EnviarResponse();
                // The company token and password are derived from the app settings through
                // GetTokenEmpresa and GetPanamaEInvoiceTokenPassword.
                response1 = await client.EnviarAsync(
                    GetTokenEmpresa(_公共.appSetting.PanamaEInvoiceCode),
                    GetPanamaEInvoiceTokenPassword(_公共.appSetting.PanamaEInvoiceTokenPassword),
                    factura);

                // ErrorCodigo starts at 1 and becomes 0 only on a 200 reply. ResponsePanama holds
                // this same object, so the stored response carries whichever code is set below.
                var orderModel = new PanamaEInvoiceRespone()
                {
                    ErrorCodigo = 1,
                    data = response1

                };

                invoice0.ResponsePanama = orderModel;
                invoice0.Url = response1.qr ?? "";

                if (response1.codigo == 200)
                {
                    orderModel.ErrorCodigo = 0;
                    DORVOLIO.Ultis.Log($"二维码: {response1.qr}");
                }
                else
                {
                    orderModel.ErrorCodigo = 1;
                    // The error combines resultado, mensaje, codigo and the text from 响应代码 for
                    // that code.
                    invoice0.Error = $"{response1.resultado}: {response1.mensaje} ({response1.codigo}) {响应代码(response1.codigo)}";
                    DORVOLIO.Ultis.Log(invoice0.Error);
                }

                // The QR value is cut to at most 450 characters for EInvoiceUUID and 100 for
                // EInvoiceNumber. For example, a 300-character qr is kept whole in uuid, but only
                // its first 100 characters go into numeros.
                var uuid = invoice0.Url?.Length > 450 ? invoice0.Url.Substring(0, 450) : invoice0.Url;
                var numeros = invoice0.Url?.Length > 100 ? invoice0.Url.Substring(0, 100) : invoice0.Url;

                var xx = fsql.Update<E_Invoice>();
                // SetSource updates the row matched by the ID set after the insert, saving the
                // response, Url and Error.
                xx.SetSource(invoice0).ExecuteAffrows();

                // EInvoiceUUID and EInvoiceNumber change only when a QR came back, while
                // EInvoiceNote is written in both cases.
                var dsu = fsql
                    .Update<OrdersLite>()
                    .SetIf(!string.IsNullOrWhiteSpace(invoice0.Url), a => a.EInvoiceUUID, uuid)
                    .SetIf(!string.IsNullOrWhiteSpace(invoice0.Url), a => a.EInvoiceNumber, numeros)
                    .Set(a => a.EInvoiceNote, invoice0.Error)
                    .Where(a => a.OrderID == OrderID).ExecuteAffrows();

                if (response1.codigo != 200)
                {
                    // The throw comes after both updates so the stored record and the note
                    // persist. The catch block then returns only the message, without the response
                    // data.
                    throw new Exception(invoice0.Error);
                }

                this._log.sale(OrderID, $"{pcNameAndUid} Panama电子发票 Qr ：{invoice0.Url}"
                   , 9999, SysLog类型.修改资料, "导出PanamaEInvoice");

                return orderModel;
            }
            catch (Exception e)
            {
                // Every exception is logged against the order and returned as ErrorCodigo 1 with
                // its message as ErrorDescripcion.
                _log.sale(OrderID, $"{pcNameAndUid} Panama电子发票错误 ：{e.Message}", 9999, SysLog类型.修改资料, "导出PanamaEInvoice");
                return new PanamaEInvoiceRespone() { ErrorCodigo = 1, ErrorDescripcion = e.Message };
            }
        }

    }
}
