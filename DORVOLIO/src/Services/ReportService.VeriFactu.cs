/*
 * Adds electronic-invoice and shop-API operations to ReportService: TicketBAI verification and
 * receipt lines, VeriFactu submission, lookup and receipt lines, a per-format invoice remark
 * block, and Prestashop REST reads. 导出VeriFactu builds a request from the order's detail lines,
 * inserts an E_Invoice row, posts the request, and writes the reply back to that row and to the
 * order's EInvoice fields. 查询VeriFactu_不含退单 then finds the row through the order's EInvoiceUUID,
 * and VeriFactu处理票号 renders it into receipt text, so printing shows nothing until an export has
 * stored a reply with ErrorCode 0. Database methods use _state.fsql when 多点数据选定 is null, and
 * otherwise a connection from _connector.ib连接数据. URLs, codes and the certification mark come from
 * _公共.appSetting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.Models;
using DORVOLIO.API;
using DORVOLIO.Verifac;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DORVOLIO.Enums;
using Prestashop;
using Formatting = Newtonsoft.Json.Formatting;
using DORVOLIO.TicketBAI;
using static DORVOLIO.TicketBAI.FacturasRespone;

namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    #region  TicketBAI
    /// <summary>
    /// TicketBAI 验证
    /// </summary>
    public async Task<VerificationRespone> 验证资料TicketBAI(string? taxNumber)
    {
        // Any exception, including one from Verification, becomes a response with ErrorCodigo 1
        // and the exception message. Callers should check ErrorCodigo rather than catch.
        try
        {
            var datas = new Verifications { titular = GetTitular(taxNumber) };


            // The request is serialized twice. data_str, made with setting, is the body that is
            // sent. json, made with setting2, is only written to the log in green.
            string data_str = JsonConvert.SerializeObject(datas, setting);
            string json = JsonConvert.SerializeObject(datas, setting2);
            DORVOLIO.Ultis.Log($"{json.Green()}");
            string result = await Verification(data_str);
            var result_ = JsonConvert.DeserializeObject<VerificationRespone>(result);
            // A body that deserializes to null, such as the literal null, is reported as an
            // authentication failure with ErrorCodigo 1.
            if (result_ == null)
            {
                return new VerificationRespone()
                {
                    ErrorCodigo = 1,
                    ErrorDescripcion = "La autenticación falló, verifique la configuración. 验证失败,请检查设置."
                };
            }
            // The parsed reply is serialized again, indented, only so it can be logged in orange.
            json = JsonConvert.SerializeObject(result_, Formatting.Indented);
            DORVOLIO.Ultis.Log($"{json.Orange()}");
            return result_;
        }
        catch (Exception e)
        {
            return new VerificationRespone()
            {
                ErrorCodigo = 1,
                ErrorDescripcion = e.Message
            };
        }
    }

    /// <summary>
    /// Builds the titular block for TicketBAI requests from the tax number and the configured
    /// TicketBAI code.
    /// </summary>
    private FacturasAlta.Titular GetTitular(string? taxNumber)
    {
        // A blank taxNumber and the value "demo" both fall back to the same fixed NIF. Any other
        // value is used as given.
        string nif = string.IsNullOrWhiteSpace(taxNumber) ? "X0000000T" : taxNumber == "demo" ? "X0000000T" : taxNumber;
        // The configured TicketBAICode follows the same rule: blank or "demo" selects the fixed
        // code, and anything else passes through unchanged.
        string administracionCodigo = string.IsNullOrWhiteSpace(_公共.appSetting.TicketBAICode) ? "TICKETBAI_CODE_PLACEHOLDER" : _公共.appSetting.TicketBAICode == "demo" ? "TICKETBAI_CODE_PLACEHOLDER" : _公共.appSetting.TicketBAICode;
        return new FacturasAlta.Titular { nif = nif, codigo = administracionCodigo };
    }

    /// <summary>
    /// Appends the TicketBAI invoice block to strOutputData and fills UUID, guidsn2 (the stored
    /// Url) and facturaID ("serie/numero"). If there is no stored response, or its ErrorCode is not
    /// 0, nothing is appended and all ref arguments keep their values.
    /// </summary>
    public void TicketBAI处理票号(ref string strOutputData, int OrderID, ref string guidsn2, ref string UUID, ref string facturaID, bool isA4)
    {
        var entInvoiceEntry = 查询TicketBAI_不含退单(OrderID);
        if (entInvoiceEntry?.ResponseTbai != null && entInvoiceEntry?.ResponseTbai?.ErrorCode == 0)
        {
            UUID = entInvoiceEntry.UUID;
            guidsn2 = entInvoiceEntry.Url;
            facturaID = entInvoiceEntry.serie + "/" + entInvoiceEntry.numero;

            // The header lines (invoice type, number, date and time) are written only when isA4 is
            // false.
            if (!isA4)
            {
                ObjectUtils.AddNewLine(ref strOutputData, entInvoiceEntry.IsTicket ? " - Factura Simplificada - " : " - Factura - ", true);
                ObjectUtils.AddNewLine(ref strOutputData, "Numero de factura : " + entInvoiceEntry.serie + "/" + entInvoiceEntry.numero, true);
                ObjectUtils.AddNewLine(ref strOutputData, "Fecha de factura : " + entInvoiceEntry.ResponseTbai.factura.fecha + " " + entInvoiceEntry.ResponseTbai.factura.hora, true);
                ObjectUtils.AddNewBlankLine(ref strOutputData);
            }

            // If the recargo amounts (cuota_re) total zero, a four-column table is printed.
            // Otherwise a six-column table adds the REQ rate and amount. The header widths
            // 6+8+8+10 add up to 32, the same as the row widths 5+1+8+8+10, so the columns line
            // up.
            if (entInvoiceEntry.ResponseTbai.ivas.Sum(a => a.cuota_re) == 0)
            {
                ObjectUtils.AddNewLine(ref strOutputData, " Tipo".PadLeft(6) + "Base".PadLeft(8) + "IVA".PadLeft(8) + "Total".PadLeft(10), !isA4);
                // Rows are printed in ascending VAT-rate order.
                foreach (var ivas in entInvoiceEntry.ResponseTbai.ivas.OrderBy(a => a.tipo_iva))
                {
                    ObjectUtils.AddNewLine(ref strOutputData, ivas.tipo_iva.Format2Num(5, 2) + "%" + ivas._base.Format2Num(8, 2) + ivas.cuota_iva.Format2Num(8, 2) + ivas.total.Format2Num(10, 2), true);
                }
            }
            else
            {
                // In the six-column layout the header widths 6+8+7+7+7+9 add up to 44, matching
                // the row widths 5+1+8+7+7+7+9.
                ObjectUtils.AddNewLine(ref strOutputData, " Tipo".PadLeft(6) + "Base".PadLeft(8) + "IVA".PadLeft(7) + "REQ".PadLeft(7) + "C.REQ".PadLeft(7) + "Total".PadLeft(9), !isA4);
                foreach (var ivas in entInvoiceEntry.ResponseTbai.ivas.OrderBy(a => a.tipo_iva))
                {
                    ObjectUtils.AddNewLine(ref strOutputData, ivas.tipo_iva.Format2Num(5, 2) + "%" + ivas._base.Format2Num(8, 2) + ivas.cuota_iva.Format2Num(7, 2) + ivas.tipo_re.Format2Num(7, 2) + ivas.cuota_re.Format2Num(7, 2) + ivas.total.Format2Num(9, 2), true);
                }
            }
            // The certification mark from settings is printed between two blank lines.
            ObjectUtils.AddNewBlankLine(ref strOutputData);
            ObjectUtils.AddNewLine(ref strOutputData, _公共.appSetting.EInvoiceCertificationMark, true);
            ObjectUtils.AddNewBlankLine(ref strOutputData);
        }
    }
    #endregion





    #region  VeriFactu

    /// <summary>
    /// Reads the order's EInvoiceUUID and returns null when it is null. Otherwise it returns the
    /// E_Invoice row with that UUID and the highest ID, skipping rows whose CustomerName is
    /// "Retorno".
    /// </summary>
    public E_Invoice 查询VeriFactu_不含退单(int OrderID)
    {
        // 多点数据选定 is passed as both arguments to ib连接数据. The same choice of database is repeated in
        // every database method here.
        var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        var eInvoiceUUID = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.EInvoiceUUID);
        if (eInvoiceUUID == null) return null;
        return fsql.Select<E_Invoice>().Where(a => a.UUID == eInvoiceUUID && a.CustomerName != "Retorno").OrderByDescending(a => a.ID).First();
    }

    /// <summary>
    /// Unlike the method above, this keeps "Retorno" rows. It matches rows by UUID or by OrderID
    /// and returns them oldest first. It returns null, not an empty list, when the order has no
    /// EInvoiceUUID.
    /// </summary>
    public List<E_Invoice> 查询VeriFactu(int OrderID)
    {
        var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        var eInvoiceUUID = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.EInvoiceUUID);
        if (eInvoiceUUID == null) return null;
        return fsql.Select<E_Invoice>().Where(a => a.UUID == eInvoiceUUID || a.OrderID == OrderID)
            .OrderBy(a => a.ID)
            .ToList();
    }
    /// <summary>
    /// Submits an order to VeriFactu and returns the service reply. Every failure, whether a
    /// duplicate, a null reply or an exception, is returned as an AltaFacturaResponse with
    /// ErrorCode 1 and is also logged against the order.
    /// </summary>
    public async Task<AltaFacturaResponse> 导出VeriFactu(int OrderID, string? taxNumber, string pcNameAndUid)
    {
        try
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            // An EInvoiceUUID of null or "0" means no invoice has been stored yet. "0" is written
            // below before each attempt, so an attempt that never stored a UUID can be retried.
            var existUUID = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.EInvoiceUUID);
            if (existUUID != "0" && existUUID != null)
            {
                // A stored invoice may be filed again only when exactly one "Retorno" row exists
                // for the order and it is the newest. Otherwise the call stops here as a
                // duplicate.
                var isReturn = fsql.Select<E_Invoice>().OrderByDescending(a => a.ID).Where(a => a.OrderID == OrderID && a.CustomerName == "Retorno").Count() == 1
                    && fsql.Select<E_Invoice>().Where(a => a.OrderID == OrderID).OrderByDescending(a => a.ID).First(a => a.CustomerName) == "Retorno";
                if (!isReturn)
                {
                    // In the duplicate case the refusal is logged and returned before any row is
                    // written.
                    _log.sale(OrderID, pcNameAndUid + " 电子发票已存在,不需要再次同步", 9999, SysLog类型.导出VeriFactu, "导出VeriFactu");
                    return new Verifac.AltaFacturaResponse() { ErrorCode = 1, Error = "电子发票已存在,不需要再次同步" };
                }
                _log.sale(OrderID, pcNameAndUid + " 电子发票编辑后,再次上传", 9999, SysLog类型.导出VeriFactu, "导出VeriFactu");
            }

            // 主表
            var Entity = new E_Invoice
            {
                OrderID = OrderID,
            };

            // Each detail line becomes one Desglose entry. Convert.ToInt32 rounds Tax*100 to the
            // nearest integer, with ties going to the even number, so a Tax of 0.21 gives a
            // Tipo_iva of 21. Total is the tax-inclusive price.
            var detalles = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList(a => new Verifac.Desglose() { Tipo_iva = Convert.ToInt32(a.Tax * 100), Total = a.PriceIncTax });

            // A blank or "demo" taxNumber selects a fixed issuer NIF, and Codigo is always the
            // same constant.
            var datas = new Verifac.AltaFacturaRequest
            {
                Emisor = new Verifac.Emisor() { Nif = string.IsNullOrWhiteSpace(taxNumber) || taxNumber == "demo" ? "B12345678" : taxNumber, Codigo = "CODIGO123456" },
                Desglose = detalles,
            };
            // CustomerName "Cliente" keeps the row from being excluded by the "Retorno" filter in
            // 查询VeriFactu_不含退单.
            Entity.CustomerName = "Cliente";
            Entity.RequestVeriFactu = datas;
            // The order is marked "0" before the insert and the HTTP call. If the attempt fails
            // before the final order update, the marker stays and the duplicate check lets the
            // next export through.
            fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();
            try
            {
                // ExecuteIdentity returns the new row's ID, which is stored so the updates below
                // and the catch block target this row.
                var id = fsql.Insert<E_Invoice>().AppendData(Entity).ExecuteIdentity();
                Entity.ID = (int)id;

                string data_str = JsonConvert.SerializeObject(datas, setting);


                var resObj = await VerifacService.SubmitFacturaData(urlVeriFactu, VerifacService._httpClient, datas);
                // When there is no reply or no Factura, the call returns here. The row keeps no
                // UUID and the order keeps "0".
                if (resObj?.Factura == null)
                {
                    return new Verifac.AltaFacturaResponse() { ErrorCode = 1, Error = "API return null" };
                }

                Entity.ResponseVeriFactu = resObj;
                // In the test environment the series is prefixed. For example, Entorno "Prueba"
                // with Serie "A" and Numero 15 stores serie "Prueba-A" and EInvoiceNumber
                // "Prueba-A/15".
                Entity.serie = (resObj.Entorno == "Prueba" ? "Prueba-" : "") + resObj.Factura.Serie;
                Entity.numero = resObj.Factura.Numero.ToString();
                Entity.UUID = resObj.Factura.Id_factura.ToString();
                Entity.Url = resObj.Factura.Qr;
                Entity.Error = resObj.Error;
                // The whole entity is written from Entity, and ResponseVeriFactu is then set again
                // explicitly on the row with ID id.
                fsql.Update<E_Invoice>().SetSource(Entity).ExecuteAffrows();
                fsql.Update<E_Invoice>().Set(a => a.ResponseVeriFactu, resObj).Where(a => a.ID == id).ExecuteAffrows();
                // This step links the order to the invoice. Once it has run, 查询VeriFactu_不含退单 and
                // VeriFactu处理票号 can find the row through the UUID.
                fsql.Update<OrdersLite>()
                    .Set(a => a.EInvoiceUUID, Entity.UUID)
                    .Set(a => a.EInvoiceNumber, Entity.serie + "/" + Entity.numero)
                    .Set(a => a.EInvoiceNote, resObj.Error)
                    .Where(a => a.OrderID == OrderID).ExecuteAffrows();
                // The invoice summary is logged in bright orange inside a colored region.
                using (ColoredTextRegion.Create(s => s.Orange().Bright()))
                {
                    DORVOLIO.Ultis.Log($"发票:");
                    DORVOLIO.Ultis.Log($"     ID: {resObj.Factura.Numero} ");
                    DORVOLIO.Ultis.Log($"     QR: {resObj.Factura.Qr} ");
                    DORVOLIO.Ultis.Log($"     VeriFactu: {resObj.Factura.Id_factura} ");
                    DORVOLIO.Ultis.Log($"     税: {resObj.Factura.Importe_impuestos} ");
                    DORVOLIO.Ultis.Log($"     _base: {resObj.Factura.Importe_total} ");
                }
                _log.sale(OrderID, pcNameAndUid + " 电子发票 ：" + Entity?.serie + "/" + Entity?.numero, 9999, SysLog类型.导出VeriFactu, "导出VeriFactu");
                _log.sale(OrderID, "    QR:" + resObj.Factura.Qr, 9999, SysLog类型.导出VeriFactu, "导出VeriFactu");

                return resObj;
            }
            catch (Exception ex)
            {
                // Errors raised after the marker is set are written to the invoice row's Error and
                // the order's EInvoiceNote. The order's EInvoiceUUID stays "0".
                fsql.Update<E_Invoice>().Set(a => a.Error, ex.Message).Where(a => a.ID == Entity.ID).ExecuteAffrows();
                fsql.Update<OrdersLite>().Set(a => a.EInvoiceNote, ex.Message).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                _log.sale(OrderID, pcNameAndUid + " 电子发票错误 ：" + ex.Message, 9999, SysLog类型.导出VeriFactu, "导出VeriFactu");
                return new AltaFacturaResponse() { ErrorCode = 1, Error = ex.Message };
            }
        }
        catch (Exception ex)
        {
            // The outer handler catches failures raised before the inner try, such as the
            // duplicate lookup or reading the detail lines.
            _log.sale(OrderID, pcNameAndUid + " 电子发票错误 ：" + ex.Message, 9999, SysLog类型.导出VeriFactu, "导出VeriFactu");
            return new AltaFacturaResponse() { ErrorCode = 1, Error = ex.Message };
        }
    }

    /// <summary>
    /// The base URL is read again on every access: the VeriFactu_API setting when it is not blank,
    /// otherwise the built-in default.
    /// </summary>
    private string urlVeriFactu => string.IsNullOrWhiteSpace(_公共.appSetting.VeriFactu_API) ? "https://api.verifac.es:5244/v1/" : _公共.appSetting.VeriFactu_API;
    /// <summary>
    /// The raw request string is posted to the named endpoint under the base URL. The endpoints
    /// below share the same fetch arguments and return the response body as a string.
    /// </summary>
    public async Task<string> VeriFactu_FacturaAlta(string data)
    {
        return await _restService.fetch(urlVeriFactu + "/factura/alta", data, "POST", "application/json", "access-token", "", "Bearer", "", true, true, false, null);
    }
    public async Task<string> VeriFactu_FacturaAnulacion(string data)
    {
        return await _restService.fetch(urlVeriFactu + "/factura/anulacion", data, "POST", "application/json", "access-token", "", "Bearer", "", true, true, false, null);
    }
    public async Task<string> VeriFactu_Verification(string data)
    {
        return await _restService.fetch(urlVeriFactu + "/verificacion_presencial", data, "POST", "application/json", "access-token", "", "Bearer", "", true, true, false, null);
    }
    public async Task<string> VeriFactu_VerificarFactura(string data)
    {
        return await _restService.fetch(urlVeriFactu + "/factura/datos", data, "POST", "application/json", "access-token", "", "Bearer", "", true, true, false, null);

    }
    public async Task<string> VeriFactu_VerificationNIF(string data)
    {
        // Unlike the other endpoints, the NIF check sends its body as text/plain instead of
        // application/json.
        return await _restService.fetch(urlVeriFactu + "/comprobar_nif", data, "POST", "text/plain", "access-token", "", "Bearer", "", true, true, false, null);
    }


    /// <summary>
    /// Works like TicketBAI处理票号 but reads the stored VeriFactu reply. It requires a non-null
    /// Desglose and an ErrorCode of 0. A missing Factura leaves the date line empty instead of
    /// failing.
    /// </summary>
    public void VeriFactu处理票号(ref string strOutputData, int OrderID, ref string guidsn2, ref string UUID, ref string facturaID, bool isA4)
    {
        var E_Invoice = 查询VeriFactu_不含退单(OrderID);
        if (E_Invoice?.ResponseVeriFactu?.Desglose != null && E_Invoice?.ResponseVeriFactu?.ErrorCode == 0)
        {
            UUID = E_Invoice.UUID;
            guidsn2 = E_Invoice.Url;
            facturaID = E_Invoice.serie + "/" + E_Invoice.numero;

            if (!isA4)
            {
                ObjectUtils.AddNewLine(ref strOutputData, E_Invoice.IsTicket ? " - Factura Simplificada - " : " - Factura - ", true);
                ObjectUtils.AddNewLine(ref strOutputData, "Numero de factura : " + E_Invoice.serie + "/" + E_Invoice.numero, true);
                ObjectUtils.AddNewLine(ref strOutputData, "Fecha de factura : " + E_Invoice.ResponseVeriFactu.Factura?.Fecha + " " + E_Invoice.ResponseVeriFactu.Factura?.Hora, true);
                ObjectUtils.AddNewBlankLine(ref strOutputData);
            }

            // The recargo sum chooses the layout as in the TicketBAI table, and the last column
            // uses Suma_total.
            if (E_Invoice.ResponseVeriFactu.Desglose.Sum(a => a.Cuota_re) == 0)
            {
                ObjectUtils.AddNewLine(ref strOutputData, " Tipo".PadLeft(6) + "Base".PadLeft(8) + "IVA".PadLeft(8) + "Total".PadLeft(10), !isA4);
                foreach (var ivas in E_Invoice.ResponseVeriFactu.Desglose.OrderBy(a => a.Tipo_iva))
                {
                    ObjectUtils.AddNewLine(ref strOutputData, ivas.Tipo_iva.Format2Num(5, 2) + "%" + ivas.Base.Format2Num(8, 2) + ivas.Cuota_iva.Format2Num(8, 2) + ivas.Suma_total.Format2Num(10, 2), true);
                }
            }
            else
            {

                ObjectUtils.AddNewLine(ref strOutputData, " Tipo".PadLeft(6) + "Base".PadLeft(8) + "IVA".PadLeft(7) + "REQ".PadLeft(7) + "C.REQ".PadLeft(7) + "Total".PadLeft(9), !isA4);
                foreach (var ivas in E_Invoice.ResponseVeriFactu.Desglose.OrderBy(a => a.Tipo_iva))
                {
                    ObjectUtils.AddNewLine(ref strOutputData, ivas.Tipo_iva.Format2Num(5, 2) + "%" + ivas.Base.Format2Num(8, 2) + ivas.Cuota_iva.Format2Num(7, 2) + ivas.Tipo_re.Format2Num(7, 2) + ivas.Cuota_re.Format2Num(7, 2) + ivas.Suma_total.Format2Num(9, 2), true);
                }
            }
            ObjectUtils.AddNewBlankLine(ref strOutputData);
            ObjectUtils.AddNewLine(ref strOutputData, _公共.appSetting.EInvoiceCertificationMark, true);
            ObjectUtils.AddNewBlankLine(ref strOutputData);
        }
    }
    #endregion



    #region  处理各国自定义备注
    /// <summary>
    /// 处理各国自定义备注 不能为空
    /// </summary>
    public int 处理各国自定义备注(ref string strOutputData, int format, string invoiceNumber)
    {
        // Returns -1, appending nothing, when format is 0 or 2 or when invoiceNumber is null or
        // empty according to IsNullPlus. Only other format IDs continue.
        if (!(format != 0 && format != 2) || invoiceNumber.IsNullPlus()) return -1;
        var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // Looks up the TicketFormat row whose ID equals format. If there is none, -1 is returned
        // and nothing is appended.
        var rt = fsql.Select<TicketFormat>().Where(a => a.ID == format).First();
        if (rt == null)
        {
            return -1;
        }
        ObjectUtils.AddNewLine(ref strOutputData, rt.InvoiceText ?? "", true);
        // The number is left-padded to eight digits with zeros, so "123" prints as the prefix
        // followed by "00000123". Longer numbers are printed as they are.
        ObjectUtils.AddNewLine(ref strOutputData, rt.InvoicePrefix + invoiceNumber.PadLeft(8, '0'), true);
        // The PcName line is added only when PcName is not empty.
        if (!rt.PcName.IsNullPlus())
        {
            ObjectUtils.AddNewLine(ref strOutputData, rt.PcName ?? "", true);
        }
        ObjectUtils.AddNewBlankLine(ref strOutputData);
        ObjectUtils.AddNewLine(ref strOutputData, rt.InvoicePrefixText, true);
        // Prints the authorised range, for example prefix00000001 AL prefix00000500.
        ObjectUtils.AddNewLine(ref strOutputData, rt.InvoicePrefix + rt.InvoiceNumberRangeStart.ToString().PadLeft(8, '0') + " AL " + rt.InvoicePrefix + rt.InvoiceNumberRangeEnd.ToString().PadLeft(8, '0'), true);
        ObjectUtils.AddNewLine(ref strOutputData, rt.CustomRemark, true);
        ObjectUtils.AddNewBlankLine(ref strOutputData);
        // On success the method returns the range end, and in that case the block has been
        // appended.
        return rt.InvoiceNumberRangeEnd;
    }
    #endregion

    #region 







    /// <summary>
    /// Lists a Prestashop resource with GET, sending Options.ApiKey in the Authorization header
    /// with the Bearer scheme.
    /// </summary>
    public async Task<string> PrestashopAPI(APIType api)
    {
        return await _restService.fetch(Prestashop.API.GetList(api, Options), null, "GET", "application/json", "Authorization", Options.ApiKey, "Bearer", "", true, false, false, null);
    }
    /// <summary>
    /// Fetches a single resource item by id with GET.
    /// </summary>
    public async Task<string> PrestashopAPI(APIType api, int id)
    {
        return await _restService.fetch(Prestashop.API.GetItem(api, id, Options), null, "GET", "application/json", "Authorization", Options.ApiKey, "Bearer", "", true, false, false, null);
    }
    /// <summary>
    /// Sends data with PATCH to the list URL of the resource.
    /// </summary>
    public async Task<string> PrestashopAPI(APIType api, string data)
    {
        return await _restService.fetch(Prestashop.API.GetList(api, Options), data, "PATCH", "application/json", "Authorization", Options.ApiKey, "Bearer", "", true, false, false, null);
    }
    /// <summary>
    /// Returns the ids from a Prestashop list response, or null on any failure or for a resource
    /// type that is not mapped.
    /// </summary>
    public async Task<List<int>?> PrestashopList(APIType api)
    {
        try
        {
            string result = await PrestashopAPI(api);
            // JToken.Parse throws on a body that is not JSON. That exception is caught below, and
            // the method returns null.
            DORVOLIO.Ultis.Log($"{JToken.Parse(result).ToString(Formatting.Indented).Orange()}");
            var result_ = JsonConvert.DeserializeObject<Prestashop.OrderAPI>(result);
            if (result_ == null) return null!;
            var res = new List<int>();
            // Each APIType selects the matching list property of the reply. Types without a case
            // map to null, and the method then returns null.
            result_.ID_list = api switch
            {
                APIType.addresses => result_.Addresses,
                APIType.attachments => result_.attachments,
                APIType.carriers => result_.carriers,
                APIType.contacts => result_.contacts,
                APIType.content_management_system => result_.content_management_system,
                APIType.countries => result_.countries,
                APIType.currencies => result_.currencies,
                APIType.orders => result_.Orders,
                APIType.products => result_.Products,
                APIType.categories => result_.Categories,
                APIType.suppliers => result_.Suppliers,
                APIType.carts => result_.Carts,
                APIType.combinations => result_.Combinations,
                APIType.configurations => result_.Configurations,
                APIType.customers => result_.Customers,
                APIType.order_details => result_.Order_details,
                APIType.order_states => result_.order_states,
                APIType.tax_rule_groups => result_.Tax_rule_groups,
                APIType.tax_rules => result_.Tax_rules,
                APIType.taxes => result_.Taxes,
                APIType.zones => result_.Zones,
                APIType.translated_configurations => result_.Translated_configurations,
                _ => null
            };
            if (result_?.ID_list == null) return null!;
            // Copies each entry's id into res, keeping the order of the reply.
            result_.ID_list.ToList().ForEach(a => res.Add(a.id));
            return res;
        }
        catch (Exception e)
        {
            var msg = e.Message;
            // The message is cut to 100 characters before it is logged in red.
            if (msg.Length > 100) msg = msg.Substring(0, 100);
            DORVOLIO.Ultis.Log($"{msg.Red()}");
            return null;
        }
    }

    /// <summary>
    /// Fetches one product. A reply without a Product gives ErrorCode 999 with an empty
    /// description, and an exception gives ErrorCode 999 with the message cut to 100 characters.
    /// </summary>
    public async Task<ProductLite> Prestashop商品(int id)
    {
        try
        {
            string result = await PrestashopAPI(APIType.products, id);
            DORVOLIO.Ultis.Log($"{result.Orange()}");
            var result_ = JsonConvert.DeserializeObject<Prestashop.OrderAPI>(result);
            if (result_?.Product == null)
            {
                return new Prestashop.ProductLite() { ErrorCode = 999, ErrorDescripcion = "" };
            }
            return result_.Product;
        }
        catch (Exception e)
        {
            var msg = e.Message;
            if (msg.Length > 100) msg = msg.Substring(0, 100);
            DORVOLIO.Ultis.Log($"{msg.Red()}");
            return new Prestashop.ProductLite() { ErrorCode = 999, ErrorDescripcion = msg };
        }
    }
    #endregion
}
