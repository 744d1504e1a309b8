/*
 * Builds a Panama electronic invoice from one stored order and its lines, sends it to the
 * TfhkaPaWebService client, and writes the outcome back to the database. The order row is loaded
 * with its customer and mapped to transaction, client, item and total sections of a
 * DocumentoElectronico. That request is first saved as an E_Invoice row, then sent, and the same
 * row is updated with the response, QR link and any error. The order's e-invoice columns are
 * updated afterwards, and each failure is caught, logged with the caller's PC tag and returned as
 * ErrorCodigo 1.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI.PanamaModels;
using static DORVOLIO.Services.ServiceCollectionExtension;
using TfhkaPaWebService;

namespace DORVOLIO.Services
{
    public partial class ReportService : ITransientDependency
    {
        #region 导出Panama电子发票 ExportPanamaEInvoice

        /// <summary>
        /// 导出Panama电子发票 
        /// </summary>
        /// <param name="OrderID">主键</param>
        /// <param name="pcNameAndUid">日志用的PC名称和UID</param>
        /// <param name="CompanyName">公司名称</param>
        /// <param name="RUC">公司RUC号</param>
        /// <returns></returns>
        public async Task<PanamaEInvoiceRespone> ExportPanamaEInvoice(int OrderID, string pcNameAndUid, string CompanyName = "EXAMPLE TRADING LTD", string RUC = "000000000-0-0000 DV00")
        {
            try
            {
                // Holds the request, response, URL and error for this attempt; it is inserted
                // before sending and updated afterwards, so a record exists even when the call
                // fails.
                E_Invoice invoice = new E_Invoice { OrderID = OrderID };

                // Only a null subscription code stops the export here; an empty string passes on
                // to the token helper.
                if (_公共.appSetting.PanamaEInvoiceCode == null)
                {
                    return new PanamaEInvoiceRespone { ErrorCodigo = 1, ErrorDescripcion = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!" };
                }

                // Uses the shared default connection unless 多点数据选定 names another data point, in
                // which case that connection is opened and used for every read and write below.
                IFreeSql SelDB = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

                // Marks the order with "0" before anything else; the final update writes a new
                // value only when a QR URL comes back, so a failed export leaves "0" in place.
                SelDB.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();


                var factura = new DocumentoElectronico()
                {
                    codigoSucursalEmisor = "0000",//通过api方式开通生成的固定 0000
                    tipoSucursal = "1",//1：为CasaMatriz（默认）  2 ： Sucursal
                    
                };
                // Includes Customers because the client mapping below reads many customer fields.
                var orderDto = SelDB.Select<OrdersLite>().Where(a => a.OrderID == OrderID).Include(a => a.Customers).First();

                // The format string writes the offset as fixed text, so an order at 2023-10-28
                // 12:36:56 becomes "2023-10-28T12:36:56-05:00" whatever the DateTime kind is.
                string fechaEmision = orderDto.OrderDate.ToString("yyyy-MM-ddTHH:mm:ss-05:00");

                //dto.datosTransaccion
                TfhkaPaWebService.datosTransaccion datosTransaccion = new TfhkaPaWebService.datosTransaccion()
                {
                    tipoEmision = "01",
                    Tipo = orderDto.SubTotal < 0 ? TfhkaPaWebService.datosTransaccion.TipoDocumento.Item9 : TfhkaPaWebService.datosTransaccion.TipoDocumento.Item1,
                    numeroDocumentoFiscal = orderDto.FacturaID.ToString(),
                    puntoFacturacionFiscal = "001",
                    // 基本格式为：YYYY-MM-DDThh:mm:ssTZD  
                    //+-----------------------------------------+------------------------------+  
                    //|                 YYYY                    | 年份                           |  
                    //+-----------------------------------------+------------------------------+  
                    //|                  MM                     | 月份（01-12）                   |  
                    //+-----------------------------------------+------------------------------+  
                    //|                  DD                     | 月份中的某一天（01-31）         |  
                    //+-----------------------------------------+------------------------------+  
                    //|                  hh                     | 小时（00-23）                   |  
                    //+-----------------------------------------+------------------------------+  
                    //|                  ss                     | 秒（00-59）                    |  
                    //+-----------------------------------------+------------------------------+  
                    //|                  TZD                    | N/A                          |  
                    //+-----------------------------------------+------------------------------+  
                    //Z                                            -05:00 默认为:-05:00
                    fechaEmision = fechaEmision,//"2023-10-28T12:36:56-05:00",

                    cliente = new Cliente()
                };

                // When CustomerID is 1, the transaction keeps the empty Cliente created above and
                // none of the customer mapping runs.
                if (orderDto.CustomerID != 1)
                {


                    string cliente_tipo = null;
                    // Maps the customer type to the tipoClienteFE code; unknown types fall back to
                    // "02", the same code Natural gets.
                    switch (orderDto.Customers.CustomerType)
                    {
                        case enum客户类型2.Contribuyente: cliente_tipo = "01"; break;
                        case enum客户类型2.Natural: cliente_tipo = "02"; break;
                        case enum客户类型2.Extend: cliente_tipo = "03"; break;
                        case enum客户类型2.Juridico: cliente_tipo = "04"; break;
                        default: cliente_tipo = "02"; break;
                    }

                    // Only a two-character Country is kept as pais, so "CO" passes and "COL" or an
                    // empty value becomes "PA"; blank tax numbers are sent as null, not as empty
                    // strings.
                    datosTransaccion.cliente = new Cliente()
                    {
                        tipoClienteFE = cliente_tipo,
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
                        pais = !string.IsNullOrWhiteSpace(orderDto.Customers.Country) && orderDto.Customers.Country?.Length <= 2 && orderDto.Customers.Country?.Length >= 2 ? orderDto.Customers.Country?.Substring(0, 2) : "PA"
                    };
                    var ruc = datosTransaccion.cliente.numeroRUC ?? "";
                    // Splits a combined RUC when no separate check digit is stored: "123-45-678 DV
                    // 9" gives numeroRUC "123-45-678" and digitoVerificadorRUC "9", both trimmed.
                    if (string.IsNullOrWhiteSpace(datosTransaccion.cliente.digitoVerificadorRUC) && !string.IsNullOrWhiteSpace(ruc) && ruc.ToLower().Contains("dv"))
                    {
                        datosTransaccion.cliente.digitoVerificadorRUC = ruc.Substring(ruc.ToLower().IndexOf("dv") + 2).Trim();
                        datosTransaccion.cliente.numeroRUC = ruc.Substring(0, ruc.ToLower().IndexOf("dv")).Trim();
                    }
                    var customerType = orderDto.Customers.CustomerType;
                    // Adjusts the client after the first mapping: Natural gets tipoContribuyente
                    // 1, Contribuyente keeps 2, and Extend stays as mapped.
                    switch (customerType)
                    {
                        case enum客户类型2.Natural:
                            datosTransaccion.cliente.tipoClienteFE = "02";
                            datosTransaccion.cliente.tipoContribuyente = 1;
                            break;
                        case enum客户类型2.Contribuyente:
                            datosTransaccion.cliente.tipoContribuyente = 2;
                            break;
                        case enum客户类型2.Extend: //跳过份和地点
                            break;
                        case enum客户类型2.Juridico:
                            // For Juridico, all domestic RUC and location fields are cleared, and
                            // the customer is identified by passport type "01" and a foreign
                            // number instead.
                            datosTransaccion.cliente.tipoContribuyente = null;
                            datosTransaccion.cliente.digitoVerificadorRUC = null;
                            datosTransaccion.cliente.direccion = null;
                            datosTransaccion.cliente.codigoUbicacion = null;
                            datosTransaccion.cliente.corregimiento = null;
                            datosTransaccion.cliente.distrito = null;
                            datosTransaccion.cliente.provincia = null;
                            datosTransaccion.cliente.numeroRUC = null;

                            datosTransaccion.cliente.razonSocial = orderDto.Customers.CompanyName ?? "Cliente Extranjero";
                            datosTransaccion.cliente.tipoIdentificacion = "01";//不为空: 01- Pasaporte  02-Identificación
                            // Uses TaxNumber as the foreign ID and falls back to TaxNumber2 only
                            // when TaxNumber is blank.
                            datosTransaccion.cliente.nroIdentificacionExtranjero = string.IsNullOrWhiteSpace(orderDto.Customers.TaxNumber) ? orderDto.Customers.TaxNumber2 : orderDto.Customers.TaxNumber;
                            datosTransaccion.cliente.paisExtranjero = orderDto.Customers.Country;
                            // pais is fixed to "PA" while the customer's own Country goes to
                            // paisExtranjero without any length check.
                            datosTransaccion.cliente.pais = "PA";
                            break;
                        default:
                            break;
                    }
                    cliente_tipo = null;
                    ruc = null;
                }


                // Null PriceBase, TaxC and PriceIncTax are read as 0, so the item math below works
                // on zeros, not nulls; codigoCPBS comes from the product's ProductName2.
                var orderDetail = SelDB.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList(a => new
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

                // Items are added in the order the query returns them, and nroItems later counts
                // this list.
                factura.listaItems = new TfhkaPaWebService.listaItems();
                orderDetail.ForEach(x =>
                {
                    // Maps the tax rate, stored as a fraction, to the ITBMS code: null or 0.07 gives
                    // "01", 0 gives "03", 0.01 gives "02", 0.10 gives "05", and any other rate leaves
                    // itbmsItem null.
                    var itbms = x.Tax == null ? "01" : x.Tax == 0.07f ? "01" : x.Tax == 0 ? "03" : x.Tax == 0.01f ? "02" : x.Tax == 0.1f ? "05" : null;
                    // Amounts are sent as absolute values because a negative order SubTotal
                    // already selects document type Item9 instead of Item1, so the sign is carried
                    // by the type, not by the figures.
                    var 数量 = Math.Abs(x.Quantity);
                    // precioUnitario divides base by quantity, so PriceBase -20 and Quantity -2
                    // give "10.00"; precioItemDescuento is the ratio of tax-inclusive to base
                    // price minus one, so 10.70 against 10.00 gives "0.070000", and 0 when the
                    // base is 0.
                    TfhkaPaWebService.Item 产品 = new TfhkaPaWebService.Item()
                    {
                        codigoGTIN = x.BarCode, //字符串非必需(可选的) UPC数据库提供的产品(确保UPC要正确)
                        cantidad = 数量.ToString("0.00"),
                        precioUnitario = Math.Abs(x.PriceBase / x.Quantity).ToString("0.00"),
                        descripcion = x.ProductName,
                        itbmsItem = itbms,
                        precioItem = Math.Abs(x.PriceBase).ToString("0.00"),
                        precioItemDescuento = (x.PriceBase == 0 ? 0 : Math.Abs((x.PriceIncTax - x.PriceBase) / x.PriceBase)).ToString("0.000000"),
                        codigoCPBSAbrev = string.IsNullOrWhiteSpace(x.codigoCPBS) ? string.IsNullOrWhiteSpace(x.BarCode) ? "01000000" : x.BarCode : x.codigoCPBS,
                        codigoSUNATPR = x.codigoCPBS,
                        cantGTINCom = 数量.ToString("0.00"),
                        cantGTINComInt = 数量.ToString("0"),
                        valorTOTItem = Math.Abs(x.PriceIncTax).ToString("0.00"),
                    };
                    factura.listaItems.Add(产品);
                });


                // Totals come from the order header, not from summing the items, so header and
                // line figures must already match; the tax total fills both totalITBMS and
                // totalMontoGravado.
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
                        new TfhkaPaWebService.FormaPago()
                        {
                            // A single payment entry covers the whole invoice amount, whatever
                            // payments the order actually had.
                            valorCuotaPagada = Math.Abs(orderDto.SubTotal).ToString("0.00")
                        }
                    },

                };


                factura.totalesSubTotales = totalesSubTotales;
                factura.datosTransaccion = datosTransaccion;


                // Assigning the request before the insert means the stored row holds the exact
                // document that is then sent.
                invoice.RequestPanama = factura; //这里是订单所有内容使用Json序列化
                var invoiceId = SelDB.Insert<E_Invoice>().AppendData(invoice).ExecuteIdentity();
                // ExecuteIdentity returns a long; the cast gives the ID that the SetSource update
                // below needs to find this row.
                invoice.ID = (int)invoiceId;

                var client = GetWebserviceClient();
                TfhkaPaWebService.EnviarResponse response = new TfhkaPaWebService.EnviarResponse();
                // Company token and password are built from app settings by the helper methods,
                // and factura is sent unchanged after being stored.
                response = await client.EnviarAsync(GetTokenEmpresa(_公共.appSetting.PanamaEInvoiceCode), GetPanamaEInvoiceTokenPassword(_公共.appSetting.PanamaEInvoiceTokenPassword), factura);

                // Starts as a failure and is switched to success only on code 200, so any other
                // code, or a missing one, counts as an error.
                var returnRetail = new PanamaEInvoiceRespone { ErrorCodigo = 1, data = response };
                invoice.ResponsePanama = returnRetail;
                invoice.Url = response.qr ?? "";

                if (response.codigo == 200)
                {
                    returnRetail.ErrorCodigo = 0;
                    Ultis.Log("二维码: " + response.qr);
                }
                else
                {
                    returnRetail.ErrorCodigo = 1;
                    // Builds the error text from resultado, mensaje, codigo and the description
                    // 响应代码 gives for that code, and the same text becomes the order's note.
                    invoice.Error = string.Format("{0}: {1} ({2}) {3}", response.resultado, response.mensaje, response.codigo, 响应代码(response.codigo));
                    Ultis.Log(invoice.Error);
                }

                // The URL is cut to 450 characters for EInvoiceUUID and to 100 for EInvoiceNumber;
                // a shorter or null URL passes through unchanged.
                var EInvoiceUUIDStr = invoice.Url?.Length > 450 ? invoice.Url.Substring(0, 450) : invoice.Url; //更新实际的数据
                var EInvoiceNumberStr = invoice.Url?.Length > 100 ? invoice.Url.Substring(0, 100) : invoice.Url; //更新实际的数据

                // Writes the response, URL and error into the E_Invoice row inserted before the
                // call.
                SelDB.Update<E_Invoice>().SetSource(invoice).ExecuteAffrows();
                // The note is always set, so a success writes null and clears an earlier error;
                // the UUID and number change only when a URL was returned.
                SelDB.Update<OrdersLite>()
                   .SetIf(!string.IsNullOrWhiteSpace(invoice.Url), a => a.EInvoiceUUID, EInvoiceUUIDStr)
                   .SetIf(!string.IsNullOrWhiteSpace(invoice.Url), a => a.EInvoiceNumber, EInvoiceNumberStr)
                   .Set(a => a.EInvoiceNote, invoice.Error)
                   .Where(a => a.OrderID == OrderID)
                   .ExecuteAffrows();

                // The error is raised only after both updates, so the failure is already stored
                // when the catch block logs it and returns only the message, without the service
                // response.
                if (response.codigo != 200)
                {
                    throw new Exception(invoice.Error);
                }


                // Logs the QR URL against the order only after a successful send.
                _log.sale(OrderID, $"{pcNameAndUid} Panama电子发票 Qr ：{invoice.Url}", 9999, SysLog类型.导出PanamaEInvoice, nameof(SysLog类型.导出PanamaEInvoice)); //日志


                return returnRetail;

            }
            catch (Exception ex)
            {
                // Any exception in the steps above, including one from the web service call or the
                // database, ends here and is logged against the order.
                _log.sale(OrderID, $"{pcNameAndUid} Panama电子发票错误 ：{ex.Message}", 9999, SysLog类型.导出PanamaEInvoice, nameof(SysLog类型.导出PanamaEInvoice)); //日志

                return new PanamaEInvoiceRespone { ErrorCodigo = 1, ErrorDescripcion = ex.Message };
            }
        }
        #endregion 导出Panama电子发票 ExportPanamaEInvoice


    }
}
