using DORVOLIO.API;
using DORVOLIO.InvoiceService;
using System.Xml;
using FreeSql;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using DORVOLIO.Models.Entity;
using System.Xml.Serialization;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Internal;
using DORVOLIO.API.A6_1;
using static DORVOLIO.Ultis;
using DORVOLIO.PrintServer;
using System.Data;
using System.Runtime.InteropServices;
using DORVOLIO.TicketBAI;
using DORVOLIO.TicketBAI.FacturasAlta;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using DORVOLIO.TicketBAI.FacturasExst;
using DORVOLIO.Models.FromAPI;
using DORVOLIO.Models.Local;
using DORVOLIO.Verifac;
using System.Net.NetworkInformation;
using DORVOLIO.TicketBAI.FacturasRespone;
using DORVOLIO.Models.Base;
using DORVOLIO.Enums;
using PrintTicket.InternalClass;
using AML.Filters;
using JsonSerializer = System.Text.Json.JsonSerializer;
using System.Net;

namespace DORVOLIO.Services;
public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    #region TicketBAI

    public async Task<VerificationRespone> 验证资料TicketBAI(string taxNumber)
    {
        try
        {
            Verifications datas = new Verifications()
            {
                titular = GetTitular(taxNumber),
            };

            // The string built with setting is what gets sent; the one built with setting2 is only
            // logged.
            var data_str = JsonConvert.SerializeObject(datas, setting);
            var json = JsonConvert.SerializeObject(datas, setting2);

            Log(json.Green());
            var result = await Verification(data_str);
            var result_ = JsonConvert.DeserializeObject<VerificationRespone>(result);
            // A response that deserializes to null is reported as ErrorCode 1 instead of being
            // returned as null.
            if (result_ == null)
            {
                return new VerificationRespone { ErrorCodigo = 1, ErrorDescripcion = "La autenticación falló, verifique la configuración. 验证失败,请检查设置." };
            }
            json = JsonConvert.SerializeObject(result_, Newtonsoft.Json.Formatting.Indented);
            Log(json.Orange());

            return result_;
        }
        catch (Exception ex)
        {
            // Every failure comes back as ErrorCode 1 with the exception message, so callers never
            // see an exception from here.
            return new VerificationRespone { ErrorCodigo = 1, ErrorDescripcion = ex.Message };

        }
    }


    DORVOLIO.TicketBAI.FacturasAlta.Titular GetTitular(string taxNumber)
    {
        // A blank tax number or "demo" falls back to the fixed default NIF; the code falls back
        // the same way below.
        var nif = string.IsNullOrWhiteSpace(taxNumber) ? "YOUR_NIF"
                          : taxNumber == "demo" ? "YOUR_NIF"
                          : taxNumber;
        var codigo = string.IsNullOrWhiteSpace(_公共.appSetting.TicketBAICode) ? "YOUR_TICKETBAI_CODE"
                          : _公共.appSetting.TicketBAICode == "demo" ? "YOUR_TICKETBAI_CODE"
                          : _公共.appSetting.TicketBAICode;
        return new DORVOLIO.TicketBAI.FacturasAlta.Titular
        {
            nif = nif,
            codigo = codigo
        };
    }

    public void TicketBAI处理票号(ref string strOutputData, int OrderID, ref string guidsn2, ref string UUID, ref string facturaID, bool isA4)
    {
        var TicketBAI = 查询TicketBAI_不含退单(OrderID);

        // Nothing is printed and the ref values stay unchanged unless a response exists with
        // ErrorCode 0.
        if (TicketBAI?.ResponseTbai != null && TicketBAI?.ResponseTbai?.ErrorCode == 0)
        {
            UUID = TicketBAI.UUID;
            guidsn2 = TicketBAI.Url; //QR
            facturaID = TicketBAI.serie + "/" + TicketBAI.numero;

            // The invoice title, number and date are printed only on receipt format; A4 output
            // gets just the tax table.
            if (!isA4)
            {
                ObjectUtils.AddNewLine(ref strOutputData, (TicketBAI.IsTicket ? " - Factura Simplificada - " : " - Factura - "), true);
                ObjectUtils.AddNewLine(ref strOutputData, "Numero de factura : " + TicketBAI.serie + "/" + TicketBAI.numero);
                ObjectUtils.AddNewLine(ref strOutputData, "Fecha de factura : " + TicketBAI.ResponseTbai.factura.fecha + " " + TicketBAI.ResponseTbai.factura.hora);
                ObjectUtils.AddNewBlankLine(ref strOutputData); //空一行
            }

            // The surcharge columns are shown only when some line carries a non-zero cuota_re.
            if (TicketBAI.ResponseTbai.ivas.Sum(a => a.cuota_re) == 0)
            {
                // The header is 32 characters wide, matching each row: 5+1, 8, 8 and 10.
                ObjectUtils.AddNewLine(ref strOutputData, " Tipo".PadLeft(6) + "Base".PadLeft(8) + "IVA".PadLeft(8) + "Total".PadLeft(10), !isA4);
                // Lines are listed by ascending VAT rate.
                foreach (var item in TicketBAI.ResponseTbai.ivas.OrderBy(a => a.tipo_iva))
                {
                    ObjectUtils.AddNewLine(ref strOutputData, item.tipo_iva.Format2Num(5, 2) + "%" + item._base.Format2Num(8, 2) + item.cuota_iva.Format2Num(8, 2) + item.total.Format2Num(10, 2));
                }
            }
            else
            {
                // The header is 44 characters wide, matching each row: 5+1, 8, 7, 7, 7 and 9. Keep
                // header and row widths changed together.
                ObjectUtils.AddNewLine(ref strOutputData, " Tipo".PadLeft(6) + "Base".PadLeft(8) + "IVA".PadLeft(7) + "REQ".PadLeft(7) + "C.REQ".PadLeft(7) + "Total".PadLeft(9), !isA4);
                foreach (var item in TicketBAI.ResponseTbai.ivas.OrderBy(a => a.tipo_iva))
                {
                    ObjectUtils.AddNewLine(ref strOutputData, item.tipo_iva.Format2Num(5, 2) + "%" + item._base.Format2Num(8, 2) + item.cuota_iva.Format2Num(7, 2) + item.tipo_re.Format2Num(7, 2) + item.cuota_re.Format2Num(7, 2) + item.total.Format2Num(9, 2));
                }
            }
            ObjectUtils.AddNewBlankLine(ref strOutputData);  //空一行

            ObjectUtils.AddNewLine(ref strOutputData, _公共.appSetting.EInvoiceCertificationMark, true);
            ObjectUtils.AddNewBlankLine(ref strOutputData);  //空一行

        }
    }
    #endregion

    #region VeriFactu
    string urlVeriFactu => string.IsNullOrWhiteSpace(_公共.appSetting.VeriFactu_API) ? "https://api.verifac.es:5244/v1/" : _公共.appSetting.VeriFactu_API;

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
        // Unlike the other VeriFactu calls, this one posts its body as text/plain.
        return await _restService.fetch(urlVeriFactu + "/comprobar_nif", data, "POST", "text/plain", "access-token", "", "Bearer", "", true, true, false, null);
    }

    public E_Invoice 查询VeriFactu_不含退单(int OrderID)
    {
        // With no 多点数据选定 the default connection is used; otherwise one is built from it.
        var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        var eInvoiceUUID = db.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.EInvoiceUUID);

        if (eInvoiceUUID == null)
        {
            return null;
        }
        // "Retorno" rows are excluded and the highest ID wins, so this returns the newest
        // non-return invoice. It returns null when the order has no UUID or no row matches.
        return db.Select<E_Invoice>().Where(a => a.UUID == eInvoiceUUID && a.CustomerName != "Retorno").OrderByDescending(a => a.ID).First();
    }

    public List<E_Invoice> 查询VeriFactu(int OrderID)
    {
        var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        var eInvoiceUUID = db.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.EInvoiceUUID);
        if (eInvoiceUUID == null)
        {
            return null;
        }
        // Unlike the method above, this keeps "Retorno" rows and also matches on OrderID, oldest
        // first.
        return db.Select<E_Invoice>().Where(a => a.UUID == eInvoiceUUID || a.OrderID == OrderID).OrderBy(a => a.ID).ToList();
    }

    public async Task<AltaFacturaResponse> 导出VeriFactu(int OrderID, string taxNumber, string pcNameAndUid)
    {
        try
        {
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var existUUID = db.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.EInvoiceUUID);

            if (existUUID != "0" && existUUID != null)
            {
                // Resubmission is allowed only when exactly one "Retorno" row exists for the
                // order and it is the newest invoice row. Otherwise the existing invoice blocks
                // a new upload.
                var isReturn = db.Select<E_Invoice>().OrderByDescending(a => a.ID).Where(a => a.OrderID == OrderID && a.CustomerName == "Retorno").Count() == 1
                    && db.Select<E_Invoice>().Where(a => a.OrderID == OrderID).OrderByDescending(a => a.ID).First()?.CustomerName == "Retorno";
                if (!isReturn)
                {
                    _log.sale(OrderID, pcNameAndUid + " 电子发票已存在,不需要再次同步", 9999, SysLog类型.账单改动, "导出VeriFactu");
                    return new AltaFacturaResponse { ErrorCode = 1, Error = "电子发票已存在,不需要再次同步" };
                }
                else
                    _log.sale(OrderID, pcNameAndUid + " 电子发票编辑后,再次上传", 9999, SysLog类型.账单改动, "导出VeriFactu");
            }

            var EInvoice = new E_Invoice { OrderID = OrderID };

            //发票请求内容
            var detalles = db.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList(a => new Desglose
            {
                Tipo_iva = Convert.ToInt32(a.Tax * 100),
                Total = a.PriceIncTax
            });

            var datas = new AltaFacturaRequest
            {
                Emisor = new Emisor { Nif = taxNumber, Codigo = "CODIGO123456" },
                Desglose = detalles
            };

            EInvoice.CustomerName = "Cliente";

            EInvoice.RequestVeriFactu = datas;

            //发票存储状态
            db.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();
            // The order's EInvoiceUUID was just set to "0". Any failure below leaves it at "0",
            // which the check above treats like null, so the order can be exported again.
            try
            {
                var id = db.Insert<E_Invoice>().AppendData(EInvoice).ExecuteIdentity();
                // The identity is kept so that SetSource and the catch block update this row. If
                // the insert throws, ID stays at its default 0.
                EInvoice.ID = (int)id;//20250122新增ID

                var data_str = JsonConvert.SerializeObject(datas, setting);
                var res = await VerifacService.SubmitFacturaData(urlVeriFactu, VerifacService._httpClient, datas);
                // Returning here skips every update below. The order keeps "0" and the new
                // E_Invoice row keeps no response.
                if (res?.Factura == null)
                {
                    return new AltaFacturaResponse { ErrorCode = 1, Error = "API return null" };
                }
                //保存发票信息
                EInvoice.ResponseVeriFactu = res;

                // Test-environment invoices get a "Prueba-" prefix, so serie "A" becomes
                // "Prueba-A" and the stored number reads "Prueba-A/15".
                EInvoice.serie = (res.Entorno == "Prueba" ? "Prueba-" : "") + res.Factura.Serie;
                EInvoice.numero = res.Factura.Numero.ToString();
                EInvoice.UUID = res.Factura.Id_factura.ToString();
                EInvoice.Url = res.Factura.Qr;
                EInvoice.Error = res.Error;

                db.Update<E_Invoice>().SetSource(EInvoice).ExecuteAffrows();

                db.Update<E_Invoice>().Set(a => a.ResponseVeriFactu == res).Where(a => a.ID == id).ExecuteAffrows();

                //发票存储状态
                db.Update<OrdersLite>()
                       .Set(a => a.EInvoiceUUID, EInvoice.UUID)
                       .Set(a => a.EInvoiceNumber, EInvoice.serie + "/" + EInvoice.numero)
                       .Set(a => a.EInvoiceNote, res.Error)
                       .Where(a => a.OrderID == OrderID).ExecuteAffrows();

                using (ColoredTextRegion.Create(s => s.Orange().Bright()))
                {
                    Log("发票:");
                    Log($"     ID: {res.Factura.Numero} ");
                    Log($"     QR: {res.Factura.Qr} ");
                    Log($"     VeriFactu: {res.Factura.Id_factura} ");
                    Log($"     税: {res.Factura.Importe_impuestos} ");
                    Log($"     _base: {res.Factura.Importe_total} ");
                }
                _log.sale(OrderID, pcNameAndUid + " 电子发票 ：" + EInvoice?.serie + "/" + EInvoice?.numero, 9999, SysLog类型.账单改动, "导出VeriFactu");
                _log.sale(OrderID, "    QR:" + res.Factura.Qr, 9999, SysLog类型.账单改动, "导出VeriFactu");

                return res;
            }
            catch (Exception ex)
            {
                // This catch covers the insert, the request and the saves. It records the message
                // on both the invoice row and the order, and EInvoiceUUID stays "0".
                db.Update<E_Invoice>().Set(a => a.Error, ex.Message).Where(a => a.ID == EInvoice.ID).ExecuteAffrows();
                db.Update<OrdersLite>().Set(a => a.EInvoiceNote, ex.Message).Where(a => a.OrderID == OrderID).ExecuteAffrows();
                _log.sale(OrderID, pcNameAndUid + " 电子发票错误 ：" + ex.Message, 9999, SysLog类型.账单改动, "导出VeriFactu");
                return new AltaFacturaResponse { ErrorCode = 1, Error = ex.Message };
            }
        }
        catch (Exception ex)
        {
            _log.sale(OrderID, pcNameAndUid + " 电子发票错误 ：" + ex.Message, 9999, SysLog类型.账单改动, "导出VeriFactu");
            return new AltaFacturaResponse { ErrorCode = 1, Error = ex.Message };
        }
    }
    public void VeriFactu处理票号(ref string strOutputData, int OrderID, ref string guidsn2, ref string UUID, ref string facturaID, bool isA4)
    {
        var EInvoice = 查询VeriFactu_不含退单(OrderID);

        // Printing requires a Desglose and ErrorCode 0; otherwise the ref values are left as
        // passed in.
        if (EInvoice?.ResponseVeriFactu?.Desglose != null && EInvoice?.ResponseVeriFactu?.ErrorCode == 0)
        {
            UUID = EInvoice.UUID;
            guidsn2 = EInvoice.Url; //QR
            facturaID = EInvoice.serie + "/" + EInvoice.numero;

            if (!isA4)
            {
                ObjectUtils.AddNewLine(ref strOutputData, (EInvoice.IsTicket ? " - Factura Simplificada - " : " - Factura - "), true);
                ObjectUtils.AddNewLine(ref strOutputData, "Numero de factura : " + EInvoice.serie + "/" + EInvoice.numero);
                // The date parts may print empty when Factura is null.
                ObjectUtils.AddNewLine(ref strOutputData, "Fecha de factura : " + (EInvoice.ResponseVeriFactu.Factura?.Fecha) + " " + (EInvoice.ResponseVeriFactu.Factura?.Hora));
                ObjectUtils.AddNewBlankLine(ref strOutputData); //空一行
            }

            // As above, the surcharge layout is used only when some line carries a non-zero
            // Cuota_re.
            if (EInvoice.ResponseVeriFactu.Desglose.Sum(a => a.Cuota_re) == 0)
            {
                ObjectUtils.AddNewLine(ref strOutputData, " Tipo".PadLeft(6) + "Base".PadLeft(8) + "IVA".PadLeft(8) + "Total".PadLeft(10), !isA4);
                foreach (var item in EInvoice.ResponseVeriFactu.Desglose.OrderBy(a => a.Tipo_iva))
                {
                    ObjectUtils.AddNewLine(ref strOutputData, item.Tipo_iva.Format2Num(5, 2) + "%" + item.Base.Format2Num(8, 2) + item.Cuota_iva.Format2Num(8, 2) + item.Suma_total.Format2Num(10, 2));
                }
            }
            else
            {
                ObjectUtils.AddNewLine(ref strOutputData, " Tipo".PadLeft(6) + "Base".PadLeft(8) + "IVA".PadLeft(7) + "REQ".PadLeft(7) + "C.REQ".PadLeft(7) + "Total".PadLeft(9), !isA4);
                foreach (var item in EInvoice.ResponseVeriFactu.Desglose.OrderBy(a => a.Tipo_iva))
                {
                    ObjectUtils.AddNewLine(ref strOutputData, item.Tipo_iva.Format2Num(5, 2) + "%" + item.Base.Format2Num(8, 2) + item.Cuota_iva.Format2Num(7, 2) + item.Tipo_re.Format2Num(7, 2) + item.Cuota_re.Format2Num(7, 2) + item.Suma_total.Format2Num(9, 2));
                }
            }
            ObjectUtils.AddNewBlankLine(ref strOutputData);  //空一行

            ObjectUtils.AddNewLine(ref strOutputData, _公共.appSetting.EInvoiceCertificationMark, true);
            ObjectUtils.AddNewBlankLine(ref strOutputData);  //空一行

        }
    }
    #endregion

    #region 各国自定义备注

    /// <summary>
    /// 处理各国自定义备注
    /// </summary>
    /// <param name="strOutputData"></param>
    /// <param name="format"></param>
    /// <param name="invoiceNumber"></param>
    /// <returns>返回叠加最大票号-1</returns>
    public int 处理各国自定义备注(ref string strOutputData, int format, string invoiceNumber)
    {
        // Format 0 or 2, or a blank invoice number, prints nothing and returns -1.
        if (!(format != 0 && format != 2) || invoiceNumber.IsNullPlus())
        {
            return -1;
        }

        var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        var ticketFormat = db.Select<TicketFormat>().Where(a => a.ID == format).First();

        // An unknown format also prints nothing and returns -1.
        if (ticketFormat == null)
        {
            return -1;
        }

        ObjectUtils.AddNewLine(ref strOutputData, ticketFormat.InvoiceText ?? "", true);
        // The number is zero-padded to 8 digits, so "123" prints as prefix + "00000123". Longer
        // numbers print unchanged.
        ObjectUtils.AddNewLine(ref strOutputData, ticketFormat.InvoicePrefix + invoiceNumber.PadLeft(8, '0'), true);
        if (!ticketFormat.PcName.IsNullPlus())
        {
            ObjectUtils.AddNewLine(ref strOutputData, ticketFormat.PcName ?? "", true);
        }
        ObjectUtils.AddNewBlankLine(ref strOutputData);  //空一行

        ObjectUtils.AddNewLine(ref strOutputData, ticketFormat.InvoicePrefixText, true);
        // Both ends of the range are padded the same way, for example "F00000001 AL F00000500".
        ObjectUtils.AddNewLine(ref strOutputData,
            ticketFormat.InvoicePrefix + ticketFormat.InvoiceNumberRangeStart.ToString().PadLeft(8, '0') + " AL " + ticketFormat.InvoicePrefix + ticketFormat.InvoiceNumberRangeEnd.ToString().PadLeft(8, '0')
            , true);
        ObjectUtils.AddNewLine(ref strOutputData, ticketFormat.CustomRemark, true);
        ObjectUtils.AddNewBlankLine(ref strOutputData);  //空一行
                                                         //最后一个票
        return ticketFormat.InvoiceNumberRangeEnd;
    }


    #endregion

    #region Prestashop

    public async Task<string> PrestashopAPI(Prestashop.APIType api)
    {
        return await _restService.fetch(Prestashop.API.GetList(api, Options), null, "GET", "application/json", "Authorization", Options.ApiKey, "Bearer", "", true, false, false, null);
    }
    public async Task<string> PrestashopAPI(Prestashop.APIType api, int id)
    {
        return await _restService.fetch(Prestashop.API.GetItem(api, id, Options), null, "GET", "application/json", "Authorization", Options.ApiKey, "Bearer", "", true, false, false, null);
    }

    public async Task<string> PrestashopAPI(Prestashop.APIType api, string data)
    {
        // The PATCH goes to the list URL for the type, not to an item URL.
        return await _restService.fetch(Prestashop.API.GetList(api, Options), data, "PATCH", "application/json", "Authorization", Options.ApiKey, "Bearer", "", true, false, false, null);
    }

    public async Task<List<int>?> PrestashopList(Prestashop.APIType api)
    {
        try
        {
            var result = await PrestashopAPI(api);
            // Invalid JSON throws here, before deserialization, and ends in the catch, which
            // returns null.
            Log(JToken.Parse(result).ToString(Newtonsoft.Json.Formatting.Indented).Orange());

            var result_ = JsonConvert.DeserializeObject<Prestashop.OrderAPI>(result);
            if (result_ == null) return null;

            List<int> res = new List<int>();
            // Each type reads its own collection. Types not listed map to null, and the method
            // then returns null.
            result_.ID_list = 
                api switch
                {
                    Prestashop.APIType.Addresses => result_.Addresses,
                     Prestashop.APIType.attachments => result_.attachments,
                     Prestashop.APIType.carriers =>result_.carriers,
                     Prestashop.APIType.contacts => result_.contacts,
                     Prestashop.APIType.content_management_system => result_.content_management_system,
                     Prestashop.APIType.countries => result_.countries,
                     Prestashop.APIType.currencies => result_.currencies,
                     Prestashop.APIType.Orders  => result_.Orders,
                     Prestashop.APIType.Products => result_.Products,
                     Prestashop.APIType.Categories => result_.Categories,
                     Prestashop.APIType.Product_suppliers => result_.Suppliers,
                     Prestashop.APIType.Carts => result_.Carts,
                     Prestashop.APIType.Combinations=> result_.Combinations,
                     Prestashop.APIType.Configurations=> result_.Configurations,
                     Prestashop.APIType.Customers=> result_.Customers,
                     Prestashop.APIType.Order_details=> result_.Order_details,
                     Prestashop.APIType.order_states=> result_.order_states,
                     Prestashop.APIType.Tax_rule_groups=> result_.Tax_rule_groups,
                     Prestashop.APIType.Tax_rules=> result_.Tax_rules,
                     Prestashop.APIType.Taxes=> result_.Taxes,
                     Prestashop.APIType.Zones=> result_.Zones,
                     Prestashop.APIType.Translated_configurations=> result_.Translated_configurations,
                     _ => null,
                };
            if (result_?.ID_list == null) return null;
            // Only the id of each entry is kept, in the order the response lists them.
            result_.ID_list.ToList().ForEach(a => res.Add(a.id));
            return res;
        }
        catch (Exception e)
        {
            var msg=e.Message;
            // Messages are cut to 100 characters for the log.
            if (msg.Length > 100) msg = msg.Substring(0, 100);
            Log(msg.Red());
            return null;
        }
    }

    public async Task<Prestashop.ProductLite> Prestashop商品(int id)
    {
        try
        {
            var result =await PrestashopAPI(Prestashop.APIType.Products, id);
            Log(result.Orange());

            var result_ = JsonConvert.DeserializeObject<Prestashop.OrderAPI>(result);

            // A missing product yields ErrorCode 999 with an empty description, so this method
            // never returns null.
            if (result_?.Product == null)
            {
                return new Prestashop.ProductLite
                {
                    ErrorCode = 999,
                    ErrorDescripcion = ""
                };
            }

            return result_.Product;
        }
        catch(Exception ex)
        {
            var msg = ex.Message;
            if (msg.Length > 100) msg=msg.Substring(0, 100);
            Log(msg.Red());
            // Failures also yield ErrorCode 999, carrying the truncated message.
            return new Prestashop.ProductLite
            {
                ErrorCode = 999,
                ErrorDescripcion=msg
            };
        }
    }
    #endregion
}
