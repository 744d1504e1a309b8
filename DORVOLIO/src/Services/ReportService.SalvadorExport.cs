/*
 * Builds an El Salvador DTE electronic invoice request from one stored order and its detail lines,
 * sends it through SalvadorService, and records the outcome in the database. First the order is
 * flagged and a control number is drawn from the app settings and saved. Then the receiver, line
 * items and summary are filled according to the order's DTEType, and type-specific adjustments are
 * applied last. An E_Invoice row is inserted before sending and updated with the response, and the
 * order row receives the generation code, stamp and URL. Warnings are rethrown as an exception,
 * which the method's own catch turns into an error response.
 */
using DORVOLIO.Helpers;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Caching.Memory;
using DORVOLIO.Services;
using Microsoft.Extensions.Logging;
using BootstrapBlazor.Components;
using Magicodes.ExporterAndImporter.Excel;
using CSRedis;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using QRCoder;
using FreeSql;
using System.Drawing.Imaging;
using static QRCoder.QRCodeGenerator;
using System.Text.Encodings.Web;
using FreeSql.Internal.Model;
using static FreeSql.Internal.GlobalFilter;
using DORVOLIO.Salvador;
using System.Net.Http;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;

namespace DORVOLIO.Services;
public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    /// <summary>
    /// Returns the service response on success; every failure comes back as a response with
    /// ErrorCode 1 instead of an exception. Database writes made before a failure are not undone,
    /// so the order flag and the consumed control number persist.
    /// </summary>
    public async Task<AltaFacturaResponse> 导出SalvadorEInvoice(long OrderID)
    {
        // Every step, including database access, the HTTP submission and the deliberate throw at
        // the end, is wrapped so that the caller only ever sees an AltaFacturaResponse.
        try
        {
            // The E_Invoice record is created now but only inserted just before sending, so a row
            // exists even when the service call later fails.
            E_Invoice eInv = new E_Invoice()
            {
                OrderID = (int)OrderID
            };
            // Only a null code is rejected here; an empty string passes this check.
            if (_公共.appSetting.SalvadorEInvoiceCode == null)
            {
                return new AltaFacturaResponse()
                {
                    ErrorCode = 1,
                    Error = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!"
                };
            }

            // A blank API setting leaves the service on whatever endpoint it already has.
            if (!string.IsNullOrWhiteSpace(_公共.appSetting.SalvadorEInvoice_API))
            {
                SalvadorService.SetEntPoint(_公共.appSetting.SalvadorEInvoice_API);
            }


            // Uses the state's default connection unless 多点数据选定 is set, in which case that value
            // selects the connection.
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // First() yields null when the OrderID does not exist, and the Order.DTEType read
            // below then throws into the catch.
            OrdersLite Order = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).Include(a => a.Customers).First();

            enumSalvadorDTEType dTEType = Order.DTEType;
            // For a credit note, FreePosRemark is expected to hold at least two comma-separated
            // values: element 0 is used as the related document number and element 1 as its issue
            // date, for example "ABC123,2023-01-31".
            string[]? 退货单号 = Order.FreePosRemark?.Split(',');


            // This guard ensures both indexes of 退货单号 exist before the NotaCredito branches below
            // read [0] and [1].
            if ((退货单号 == null || 退货单号.Length < 2) && dTEType == enumSalvadorDTEType.NotaCredito)
            {
                return new AltaFacturaResponse()
                {
                    ErrorCode = 1,
                    Error = "Nota de credito 退货单号不正确!"
                };
            }


            //标记发票为已无法获取状态
            fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();

            // The counter is incremented in memory and written back immediately, so each call
            // consumes one number even if the invoice is never accepted.
            _appSettingDataService.AppSettingAPI_461.EInvoiceControlNumber++;

            long 流水号 = _appSettingDataService.AppSettingAPI_461.EInvoiceControlNumber;

            // UpdateColumns limits the write to the control number, leaving the other
            // AppSettingAPI columns untouched.
            fsql.Update<AppSettingAPI>().SetSource(_appSettingDataService.AppSettingAPI_461).UpdateColumns(a => new { a.EInvoiceControlNumber }).ExecuteAffrows();

            // The sequence is left-padded with zeros to 15 digits, for example 42 becomes
            // "000000000000042"; longer numbers are not truncated.
            string 控制号 = 流水号.ToString().PadLeft(15, '0') ?? "";


            // The environment flag follows SalvadorService.IsTestEnv, so the same code produces
            // test or production documents depending on the service configuration.
            AltaFacturaRequest.IdentificacionFactura Identificacion = new AltaFacturaRequest.IdentificacionFactura()
            {
                AmbienteType = SalvadorService.IsTestEnv() ? enumAmbiente.Test : enumAmbiente.Produccion,
                DTEType = dTEType
            };

            AltaFacturaRequest.Emisor Emisor = SalvadorService.Emisor;

            AltaFacturaRequest.SujetoExcluido SujetoExcluido = new AltaFacturaRequest.SujetoExcluido();

            // All receiver fields start null; for FacturaConsumidorFinal with CustomerID 1 this
            // empty receiver is what gets sent.
            AltaFacturaRequest.Receptor Receptor = new AltaFacturaRequest.Receptor()
            {
                DocumentoType = null,
                numDocumento = null,
                nrc = null,
                nombre = null,
                codActividad = null,
                descActividad = null,
                direccion = null,
                telefono = null,
                correo = null,
            };

            List<AltaFacturaRequest.Cuerpodocumento> Cuerpodocumento = new List<AltaFacturaRequest.Cuerpodocumento>();

            AltaFacturaRequest.Resumen Resumen = new AltaFacturaRequest.Resumen();


            // A sales point that is blank or not exactly eight characters is replaced with the
            // default, and the replacement is written into the shared appSetting for later calls
            // too.
            if (string.IsNullOrWhiteSpace(_公共.appSetting.SalvadorEInvoice_SalesPoint) || _公共.appSetting.SalvadorEInvoice_SalesPoint.Length != 8)
            {
                _公共.appSetting.SalvadorEInvoice_SalesPoint = "M001P001";
            }
            // Example: with DTE code "01", sales point "M001P001" and sequence 42, the number is
            // "DTE-01-M001P001-000000000000042".
            Identificacion.numeroControl = "DTE-" + Identificacion.DTEType.ToCodeString() + "-" + _公共.appSetting.SalvadorEInvoice_SalesPoint + "-" + 控制号;
            Ultis.Log("文档编号: " + Identificacion.numeroControl);

            // A missing customer is replaced with an empty one so the property reads below do not
            // throw on null.
            Order.Customers ??= new CustomersLite();


            // The customer type picks the receiver's identity document type; any unlisted type
            // falls back to Nit.
            enumSalvadorTipoDocumentoReceptor DocumentoType = Order.Customers.CustomerType switch
            {
                enum客户类型2.小客户 => enumSalvadorTipoDocumentoReceptor.Dui,
                enum客户类型2.大客户 => enumSalvadorTipoDocumentoReceptor.Nit,
                enum客户类型2.VIP客户 => enumSalvadorTipoDocumentoReceptor.Passport,
                enum客户类型2.临时客户 => enumSalvadorTipoDocumentoReceptor.CarnetResidente,
                enum客户类型2.电商客户 => enumSalvadorTipoDocumentoReceptor.Otro,
                _ => enumSalvadorTipoDocumentoReceptor.Nit,
            };

            // The department is resolved from the customer's city name and reused by every address
            // block below.
            enumSalvadorDepartamento Department = Order.Customers.City.GetDepartamentoByNombre();

            switch (dTEType)
            {
                // Consumer invoices attach receiver data only for customers other than ID 1; the
                // address is added only when Address is not blank.
                case enumSalvadorDTEType.FacturaConsumidorFinal:
                    //临时客户不要带入Receptor信息
                    if (Order.CustomerID != 1)
                    {

                        Receptor = new AltaFacturaRequest.Receptor()
                        {
                            DocumentoType = DocumentoType,
                            numDocumento = Order.Customers.TaxNumber, //客户号
                            nombre = Order.Customers.CompanyName,
                            correo = Order.Customers.email,
                        };
                        if (!string.IsNullOrWhiteSpace(Order.Customers.Address))
                        {
                            Receptor.direccion = new AltaFacturaRequest.Direccion()
                            {
                                complemento = Order.Customers.Address,
                                Department = Department,
                                MunicipioNombre = Order.Customers.Region
                            };
                        }
                    }
                    break;
                // Export invoices always carry a receiver, with the document type fixed to Otro
                // and the customer's Remark going into complemento.
                case enumSalvadorDTEType.FacturaExportacion:
                    Receptor = new AltaFacturaRequest.Receptor()
                    {
                        nombre = Order.Customers.CompanyName,
                        DocumentoType = enumSalvadorTipoDocumentoReceptor.Otro,
                        numDocumento = Order.Customers.TaxNumber,//客户号
                        nombreComercial = Order.Customers.CompanyName,
                        nombrePais = Order.Customers.Country,
                        complemento = Order.Customers.Remark, // DTE给姓名 用注册备注写入
                        tipoPersona = 1,
                        descActividad = Order.Customers.emailAtt,
                        telefono = Order.Customers.Phone,
                        correo = Order.Customers.email,
                    };
                    break;
                // This type fills SujetoExcluido rather than Receptor; the swap of the two onto
                // the request happens in the second switch further down.
                case enumSalvadorDTEType.SujetoExcluido:
                    SujetoExcluido = new AltaFacturaRequest.SujetoExcluido()
                    {
                        nombre = Order.Customers.CompanyName,
                        DocumentoType = enumSalvadorTipoDocumentoReceptor.Otro,
                        numDocumento = Order.Customers.TaxNumber,
                        descActividad = Order.Customers.emailAtt,
                        telefono = Order.Customers.Phone,
                        correo = Order.Customers.email,
                        codActividad = Order.Customers.TaxNumberAtt
                    };
                    if (!string.IsNullOrWhiteSpace(Order.Customers.Address))
                    {
                        SujetoExcluido.direccion = new AltaFacturaRequest.Direccion()
                        {
                            complemento = Order.Customers.Address,
                            Department = Department,
                            MunicipioNombre = Order.Customers.Region
                        };
                    }
                    break;
                // Every other DTE type, including CCF, credit notes, remission notes and retention
                // receipts, uses the tax-registered receiver layout with NIT and NRC.
                default:
                    Receptor = new AltaFacturaRequest.Receptor()
                    {
                        nit = Order.Customers.TaxNumber,
                        nrc = Order.Customers.TaxNumber2,
                        nombre = Order.Customers.CompanyName,
                        codActividad = Order.Customers.TaxNumberAtt,
                        descActividad = Order.Customers.emailAtt,
                        nombreComercial = Order.Customers.CompanyName,
                        correo = Order.Customers.email,
                        telefono = Order.Customers.Phone //必须丰富数据
                    };
                    if (!string.IsNullOrWhiteSpace(Order.Customers.Address))
                    {
                        Receptor.direccion = new AltaFacturaRequest.Direccion()
                        {
                            complemento = Order.Customers.Address,
                            Department = Department,
                            MunicipioNombre = Order.Customers.Region
                        };
                    }
                    break;
            }
            // Quantities and amounts are taken as absolute values, so negative return lines still
            // produce positive figures. A Discount of 100 zeroes the price and the discount.
            // Example: UnitPrice 10, Quantity 3, Discount 20 gives DiscountedPrice 10*3*20/100 =
            // 6.
            var 订单内容 = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == (int?)OrderID).ToList(a => new
            {
                BarCode = a.BarCode, //编码
                Quantity = Math.Abs(a.Quantity),  //数量
                ProductName = a.ProductName, //描述
                UnitPrice = a.Discount == 100 ? 0 : a.UnitPrice, //单价 
                PriceBase = Math.Abs(a.PriceBase ?? 0),
                Discount = a.Discount == 100 ? 0 : a.Discount,
                DiscountedPrice = a.Discount == 100 ? 0 : Math.Abs(a.UnitPrice * a.Quantity * Convert.ToDecimal(a.Discount) / 100),
                DiscountedPriceBase = a.Discount == 100 ? 0 : Math.Abs((a.PriceBase ?? 0) * Convert.ToDecimal(a.Discount) / 100),
                Tax = a.Tax,
                TaxC = Math.Abs(a.TaxC ?? 0),
                PriceIncTax = Math.Abs(a.PriceIncTax ?? 0),
                codigoCPBS = a.ProductsLites.ProductName2
            });

            // Line numbers start at 1 and increase by one for each detail row, in the order the
            // query returns them.
            int 明细编号 = 0;
            foreach (var item in 订单内容)
            {
                明细编号++;
                // An empty item is the fallback, so for a DTE type with no case below an empty
                // line is still added.
                AltaFacturaRequest.Cuerpodocumento local = new AltaFacturaRequest.Cuerpodocumento();
                switch (dTEType)
                {
                    case enumSalvadorDTEType.FacturaConsumidorFinal:
                        // TaxType 0 reports the tax-inclusive amount as ventaNoSuj without IVA;
                        // any other TaxType reports it as ventaGravada with the line IVA in
                        // ivaItem.
                        if (Order.Customers.TaxType == 0)
                        {
                            local = new AltaFacturaRequest.Cuerpodocumento()
                            {
                                numItem = 明细编号,
                                codigo = item.BarCode,
                                descripcion = item.ProductName,
                                cantidad = item.Quantity,
                                precioUni = item.UnitPrice,
                                montoDescu = item.DiscountedPrice,
                                ventaNoSuj = item.PriceIncTax
                            };
                        }
                        else
                        {
                            local = new AltaFacturaRequest.Cuerpodocumento()
                            {
                                numItem = 明细编号,
                                codigo = item.BarCode,
                                descripcion = item.ProductName,
                                cantidad = item.Quantity,
                                precioUni = item.UnitPrice,
                                montoDescu = item.DiscountedPrice,
                                ventaGravada = item.PriceIncTax,
                                ivaItem = item.TaxC
                            };
                        }
                        break;
                    // For CCF the unit price is derived from the pre-tax base: PriceBase 30 with
                    // Quantity 3 gives precioUni 10. A zero quantity throws DivideByZeroException,
                    // which ends in the catch.
                    case enumSalvadorDTEType.ComprobanteCreditoFiscal:
                        local = new AltaFacturaRequest.Cuerpodocumento()
                        {
                            numItem = 明细编号,
                            codigo = item.BarCode,
                            descripcion = item.ProductName,
                            cantidad = item.Quantity,
                            precioUni = item.PriceBase / item.Quantity,
                            montoDescu = item.DiscountedPriceBase,
                            ventaGravada = item.PriceBase,
                            tributos = new List<string>()
                            {
                                enumSalvadorTributo.IVA.ToTributoCode()
                            },
                            ivaItem = item.TaxC,
                        };
                        break;
                    // Credit-note lines use the same base-price math as CCF and reference 退货单号[0],
                    // which the earlier guard guarantees is present. They set no ivaItem, so the
                    // summary computes IVA from tributos.
                    case enumSalvadorDTEType.NotaCredito:
                        local = new AltaFacturaRequest.Cuerpodocumento()
                        {
                            numItem = 明细编号,
                            codigo = item.BarCode,
                            numeroDocumento = 退货单号 == null ? "123" : 退货单号[0],
                            descripcion = item.ProductName,
                            cantidad = item.Quantity,
                            precioUni = item.PriceBase / item.Quantity,
                            montoDescu = item.DiscountedPriceBase,
                            ventaGravada = item.PriceBase,
                            tributos = new List<string>()
                            {
                                enumSalvadorTributo.IVA.ToTributoCode()
                            }
                        };
                        break;
                    // Export lines report the tax-inclusive amount as ventaGravada with no
                    // tributos and no ivaItem.
                    case enumSalvadorDTEType.FacturaExportacion:
                        local = new AltaFacturaRequest.Cuerpodocumento()
                        {
                            numItem = 明细编号,
                            codigo = item.BarCode,
                            descripcion = item.ProductName,
                            cantidad = item.Quantity,
                            precioUni = item.UnitPrice,
                            montoDescu = item.DiscountedPrice,
                            ventaGravada = item.PriceIncTax,
                        };
                        break;
                    // Excluded-subject lines report their amount in compra, which feeds
                    // totalCompra and subTotal in the summary.
                    case enumSalvadorDTEType.SujetoExcluido:
                        local = new AltaFacturaRequest.Cuerpodocumento()
                        {
                            numItem = 明细编号,
                            codigo = item.BarCode,
                            descripcion = item.ProductName,
                            cantidad = item.Quantity,
                            montoDescu = item.DiscountedPrice,
                            precioUni = item.UnitPrice,
                            compra = item.PriceIncTax,
                        };
                        break;
                    // Remission-note lines carry an IVA tributo but no ivaItem, so the summary IVA
                    // is derived from their gravada total.
                    case enumSalvadorDTEType.NotaRemision:
                        local = new AltaFacturaRequest.Cuerpodocumento()
                        {
                            numItem = 明细编号,
                            codigo = item.BarCode,
                            descripcion = item.ProductName,
                            cantidad = item.Quantity,
                            montoDescu = item.DiscountedPrice,
                            precioUni = item.UnitPrice,
                            ventaGravada = item.PriceIncTax,
                            tributos = new List<string>()
                            {
                                enumSalvadorTributo.IVA.ToTributoCode()
                            }
                        };
                        break;
                    // Retention lines use fixed document references and report the taxable amount
                    // and withheld IVA per line; their totals are summed after the summary is
                    // built.
                    case enumSalvadorDTEType.ComprobanteRetencion:
                        local = new AltaFacturaRequest.Cuerpodocumento()
                        {
                            numItem = 明细编号,
                            codigo = item.BarCode,
                            tipoDte = "03",
                            tipoDoc = 1, //FACTURA
                            numDocumento = "7ED383AB-0488-44B4-89BA-6ACE2FE1B769",
                            fechaEmision = "2022-11-25",
                            descripcion = item.ProductName,
                            montoSujetoGrav = item.PriceIncTax,
                            codigoRetencionMH = "22",
                            ivaRetenido = item.TaxC
                        };
                        break;
                    default:
                        break;
                }
                // Every detail row adds exactly one item, so the body always has as many entries
                // as the order has detail rows.
                Cuerpodocumento.Add(local);
            }

            // Each total is the absolute value of the sum over all line items, so lines with mixed
            // signs offset each other before the sign is dropped.
            decimal totalNoSuj = Math.Abs(Cuerpodocumento.Sum(a => a.ventaNoSuj));
            decimal totalGravada = Math.Abs(Cuerpodocumento.Sum(a => a.ventaGravada));
            decimal totalExenta = Math.Abs(Cuerpodocumento.Sum(a => a.ventaExenta));
            decimal totalIVA = Math.Abs(Cuerpodocumento.Sum(a => a.ivaItem));
            // IVA is computed at 13% only when no line carries ivaItem and at least one line has
            // tributos. Example: gravada 100 and no-suj 0 give 13.00. In every other case it is 0.
            decimal ivaPerci1 = Math.Abs(totalIVA != 0 || !Cuerpodocumento.Any(a => a.tributos != null) ? 0.0m : ((totalNoSuj + totalGravada) * 0.13m));

            decimal totalCompra = Math.Abs(Cuerpodocumento.Sum(a => a.compra));
            decimal totalDescu = Math.Abs(Cuerpodocumento.Sum(a => a.montoDescu));
            // The discount share is discount over pre-discount total: SubTotal 90 and discount 10
            // give 10/100 = 0.10. A zero SubTotal gives 0.
            decimal porcentaje = Math.Abs(Order.SubTotal == 0 ? 0 : totalDescu / (Order.SubTotal + totalDescu));
            // Amounts are rounded to two decimals, except totalCompra. The amounts payable come
            // from the order's SubTotal rather than the line sums, so the two can differ.
            Resumen = new AltaFacturaRequest.Resumen()
            {
                totalNoSuj = Math.Round(totalNoSuj, 2),
                totalGravada = Math.Round(totalGravada, 2),
                subTotalVentas = Math.Round(totalNoSuj + totalGravada, 2),
                subTotal = Math.Round(totalNoSuj + totalGravada + totalCompra, 2), //单号总单价
                montoTotalOperacion = Math.Round(Math.Abs(Order.SubTotal), 2), //单号总单价
                totalPagar = Math.Round(Math.Abs(Order.SubTotal), 2), //单号总单价
                totalIva = Math.Round(totalIVA, 2),
                porcentajeDescuento = Math.Round(porcentaje, 2),
                totalDescu = Math.Round(totalDescu, 2),
                totalCompra = totalCompra,
                tributos = (totalIVA != 0 || !Cuerpodocumento.Any(a => a.tributos != null)) ? null : new List<AltaFacturaRequest.Tributo>()
                {
                    new AltaFacturaRequest.Tributo()
                    {
                        // The summary tributo list is present under the same condition as
                        // ivaPerci1 and carries that rounded amount.
                        SalvadorTributo = enumSalvadorTributo.IVA,
                        valor = Math.Round(ivaPerci1, 2)
                    }
                }
            };

            AltaFacturaRequest 发票内容 = new AltaFacturaRequest
            {
                identificacion = Identificacion,
                emisor = Emisor,
                receptor = Receptor,
                cuerpoDocumento = Cuerpodocumento,
                resumen = Resumen
            };

            // This pass adjusts the assembled request per DTE type after the common summary has
            // been built.
            switch (dTEType)
            {
                // For CCF, IVA moves from the lines and totalIva into a single summary tributo
                // holding the rounded line IVA total.
                case enumSalvadorDTEType.ComprobanteCreditoFiscal:
                    发票内容.cuerpoDocumento.ForEach(a => a.ivaItem = 0m);
                    发票内容.resumen.tributos = new List<AltaFacturaRequest.Tributo>()
                    {
                        new AltaFacturaRequest.Tributo()
                        {
                            SalvadorTributo = enumSalvadorTributo.IVA,
                            valor= Math.Round(totalIVA, 2)
                        }
                    };
                    发票内容.resumen.totalIva = 0m;
                    发票内容.resumen.montoTotalOperacion = Math.Round(Math.Abs(Order.SubTotal), 2); //单号总单价

                    break;
                // The related document is built from 退货单号[0] as the number and 退货单号[1] as the
                // issue date, both guaranteed by the earlier length check.
                case enumSalvadorDTEType.NotaCredito:
                    发票内容.documentoRelacionado = new List<Documentorelacionado>()
                    {
                        new Documentorelacionado()
                        {
                            tipoDocumento="03",
                            tipoGeneracion=1,
                            numeroDocumento=退货单号[0],
                            fechaEmision=退货单号[1],
                        }
                    };
                    break;
                // Export settings are written onto the Emisor object read from SalvadorService
                // before the request was assembled.
                case enumSalvadorDTEType.FacturaExportacion:
                    Emisor.tipoItemExpor = 1;
                    Emisor.recintoFiscal = "01";
                    Emisor.regimen = "EX-1.1000.000";

                    发票内容.resumen.condicionOperacion = 1;
                    发票内容.resumen.codIncoterms = "01";
                    发票内容.resumen.descIncoterms = "EXW-En fabrica";
                    发票内容.resumen.numPagoElectronico = null;
                    发票内容.resumen.observaciones = null;
                    break;
                // The receiver is dropped and the excluded-subject block built earlier takes its
                // place.
                case enumSalvadorDTEType.SujetoExcluido:
                    发票内容.resumen.condicionOperacion = 2;
                    发票内容.receptor = null;
                    发票内容.sujetoExcluido = SujetoExcluido;
                    break;
                // Retention totals are summed from the per-line figures, with null amounts counted
                // as zero, and rounded to two decimals.
                case enumSalvadorDTEType.ComprobanteRetencion:
                    发票内容.resumen.totalSujetoRetencion = Math.Round(Cuerpodocumento.Sum(a => a.montoSujetoGrav ?? 0m), 2);
                    发票内容.resumen.totalIVAretenido = Math.Round(Cuerpodocumento.Sum(a => a.ivaRetenido ?? 0m), 2);
                    发票内容.resumen.numPagoElectronico = null;
                    发票内容.resumen.observaciones = null;
                    break;
                default:
                    break;
            }
            // The full request and its generation code are stored on the record before insertion,
            // so the data sent can be traced even if sending fails.
            eInv.RequestSalvador = 发票内容;
            eInv.numero = 发票内容.identificacion.codigoGeneracion;

            // ExecuteIdentity returns the new row's key, which is cast to int and kept so the
            // later SetSource update targets the same row.
            int id = (int)fsql.Insert<E_Invoice>().AppendData(eInv).ExecuteIdentity();

            eInv.ID = id;
            (bool Success, List<string> Warnings, AltaFacturaResponse Result) = await SalvadorService.ValidateAndSendInvoiceAsync(发票内容);
            // Warnings are only logged here; the decision to report an error is made from
            // Warnings.Count below, not from Success.
            if (!Success)
            {
                foreach (string item in Warnings)
                {
                    Ultis.Log(item);
                }
            }

            // A null result is replaced so the field reads below never dereference null.
            Result ??= new AltaFacturaResponse();

            eInv.ResponseSalvador = Result;
            eInv.UUID = Result.selloRecibido;
            // The URL is kept only on success, and it later decides whether the order's stamp and
            // number columns are written.
            eInv.Url = Success ? Result.Url ?? "" : "";

            if (Warnings.Count > 0)
            {
                Result.ErrorCode = 1;
                // The stored error combines the service status, message and code with every
                // warning, one per line.
                eInv.Error = Result.estado + ": " + Result.descripcionMsg + " Code:" + Result.codigoMsg + " \r\n Error:\r\n" + string.Join("\r\n", Warnings);
                Ultis.Log(eInv.Error);
            }

            // The stamp is cut to 450 characters and the URL to 100 before they are written to the
            // order; the E_Invoice row keeps the full values.
            string scEInvoiceUUID = Result.selloRecibido?.Length > 450 ? Result.selloRecibido[..450] : Result.selloRecibido;
            string scEInvoiceNumber = eInv.Url?.Length > 100 ? eInv.Url[..100] : eInv.Url;
            fsql.Update<E_Invoice>().SetSource(eInv).ExecuteAffrows();

            // The generation code and note are always written. When no URL came back, EInvoiceUUID
            // keeps the "0" set at the start and EInvoiceNumber is left as it was.
            fsql.Update<OrdersLite>()
                .Set(a => a.UUID, 发票内容.identificacion.codigoGeneracion)
                .SetIf(!string.IsNullOrWhiteSpace(eInv.Url), a => a.EInvoiceUUID, scEInvoiceUUID)
                .SetIf(!string.IsNullOrWhiteSpace(eInv.Url), a => a.EInvoiceNumber, scEInvoiceNumber)
                .Set(a => a.EInvoiceNote, eInv.Error)
                .Where(a => a.OrderID == OrderID)
                .ExecuteAffrows();

            // The throw comes after both records are saved, so error details persist and the catch
            // below builds the response from this message.
            if (Warnings.Count > 0)
            {
                throw new Exception(eInv.Error);
            }
            // The log entry records the URL as the QR value on success.
            _log.sale((int)OrderID, $"{pcNameAndUid} Salvador电子发票 Qr ：{eInv.Url}", 9999m, SysLog类型.导出Excel, $"导出SalvadorEInvoice");

            return Result;
        }
        catch (Exception ex)
        {
            // Any exception, from the database, the service or the warning throw above, is logged
            // against the order and returned as ErrorCode 1 with its message.
            Exception mex = ex;
            _log.sale((int)OrderID, $"{pcNameAndUid} Salvador电子发票错误 ：{mex.Message}", 9999m, SysLog类型.导出Excel, $"导出SalvadorEInvoice");
            return new AltaFacturaResponse()
            {
                ErrorCode = 1,
                Error = mex.Message
            };
        }

    }
}
