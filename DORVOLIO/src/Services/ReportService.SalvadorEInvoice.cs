/*
 * Builds a Salvador electronic invoice (DTE) request for one order, sends it through
 * SalvadorService, and records both the request and the response. The steps run in a fixed order.
 * It reads settings and the order with its customer, then reserves the next control number in
 * AppSettingAPI. It fills the identification, receiver and line items according to the order's
 * DTEType, computes the summary totals, and then applies per-type changes to the assembled
 * request. An E_Invoice row is inserted before sending and updated afterwards, and the order row
 * receives the generation code, seal, URL and any error text; any exception, including the one
 * raised on purpose when validation messages come back, is logged against the order and returned
 * as a response with ErrorCode 1.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DORVOLIO;
using DORVOLIO.Helpers;
using DORVOLIO.Models.Entity;
using DORVOLIO.Salvador;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System.Linq;
using DORVOLIO.Models.Dto;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;
using System;

namespace DORVOLIO.Services
{
    public partial class ReportService
    {
        /// <summary>
        /// pcNameAndUid is used only in the sale log text, while OrderID selects the order, its
        /// detail rows and the E_Invoice link. Callers get the service response on success, or an
        /// AltaFacturaResponse with ErrorCode 1 and Error text when a precondition fails or
        /// anything throws.
        /// </summary>
        public async Task<AltaFacturaResponse> SalvadorEInvoice(string pcNameAndUid, int OrderID)
        {
            try
            {
                // Created up front with only OrderID; the request is attached before the insert
                // and the response after sending.
                E_Invoice invo = new E_Invoice() { OrderID = OrderID };
                // Only null is rejected here, so an empty string passes this check.
                string? code = _公共.appSetting.SalvadorEInvoiceCode;
                if (code == null)
                {
                    return new AltaFacturaResponse { ErrorCode = 1, Error = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!" };

                }
                // When the setting is blank, SalvadorService keeps whatever endpoint it already
                // had.
                if (!string.IsNullOrWhiteSpace(_公共.appSetting.SalvadorEInvoice_API))
                {
                    SalvadorService.SetEntPoint(_公共.appSetting.SalvadorEInvoice_API);
                }
                // With 多点数据选定 unset the shared _state.fsql is used, otherwise a connection from
                // _connector.ib连接数据; every later query and update goes through this same fsql.
                var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
                // Include loads Customers in the same query, so the receiver fields below can be
                // read from data.Customers.
                var data = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).Include(a => a.Customers).First();
                var dteType = data.DTEType;
                // The remark is split on commas; for a credit note the first part is the related
                // document number and the second its emission date, so "A,B" gives numeroDocumento
                // "A" and fechaEmision "B" at the related-document step.
                var FreePosRemarks = data.FreePosRemark?.Split(',');
                if (dteType == enumSalvadorDTEType.NotaCredito)
                {
                    //Nota de credito
                    if (FreePosRemarks == null || FreePosRemarks.Length < 2)
                    {
                        return new AltaFacturaResponse { ErrorCode = 1, Error = "Nota de credito 退货单号不正确!" };

                    }
                }
                // EInvoiceUUID is set to "0" before sending and is only overwritten at the final
                // order update when a URL came back, so a failed attempt leaves "0".
                fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();
                // The counter is incremented in memory and then only that column is persisted,
                // before the request is built or sent, so every attempt that reaches here uses a
                // new number even if sending later fails.
                _appSettingDataService.AppSettingAPI_461.EInvoiceControlNumber += 1;
                var EInvoiceControlNumber = _appSettingDataService.AppSettingAPI_461.EInvoiceControlNumber;
                fsql.Update<AppSettingAPI>().SetSource(_appSettingDataService.AppSettingAPI_461).UpdateColumns(a => a.EInvoiceControlNumber).ExecuteAffrows();
                // Padded to 15 digits, so control number 42 becomes "000000000000042".
                var numeroControlNumber = EInvoiceControlNumber.ToString().PadLeft(15, '0');

                //发票数据
                AltaFacturaRequest.IdentificacionFactura identificacionFactura = new AltaFacturaRequest.IdentificacionFactura()
                {
                    AmbienteType = SalvadorService.IsTestEnv() ? enumAmbiente.Testing : enumAmbiente.Prod,
                    DTEType = dteType
                };
                // The export branch later sets fields on request.emisor, which is this object.
                var Emisor = SalvadorService.Emisor;
                // This stays default-constructed unless the type is SujetoExcluido, which fills it
                // and later swaps it in for the receptor.
                AltaFacturaRequest.SujetoExcluido SujetoExcluido = new AltaFacturaRequest.SujetoExcluido();
                // This all-null receptor is kept only when a Factura order has CustomerID 1; every
                // other type replaces it or, for SujetoExcluido, drops it.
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
                    correo = null
                };
                // This list holds one entry per detail row, in the order the rows are returned.
                List<AltaFacturaRequest.Cuerpodocumento> Cuerpodocumento = new List<AltaFacturaRequest.Cuerpodocumento>();
                AltaFacturaRequest.Resumen Resumen = new AltaFacturaRequest.Resumen();

                // The sales point must be exactly 8 characters. Otherwise the fallback is written
                // back into _公共.appSetting, so later calls see "M001P001" as the configured value.
                if (string.IsNullOrWhiteSpace(_公共.appSetting.SalvadorEInvoice_SalesPoint) || _公共.appSetting.SalvadorEInvoice_SalesPoint.Length != 8)
                {
                    _公共.appSetting.SalvadorEInvoice_SalesPoint = "M001P001";
                }
                // For example, sales point "M001P001" and control number 42 give "DTE-<type
                // code>-M001P001-000000000000042".
                identificacionFactura.numeroControl = $"DTE-{identificacionFactura.DTEType.ToCodeString()}-{_公共.appSetting.SalvadorEInvoice_SalesPoint}-{numeroControlNumber}";

                Ultis.Log($"文档编号: {identificacionFactura.numeroControl}");
                // An order without a customer gets an empty CustomersLite, so the receiver fields
                // below become null or default instead of throwing.
                data.Customers ??= new CustomersLite();
                var Tipo = data.Customers.CustomerType;
                // This mapping is used only for the Factura receptor; any customer type not listed
                // maps to NIT.
                enumSalvadorTipoDocumentoReceptor SalvadorDocumentoType = Tipo switch
                {
                    DORVOLIO.Enums.enum客户类型2.最终客户 => enumSalvadorTipoDocumentoReceptor.DUI,
                    DORVOLIO.Enums.enum客户类型2.三方物流公司 => enumSalvadorTipoDocumentoReceptor.NIT,
                    DORVOLIO.Enums.enum客户类型2.个人 => enumSalvadorTipoDocumentoReceptor.pasaporte,
                    DORVOLIO.Enums.enum客户类型2.企业 => enumSalvadorTipoDocumentoReceptor.carnetResidente,
                    DORVOLIO.Enums.enum客户类型2.海关 => enumSalvadorTipoDocumentoReceptor.duiresidente,
                    _ => enumSalvadorTipoDocumentoReceptor.NIT,
                };
                // The department is looked up from the customer's City and reused in each
                // direccion built below.
                enumSalvadorDepartamento Departamento = SalvadorUltis.GetDepartamentoByNombre(data.Customers.City);

                switch (dteType)
                {
                    case enumSalvadorDTEType.Factura:
                        {
                            // For CustomerID 1 the receptor keeps every field null.
                            if (data.CustomerID != 1)
                            {
                                Receptor = new AltaFacturaRequest.Receptor()
                                {
                                    DocumentoType = SalvadorDocumentoType,
                                    numDocumento = data.Customers!.TaxNumber,
                                    nombre = data.Customers!.CompanyName,
                                    correo = data.Customers!.email,
                                };
                                // An address block is added only when Address has text; Region is
                                // sent as the municipio name.
                                if (!string.IsNullOrWhiteSpace(data.Customers.Address))
                                {
                                    Receptor.direccion = new AltaFacturaRequest.Direccion()
                                    {
                                        complemento = data.Customers.Address,
                                        Department = Departamento,
                                        MunicipioNombre = data.Customers.Region,
                                    };
                                }
                            }
                            break;
                        }
                    case enumSalvadorDTEType.FacturaExportacion:
                        // The export receptor always uses duiresidente and tipoPersona 1, takes
                        // complemento from Remark and descActividad from emailAtt, and has no
                        // address block.
                        Receptor = new AltaFacturaRequest.Receptor()
                        {
                            nombre = data.Customers!.CompanyName,
                            DocumentoType = enumSalvadorTipoDocumentoReceptor.duiresidente,
                            numDocumento = data.Customers!.TaxNumber,
                            nombreComercial = data.Customers!.CompanyName,
                            nombrePais = data.Customers!.Country,
                            complemento = data.Customers!.Remark,
                            tipoPersona = 1,
                            descActividad = data.Customers!.emailAtt,
                            telefono = data.Customers!.Phone,
                            correo = data.Customers!.email,
                        };
                        break;
                    case enumSalvadorDTEType.SujetoExcluido:
                        // This object is only attached to the request in the SujetoExcluido
                        // adjustment, where it replaces the receptor.
                        SujetoExcluido = new AltaFacturaRequest.SujetoExcluido()
                        {
                            nombre = data.Customers!.CompanyName,
                            DocumentoType = enumSalvadorTipoDocumentoReceptor.duiresidente,
                            numDocumento = data.Customers!.TaxNumber,
                            descActividad = data.Customers!.emailAtt,
                            telefono = data.Customers!.Phone,
                            correo = data.Customers!.email,
                            codActividad = data.Customers!.TaxNumberAtt
                        };
                        if (!string.IsNullOrWhiteSpace(data.Customers.Address))
                        {
                            SujetoExcluido.direccion = new AltaFacturaRequest.Direccion()
                            {
                                complemento = data.Customers.Address,
                                Department = Departamento,
                                MunicipioNombre = data.Customers.Region,
                            };
                        }
                        break;
                    default:
                        // CreditoFiscal, NotaCredito and every other type not handled above land
                        // here, sending TaxNumber as nit and TaxNumber2 as nrc.
                        Receptor = new AltaFacturaRequest.Receptor()
                        {
                            nit = data.Customers!.TaxNumber,
                            nrc = data.Customers!.TaxNumber2,
                            nombre = data.Customers!.CompanyName,
                            codActividad = data.Customers!.TaxNumberAtt,
                            descActividad = data.Customers!.emailAtt,
                            nombreComercial = data.Customers!.CompanyName,
                            correo = data.Customers!.email,
                            telefono = data.Customers!.Phone,
                        };
                        if (!string.IsNullOrWhiteSpace(data.Customers.Address))
                        {
                            Receptor.direccion = new AltaFacturaRequest.Direccion()
                            {
                                complemento = data.Customers.Address,
                                Department = Departamento,
                                MunicipioNombre = data.Customers.Region,
                            };
                        }
                        break;
                }
                //避免退货时 Quantity 大于0 要变量减号
                var detail = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList(a => new
                {
                    a.BarCode,
                    Quantity = Math.Abs(a.Quantity),
                    a.ProductName,
                    UnitPrice = a.Discount == 100 ? 0 : a.UnitPrice,
                    PriceBase = Math.Abs(a.PriceBase ?? 0),
                    Discount = a.Discount == 100 ? 0 : a.Discount,
                    DiscountedPrice = a.Discount == 100 ? 0 : Math.Abs((a.UnitPrice * a.Quantity) * Convert.ToDecimal(a.Discount) / 100),
                    DiscountedPriceBase = a.Discount == 100 ? 0 : Math.Abs((a.PriceBase ?? 0) * Convert.ToDecimal(a.Discount) / 100),
                    a.Tax,
                    TaxC = Math.Abs(a.TaxC ?? 0),
                    PriceIncTax = Math.Abs(a.PriceIncTax ?? 0),
                    codigoCPBS = a.ProductsLites.ProductName2
                });

                int num = 0;

                // Each detail row adds exactly one line, whichever branch the switch takes.
                foreach (var item in detail)
                {
                    num++;
                    // For NotaDebito, ComprobanteLiquidacion, DocumentoContableLiquidacion,
                    // FacturaOtrosDocumentos, Unknown and any value not listed, this
                    // default-constructed line is what gets added.
                    AltaFacturaRequest.Cuerpodocumento cuerpodocumento = new AltaFacturaRequest.Cuerpodocumento();
                    var type = dteType;
                    switch (type)
                    {
                        case enumSalvadorDTEType.Factura:
                            // With TaxType 有增值税 the gross PriceIncTax goes to ventaNoSuj with no
                            // ivaItem; otherwise it goes to ventaGravada and TaxC to ivaItem.
                            if (data.Customers!.TaxType == DORVOLIO.Enums.计税方式.有增值税)
                                cuerpodocumento = new AltaFacturaRequest.Cuerpodocumento()
                                {
                                    numItem = num,
                                    codigo = item.BarCode,
                                    descripcion = item.ProductName,
                                    cantidad = item.Quantity,
                                    precioUni = item.UnitPrice,
                                    montoDescu = item.DiscountedPrice,
                                    ventaNoSuj = item.PriceIncTax,
                                };
                            else
                                cuerpodocumento = new AltaFacturaRequest.Cuerpodocumento()
                                {
                                    numItem = num,
                                    codigo = item.BarCode,
                                    descripcion = item.ProductName,
                                    cantidad = item.Quantity,
                                    precioUni = item.UnitPrice,
                                    montoDescu = item.DiscountedPrice,
                                    ventaGravada = item.PriceIncTax,
                                    ivaItem = item.TaxC
                                };
                            break;
                        case enumSalvadorDTEType.CreditoFiscal:
                            // The unit price is derived from the base, so PriceBase 30 and
                            // Quantity 3 give 10. A zero quantity makes this division throw, which
                            // the outer catch turns into an error response; ivaItem is zeroed
                            // again in the CreditoFiscal adjustment.
                            cuerpodocumento = new AltaFacturaRequest.Cuerpodocumento()
                            {
                                numItem = num,
                                codigo = item.BarCode,
                                descripcion = item.ProductName,
                                cantidad = item.Quantity,
                                precioUni = item.PriceBase / item.Quantity,
                                montoDescu = item.DiscountedPriceBase,
                                ventaGravada = item.PriceBase,
                                tributos = new List<string>() { enumSalvadorTributo.rentaTercero.ToTributoCode() },
                                ivaItem = item.TaxC,
                            };
                            break;
                        case enumSalvadorDTEType.NotaCredito:
                            // The credit note line carries the related document number and no
                            // ivaItem, so totalIva stays 0 and its tributos entry makes the
                            // summary add the 13% tributo; zero quantity throws here as in
                            // CreditoFiscal.
                            cuerpodocumento = new AltaFacturaRequest.Cuerpodocumento()
                            {
                                numItem = num,
                                codigo = item.BarCode,
                                numeroDocumento = FreePosRemarks == null ? "123" : FreePosRemarks[0],
                                descripcion = item.ProductName,
                                cantidad = item.Quantity,
                                precioUni = item.PriceBase / item.Quantity,
                                montoDescu = item.DiscountedPriceBase,
                                ventaGravada = item.PriceBase,
                                tributos = new List<string>() { enumSalvadorTributo.rentaTercero.ToTributoCode() },
                            };
                            break;
                        case enumSalvadorDTEType.FacturaExportacion:
                            // Export lines put the gross PriceIncTax in ventaGravada and carry
                            // neither ivaItem nor tributos.
                            cuerpodocumento = new AltaFacturaRequest.Cuerpodocumento()
                            {
                                numItem = num,
                                codigo = item.BarCode,
                                descripcion = item.ProductName,
                                cantidad = item.Quantity,
                                precioUni = item.UnitPrice,
                                montoDescu = item.DiscountedPrice,
                                ventaGravada = item.PriceIncTax,
                            };
                            break;
                        case enumSalvadorDTEType.SujetoExcluido:
                            // The amount goes to compra, which feeds totalCompra and the summary
                            // subTotal and counts in neither totalGravada nor totalNoSuj.
                            cuerpodocumento = new AltaFacturaRequest.Cuerpodocumento()
                            {
                                numItem = num,
                                codigo = item.BarCode,
                                descripcion = item.ProductName,
                                cantidad = item.Quantity,
                                montoDescu = item.DiscountedPrice,
                                precioUni = item.UnitPrice,
                                compra = item.PriceIncTax
                            };
                            break;
                        case enumSalvadorDTEType.FacturaSujetoExcluido:
                            // Because this line has tributos and no ivaItem, the summary adds a
                            // 13% rentaTercero tributo over the taxed amount.
                            cuerpodocumento = new AltaFacturaRequest.Cuerpodocumento()
                            {
                                numItem = num,
                                codigo = item.BarCode,
                                descripcion = item.ProductName,
                                cantidad = item.Quantity,
                                montoDescu = item.DiscountedPrice,
                                precioUni = item.UnitPrice,
                                ventaGravada = item.PriceIncTax,  //13%的税
                                tributos = new List<string>() { enumSalvadorTributo.rentaTercero.ToTributoCode() },
                            };
                            break;
                        case enumSalvadorDTEType.ComprobanteRetencion:
                            // Only montoSujetoGrav, ivaRetenido, codigo and descripcion come from
                            // the order; tipoDte, tipoDoc, numDocumento, fechaEmision and
                            // codigoRetencionMH are fixed literals, and the totals come from the
                            // ComprobanteRetencion adjustment.
                            cuerpodocumento = new AltaFacturaRequest.Cuerpodocumento()
                            {
                                numItem = num,
                                codigo = item.BarCode,
                                tipoDte = "03",
                                tipoDoc = 1,
                                numDocumento = "7ED383AB-0488-44B4-89BA-6ACE2FE1B769",
                                fechaEmision = "2022-11-25",
                                descripcion = item.ProductName,
                                montoSujetoGrav = item.PriceIncTax,
                                codigoRetencionMH = "22",
                                ivaRetenido = item.TaxC,
                            };
                            break;
                        case enumSalvadorDTEType.NotaDebito:
                            break;
                        case enumSalvadorDTEType.ComprobanteLiquidacion:
                            break;
                        case enumSalvadorDTEType.DocumentoContableLiquidacion:
                            break;
                        case enumSalvadorDTEType.FacturaOtrosDocumentos:
                            break;
                        case enumSalvadorDTEType.Unknown:
                            break;
                    }
                    Cuerpodocumento.Add(cuerpodocumento);
                    cuerpodocumento = null;
                }

                // Each total is the absolute value of the sum over all lines.
                var totalNoSuj = Math.Abs(Cuerpodocumento.Sum(a => a.ventaNoSuj));
                var totalGravada = Math.Abs(Cuerpodocumento.Sum(a => a.ventaGravada));
                var totalNoGravado = Math.Abs(Cuerpodocumento.Sum(a => a.ventaExenta));
                var totalIva = Math.Abs(Cuerpodocumento.Sum(a => a.ivaItem));
                // This applies only when no line carries ivaItem and at least one line has
                // tributos; for example, noSuj 0 and gravada 100 give 13.00.
                var totalIva2 = Math.Abs(totalIva == 0 && Cuerpodocumento.Any(a => a.tributos != null) ? (totalNoSuj + totalGravada) * 0.13m : 0);
                // This is nonzero only when lines set compra, which among the branches above only
                // SujetoExcluido does.
                var totalCompra = Math.Abs(Cuerpodocumento.Sum(a => a.compra));
                var totalDescu = Math.Abs(Cuerpodocumento.Sum(a => a.montoDescu));
                // The discount share is taken against the pre-discount total: SubTotal 90 and
                // totalDescu 10 give 10 / 100 = 0.10. A zero SubTotal gives 0 instead of dividing.
                var totalDescuPorca = Math.Abs(data.SubTotal == 0 ? 0 : totalDescu / (data.SubTotal + totalDescu));

                // montoTotalOperacion and totalPagar come from the order's SubTotal rather than
                // from the line sums, so rounding differences between the lines and the order do
                // not change the amount to pay.
                Resumen = new AltaFacturaRequest.Resumen()
                {
                    totalNoSuj = Math.Round(totalNoSuj, 2),            //totalNoSuj 非征费应税物品 属实
                    totalGravada = Math.Round(totalGravada, 2),        //totalGravada 总的征费应税 属实
                    subTotalVentas = Math.Round(totalNoSuj + totalGravada, 2),
                    subTotal = Math.Round(totalNoSuj + totalGravada + totalCompra, 2),
                    montoTotalOperacion = Math.Round(Math.Abs(data.SubTotal), 2),
                    totalPagar = Math.Round(Math.Abs(data.SubTotal), 2),
                    totalIva = Math.Round(totalIva, 2),   //totalIva 13% 属实
                    porcentajeDescuento = Math.Round(totalDescuPorca, 2),
                    totalDescu = Math.Round(totalDescu, 2),   //totalDescu 属实
                    tributos = totalIva == 0 && Cuerpodocumento.Any(a => a.tributos != null) ? new List<AltaFacturaRequest.Tributo>()
                {
                    new AltaFacturaRequest.Tributo()
                    {
                        // This tributo exists only under the same condition as totalIva2, and
                        // carries that 13% amount rounded to 2 places.
                        SalvadorTributo = enumSalvadorTributo.rentaTercero,
                        valor = Math.Round(totalIva2,2)
                    }
                }
                 : null,
                    totalCompra = totalCompra
                };

                // The receptor set earlier is attached for every type here; the SujetoExcluido
                // adjustment below removes it.
                AltaFacturaRequest request = new AltaFacturaRequest()
                {
                    identificacion = identificacionFactura,
                    emisor = Emisor,
                    receptor = Receptor,
                    cuerpoDocumento = Cuerpodocumento,
                    resumen = Resumen,
                };
                // These adjustments run after the summary is built, so they override values set on
                // Resumen above.
                switch (dteType)
                {
                    case enumSalvadorDTEType.CreditoFiscal:
                        // CreditoFiscal moves VAT from the lines into one summary tributo.
                        // totalIva was summed before the lines are zeroed, so lines with TaxC 1.30
                        // and 2.60 give a tributo of 3.90 and a summary totalIva of 0.
                        request.cuerpoDocumento.ForEach(a => a.ivaItem = 0);
                        request.resumen.tributos = new List<AltaFacturaRequest.Tributo>()
                            {
                                new AltaFacturaRequest.Tributo()
                                {
                                    SalvadorTributo = enumSalvadorTributo.rentaTercero,
                                    valor = Math.Round(totalIva, 2)
                                }
                            };
                        request.resumen.totalIva = 0;
                        // This assigns the same SubTotal-based value already set when the summary
                        // was built.
                        request.resumen.montoTotalOperacion = Math.Round(Math.Abs(data.SubTotal), 2);  //根据试验规则CreditoFiscal 的montoTotalOperacion 要保留！
                        break;
                    case enumSalvadorDTEType.NotaCredito:
                        // Indexing the first two remark parts relies on the length check at the
                        // start of the method.
                        request.documentoRelacionado = new List<Documentorelacionado>()
                            {
                                new Documentorelacionado()
                                {
                                    tipoDocumento = "03",
                                    tipoGeneracion = 1,
                                    numeroDocumento = FreePosRemarks[0],
                                    fechaEmision =  FreePosRemarks[1]
                                }
                            };
                        break;
                    case enumSalvadorDTEType.FacturaExportacion:
                        // Export documents get fixed emitter regime, fiscal precinct, item type
                        // and EXW incoterm values, and have their electronic payment number and
                        // observations cleared.
                        request.emisor.tipoItemExpor = 1;
                        request.emisor.recintoFiscal = "01";
                        request.emisor.regimen = "EX-1.1000.000";
                        request.resumen.condicionOperacion = 1;
                        request.resumen.codIncoterms = "01";
                        request.resumen.descIncoterms = "EXW-En fabrica";
                        request.resumen.numPagoElectronico = null;
                        request.resumen.observaciones = null;
                        break;
                    case enumSalvadorDTEType.SujetoExcluido:
                        // The receiver goes out under sujetoExcluido instead of receptor, with
                        // condicionOperacion 2.
                        request.resumen.condicionOperacion = 2;
                        request.receptor = null;
                        request.sujetoExcluido = SujetoExcluido;
                        break;
                    case enumSalvadorDTEType.ComprobanteRetencion:
                        // Lines without montoSujetoGrav or ivaRetenido count as 0 in these totals.
                        request.resumen.totalSujetoRetencion = Math.Round(Cuerpodocumento.Sum(a => a.montoSujetoGrav.GetValueOrDefault()), 2);
                        request.resumen.totalIVAretenido = Math.Round(Cuerpodocumento.Sum(a => a.ivaRetenido.GetValueOrDefault()), 2);
                        request.resumen.numPagoElectronico = null;
                        request.resumen.observaciones = null;
                        break;
                    case enumSalvadorDTEType.FacturaSujetoExcluido:
                        break;
                    case enumSalvadorDTEType.ComprobanteLiquidacion:
                        break;
                }

                // The request is attached before the insert, so the stored row records what is
                // about to be sent.
                invo.RequestSalvador = request;
                // numero takes whatever codigoGeneracion the identification object holds, and the
                // same value is written to the order's UUID.
                invo.numero = request.identificacion.codigoGeneracion;

                // Inserting before sending means an E_Invoice row exists even if sending throws;
                // the returned identity is kept so the later update targets this row.
                var invoiceId = fsql.Insert<E_Invoice>().AppendData(invo).ExecuteIdentity();
                invo.ID = (int)invoiceId;
                // R is the success flag, W the validation or service messages, and X the service
                // response, which may be null.
                var (R, W, X) = await SalvadorService.ValidateAndSendInvoiceAsync(request);
                if (!R)
                {
                    foreach (var item in W)
                    {
                        Ultis.Log(item);
                    }
                }
                // A missing response is replaced with an empty one so its fields can be read and
                // stored below.
                if (X == null)
                {
                    X = new AltaFacturaResponse();
                }
                invo.ResponseSalvador = X;
                invo.UUID = X.selloRecibido;
                // The URL is kept only when R is true; otherwise it is stored as an empty string.
                invo.Url = R ? (X.Url ?? "") : "";
                //不管对不对，进系统看吧
                if (W.Count > 0)
                {
                    // ErrorCode is set on X, and the stored error text combines estado,
                    // descripcionMsg, codigoMsg and each message on its own line.
                    X.ErrorCode = 1;
                    invo.Error = $"{X.estado}: {X.descripcionMsg} Code:{X.codigoMsg} \r\n Error:\r\n" + string.Join("\r\n", W);
                    Ultis.Log(invo.Error);
                }
                // The seal is cut to its first 450 characters before being written to the order.
                string? selloRecibido = X.selloRecibido?.Length > 450 ? X.selloRecibido.Substring(0, 450) : X.selloRecibido;
                // The URL is cut to its first 100 characters for EInvoiceNumber.
                string? Url = invo.Url?.Length > 100 ? invo.Url.Substring(0, 100) : invo.Url;
                // The whole E_Invoice row is rewritten with the response, seal, URL and error,
                // using the ID set after the insert.
                fsql.Update<E_Invoice>().SetSource(invo).ExecuteAffrows();
                // UUID and EInvoiceNote are always written. EInvoiceUUID and EInvoiceNumber change
                // only when a URL came back, so otherwise EInvoiceUUID keeps the "0" set earlier.
                fsql.Update<OrdersLite>().Set(a => a.UUID, request.identificacion.codigoGeneracion)
                    .SetIf(!string.IsNullOrWhiteSpace(invo.Url), a => a.EInvoiceUUID, selloRecibido)
                    .SetIf(!string.IsNullOrWhiteSpace(invo.Url), a => a.EInvoiceNumber, Url)
                    .Set(a => a.EInvoiceNote, invo.Error)
                    .Where(a => a.OrderID == OrderID).ExecuteAffrows();

                if (W.Count > 0)
                {
                    // The throw comes after both rows are saved, so the catch logs it and returns
                    // a new response with this text, not X. When R is false but W is empty,
                    // nothing is thrown and X is returned with an empty URL.
                    throw new Exception(invo.Error);
                }

                // On success the order's sale log records the QR URL under the export log type.
                _log.sale(OrderID, $"{pcNameAndUid} Salvador电子发票 Qr ：{invo.Url}"
                , 9999, DORVOLIO.Enums.SysLog类型.导出, "导出SalvadorEInvoice");
                return X;
            }
            catch (Exception ex)
            {
                // Every failure lands here, including database errors. By then the control number
                // may already be consumed and the order's EInvoiceUUID already set to "0".
                _log.sale(OrderID, $"{pcNameAndUid} Salvador电子发票错误 ：{ex.Message}"
                , 9999, DORVOLIO.Enums.SysLog类型.导出, "导出SalvadorEInvoice");
                // Only the exception message reaches the caller, with ErrorCode 1.
                return new AltaFacturaResponse { ErrorCode = 1, Error = ex.Message };
            }
        }
    }
}
