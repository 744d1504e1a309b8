using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI;
using DORVOLIO.TicketBAI.EcuadorEInvoice;
using DORVOLIO.TicketBAI.PeruModels;
using DORVOLIO.TicketBAI.PanamaModels;
using Newtonsoft.Json;
using CustomersLite = DORVOLIO.Models.Entity.CustomersLite;

namespace DORVOLIO.Services
{
    /// <summary>
    /// E-invoice members the order flow (OrdersService, PrintService) and the country pieces of
    /// ReportService call: the export entry points, the customer checks, the provider calls and the
    /// receipt blocks.
    /// </summary>
    public partial class ReportService
    {
        /// <summary>Company name and tax number printed on the Ecuador documents (set by the export call).</summary>
        public string CompanyName { get; set; }
        public string RUC { get; set; }

        #region subscription keys

        /// <summary>
        /// Subscription name → provider API key. The product's keys are not part of this code and
        /// none is made here, so every name is unknown and refused.
        /// </summary>
        private static readonly Dictionary<string, string> 订阅密钥 = new Dictionary<string, string>();

        /// <summary>API key of a Peru subscription name; null for a missing or unknown name.</summary>
        public static string GetDemoKey(string code) =>
            string.IsNullOrWhiteSpace(code) ? null : 订阅密钥.GetValueOrDefault(code.Trim());

        /// <summary>API key of an Ecuador subscription name; null for a missing or unknown name.</summary>
        public static string GetEcuadorDemoKey(string code) =>
            string.IsNullOrWhiteSpace(code) ? null : 订阅密钥.GetValueOrDefault("EC:" + code.Trim());

        /// <summary>Company token of a Panama subscription name; null for a missing or unknown name.</summary>
        public static string GetTokenEmpresa(string code) =>
            string.IsNullOrWhiteSpace(code) ? null : 订阅密钥.GetValueOrDefault("PA:" + code.Trim());

        /// <summary>The token password as stored in the settings.</summary>
        public static string GetPanamaEInvoiceTokenPassword(string password) => password;

        #endregion

        #region provider calls

        private string urlTicketBAI => (_公共.appSetting.TicketBAI_API ?? "").TrimEnd('/');

        private Task<string> PostJson(string url, string data) =>
            _restService.fetch(url, data, "POST", "application/json", "access-token", "", "Bearer", "", true, false, false, null);

        public Task<string> FacturaAlta(string data) => PostJson(urlTicketBAI + "/factura/alta", data);
        public Task<string> FacturaAnulacion(string data) => PostJson(urlTicketBAI + "/factura/anulacion", data);
        public Task<string> Verification(string data) => PostJson(urlTicketBAI + "/verificacion", data);
        public Task<string> VerificarFactura(string data) => PostJson(urlTicketBAI + "/factura/existe", data);

        /// <summary>Sends an Ecuador invoice; an unreadable answer comes back as ErrorCodigo 1.</summary>
        public async Task<EcuadorEInvoiceRespone> 发票登记_Ecuador(EcuadorInvoice request)
        {
            var text = await PostJson((_公共.appSetting.EcuadorEInvoice_API ?? "").TrimEnd('/') + "/factura", JsonConvert.SerializeObject(request, setting));
            return JsonConvert.DeserializeObject<EcuadorEInvoiceRespone>(text) ?? new EcuadorEInvoiceRespone { ErrorCodigo = 1, ErrorDescripcion = "API return null" };
        }

        public Task<string> EcuadorEInvoiceCredito(string data) =>
            PostJson((_公共.appSetting.EcuadorEInvoice_API ?? "").TrimEnd('/') + "/notacredito", data);

        /// <summary>Sends a Peru invoice; an unreadable answer comes back as ErrorCodigo 1.</summary>
        public async Task<PeruEInvoiceRespone> 发票登记_Peru(PeruInvoice request) =>
            await PeruPost("/invoice", request);

        /// <summary>Sends a Peru credit note.</summary>
        public async Task<PeruEInvoiceRespone> 发票退货单登记_Peru(PeruNotaDeCredito request) =>
            await PeruPost("/creditnote", request);

        private async Task<PeruEInvoiceRespone> PeruPost(string path, PeruInvoice request)
        {
            var text = await PostJson((_公共.appSetting.PeruEInvoice_API ?? "").TrimEnd('/') + path, JsonConvert.SerializeObject(request, settingNullIgnore));
            return JsonConvert.DeserializeObject<PeruEInvoiceRespone>(text) ?? new PeruEInvoiceRespone { ErrorCodigo = 1, ErrorDescripcion = "API return null" };
        }

        /// <summary>Client of the Panama provider at PanamaEInvoice_API.</summary>
        public TfhkaPaWebService.ServiceClient GetWebserviceClient() => new TfhkaPaWebService.ServiceClient(_公共.appSetting.PanamaEInvoice_API);

        /// <summary>Meaning of a Panama answer code.</summary>
        public string 响应代码(int codigo) => codigo switch
        {
            200 => "Autorizado",
            100 => "Token inválido",
            102 => "Documento rechazado",
            _ => "",
        };

        #endregion

        #region exports called by OrdersService

        public Task<FacturasRespone> 导出TicketBAI(int OrderID, string taxNumber, string pcNameAndUid) =>
            发票TicketBAI(OrderID, pcNameAndUid, taxNumber);

        public Task<EcuadorEInvoiceRespone> 导出EcuadorEInvoice(int OrderID, string pcNameAndUid, string CompanyName, string RUC)
        {
            this.pcNameAndUid = pcNameAndUid;
            this.CompanyName = CompanyName;
            this.RUC = RUC;
            return 发票登记_Ecuador(OrderID);
        }

        public Task<PeruEInvoiceRespone> 导出PeruEInvoice(int OrderID, string pcNameAndUid, string CompanyName, string RUC)
        {
            this.pcNameAndUid = pcNameAndUid;
            return Emitir(OrderID);
        }

        public Task<PanamaEInvoiceRespone> 导出PanamaEInvoice(int OrderID, string pcNameAndUid, string CompanyName, string RUC) =>
            ExportPanamaEInvoice(OrderID, pcNameAndUid, CompanyName, RUC);

        public Task<Salvador.AltaFacturaResponse> 导出SalvadorEInvoice(int OrderID, string pcNameAndUid) =>
            SalvadorEInvoice(pcNameAndUid, OrderID);

        /// <summary>
        /// Sends the order to the Guatemala certifier (GuatemalaEInvoice_API) and stores request and
        /// answer; the order keeps the UUID and "serie-numero".
        /// </summary>
        public async Task<GuatemalaEInvoice.GuatemalaEInvoiceRespone> 导出GuatemalaEInvoice(int OrderID, string pcNameAndUid, bool 三序列)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var e_Invoice = new E_Invoice { OrderID = OrderID };
            try
            {
                var order = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).Include(a => a.Customers).First();
                var lines = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList();
                var request = new GuatemalaEInvoice(
                    new GuatemalaEInvoice.Encabezadonit
                    {
                        I = order.FacturaID ?? OrderID,
                        E = 1,
                        R = OrderID.ToString(),
                        F = order.OrderDate.ToString("dd/MM/yyyy"),
                        C = "0",
                        N = order.CustomerID == 1 || string.IsNullOrWhiteSpace(order.Customers?.TaxNumber) ? "CF" : order.Customers.TaxNumber,
                        M = order.CustomerID == 1 ? "Consumidor Final" : order.Customers?.CompanyName,
                    },
                    lines.Select((a, i) => new GuatemalaEInvoice.Detallesitem
                    {
                        D = i + 1,
                        R = a.Quantity,
                        T = "B",
                        U = "UND",
                        V = a.UnitPrice,
                        W = a.ProductName,
                        X = a.BarCode?.Length > 12 ? a.BarCode.Substring(0, 12) : a.BarCode,
                    }).ToArray())
                { Api = _公共.appSetting.GuatemalaEInvoice_API };
                e_Invoice.CustomerName = request.Encabezado.M;
                e_Invoice.RequestGuatemala = request;
                e_Invoice.ID = (int)fsql.Insert<E_Invoice>().AppendData(e_Invoice).ExecuteIdentity();
                var res = await request.EnviarDocumentoElectonicoPorInternetAsync(_公共.appSetting.GuatemalaEInvoiceCode, null, request.Encabezado.I)
                    ?? new GuatemalaEInvoice.GuatemalaEInvoiceRespone { ErrorCodigo = 1, ErrorDescripcion = "API return null" };
                e_Invoice.ResponseGuatemala = res;
                e_Invoice.UUID = res.Var_UUID;
                e_Invoice.serie = res.Var_SerieFEL;
                e_Invoice.numero = res.Var_NumeroFEL;
                e_Invoice.Error = res.ErrorDescripcion;
                fsql.Update<E_Invoice>().SetSource(e_Invoice).ExecuteAffrows();
                fsql.Update<OrdersLite>()
                    .SetIf(res.ErrorCodigo == 0, a => a.EInvoiceUUID, res.Var_UUID)
                    .SetIf(res.ErrorCodigo == 0, a => a.EInvoiceNumber, res.Var_SerieFEL + "-" + res.Var_NumeroFEL)
                    .Set(a => a.EInvoiceNote, res.ErrorDescripcion)
                    .Where(a => a.OrderID == OrderID).ExecuteAffrows();
                _log.sale(OrderID, $"{pcNameAndUid} Guatemala电子发票 ：{res.Var_UUID} {res.ErrorDescripcion}", 9999, Enums.SysLog类型.导出, "导出GuatemalaEInvoice");
                return res;
            }
            catch (Exception ex)
            {
                _log.sale(OrderID, $"{pcNameAndUid} Guatemala电子发票错误 ：{ex.Message}", 9999, Enums.SysLog类型.导出, "导出GuatemalaEInvoice");
                return new GuatemalaEInvoice.GuatemalaEInvoiceRespone { ErrorCodigo = 1, ErrorDescripcion = ex.Message };
            }
        }

        #endregion

        #region customer checks called by OrdersService

        private CustomersLite 客户(int CID)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            return fsql.Select<CustomersLite>().Where(a => a.CustomerID == CID).First();
        }

        /// <summary>Checks the customer's NIF and name with TicketBAI; failures come back as ErrorCodigo 1.</summary>
        public async Task<VerificationRespone> 验证客户TicketBAI(int CID, string taxNumber)
        {
            try
            {
                var c = 客户(CID);
                if (c == null || string.IsNullOrWhiteSpace(c.TaxNumber))
                    return new VerificationRespone { ErrorCodigo = 2, ErrorDescripcion = "NIF" };
                var body = JsonConvert.SerializeObject(new Verifications { titular = GetTitular(taxNumber), comprobar = new Comprobado { nif = c.TaxNumber, nombre = c.CompanyName } }, setting);
                var res = JsonConvert.DeserializeObject<VerificationRespone>(await PostJson(urlTicketBAI + "/comprobar_nif", body));
                return res ?? new VerificationRespone { ErrorCodigo = 1, ErrorDescripcion = "API return null" };
            }
            catch (Exception ex)
            {
                return new VerificationRespone { ErrorCodigo = 1, ErrorDescripcion = ex.Message };
            }
        }

        /// <summary>Looks up the customer's NIT with the Guatemala certifier.</summary>
        public async Task<GuatemalaEInvoice.GuatemalaNitRespone> 验证客户GuatemalaEInvoice(int CID)
        {
            try
            {
                var c = 客户(CID);
                if (c == null || string.IsNullOrWhiteSpace(c.TaxNumber))
                    return new GuatemalaEInvoice.GuatemalaNitRespone { ErrorCodigo = 2, ErrorDescripcion = "NIT" };
                var res = await new GuatemalaEInvoice { Api = _公共.appSetting.GuatemalaEInvoice_API }.ConsultarNitAsync(_公共.appSetting.GuatemalaEInvoiceCode, c.TaxNumber);
                return res ?? new GuatemalaEInvoice.GuatemalaNitRespone { ErrorCodigo = 1, ErrorDescripcion = "API return null" };
            }
            catch (Exception ex)
            {
                return new GuatemalaEInvoice.GuatemalaNitRespone { ErrorCodigo = 1, ErrorDescripcion = ex.Message };
            }
        }

        /// <summary>Looks up the customer's RUC (11 digits) or DNI with the Peru provider.</summary>
        public async Task<PeruClienteRespone> 验证客户PeruEInvoice(int CID)
        {
            try
            {
                var key = GetDemoKey(_公共.appSetting.PeruEInvoiceCode);
                if (key == null)
                    return new PeruClienteRespone { ErrorCodigo = 1, ErrorDescripcion = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!" };
                var c = 客户(CID);
                var doc = string.IsNullOrWhiteSpace(c?.TaxNumber) ? c?.TaxNumber2 : c.TaxNumber;
                if (string.IsNullOrWhiteSpace(doc))
                    return new PeruClienteRespone { ErrorCodigo = 2, ErrorDescripcion = "RUC/DNI" };
                var text = await _restService.fetch((_公共.appSetting.PeruEInvoice_API ?? "").TrimEnd('/') + (doc.Trim().Length == 11 ? "/ruc/" : "/dni/") + doc.Trim(), null, "GET", "application/json", "access-token", "", "Bearer", key, true, false, false, null);
                return JsonConvert.DeserializeObject<PeruClienteRespone>(text) ?? new PeruClienteRespone { ErrorCodigo = 1, ErrorDescripcion = "API return null" };
            }
            catch (Exception ex)
            {
                return new PeruClienteRespone { ErrorCodigo = 1, ErrorDescripcion = ex.Message };
            }
        }

        #endregion

        #region receipt blocks

        private static string 客户块(string strOutputData, DORVOLIO.Models.Dto.CustomersLite customer, string 税号名)
        {
            ObjectUtils.AddNewLine(ref strOutputData, customer.CompanyName, true);
            ObjectUtils.AddNewLine(ref strOutputData, 税号名 + ": " + customer.TaxNumber, true);
            ObjectUtils.AddNewLine(ref strOutputData, customer.Address, true);
            return strOutputData;
        }

        public static string Guatemala处理客户信息(string strOutputData, DORVOLIO.Models.Dto.CustomersLite customer) => 客户块(strOutputData, customer, "NIT");
        public static string Ecuador处理客户信息(string strOutputData, DORVOLIO.Models.Dto.CustomersLite customer) => 客户块(strOutputData, customer, "RUC/CI");
        public static string Peru处理客户信息(string strOutputData, DORVOLIO.Models.Dto.CustomersLite customer) => 客户块(strOutputData, customer, "RUC/DNI");
        public static string Panama处理客户信息(string strOutputData, DORVOLIO.Models.Dto.CustomersLite customer) => 客户块(strOutputData, customer, "RUC");

        /// <summary>Newest invoice row of the order that is not a return ("Retorno"); a row without a name is no return.</summary>
        public E_Invoice 查询TicketBAI_不含退单(int OrderID)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var eInvoiceUUID = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.EInvoiceUUID);
            if (eInvoiceUUID == null) return null;
            return fsql.Select<E_Invoice>().Where(a => a.UUID == eInvoiceUUID && (a.CustomerName == null || a.CustomerName != "Retorno")).OrderByDescending(a => a.ID).First();
        }

        private E_Invoice 最新电子发票(int OrderID)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            return fsql.Select<E_Invoice>().Where(a => a.OrderID == OrderID && (a.CustomerName == null || a.CustomerName != "Retorno")).OrderByDescending(a => a.ID).First();
        }

        public void Guatemala处理票号(ref string strOutputData, int OrderID, ref string guidsn2)
        {
            var e = 最新电子发票(OrderID);
            if (e?.ResponseGuatemala == null || e.ResponseGuatemala.ErrorCodigo != 0) return;
            guidsn2 = e.UUID;
            ObjectUtils.AddNewLine(ref strOutputData, "FACTURA ELECTRONICA", true);
            ObjectUtils.AddNewLine(ref strOutputData, "Serie: " + e.serie + " Numero: " + e.numero, true);
            ObjectUtils.AddNewLine(ref strOutputData, "Autorizacion: " + e.UUID, true);
        }

        public void Peru处理票号(ref string strOutputData, int OrderID, ref string guidsn2, ref string facturaID)
        {
            var e = 最新电子发票(OrderID);
            if (e?.ResponsePeru == null || e.ResponsePeru.ErrorCodigo != 0) return;
            guidsn2 = e.Url;
            facturaID = e.numero;
            ObjectUtils.AddNewLine(ref strOutputData, (e.IsTicket ? "BOLETA" : "FACTURA") + " ELECTRONICA " + e.numero, true);
        }

        public void Panama处理票号(ref string strOutputData, int OrderID, ref string guidsn2, ref string facturaID)
        {
            var e = 最新电子发票(OrderID);
            if (e?.ResponsePanama == null || e.ResponsePanama.ErrorCodigo != 0) return;
            guidsn2 = e.Url;
            facturaID = e.ResponsePanama.data?.cufe;
            ObjectUtils.AddNewLine(ref strOutputData, "CUFE: " + e.ResponsePanama.data?.cufe, true);
        }

        /// <summary>Ecuador footer: document number and access key of the order's invoice.</summary>
        public string Ecuador票脚(string strOutputData, int OrderID, OrdersLite Order)
        {
            var e = 最新电子发票(OrderID);
            if (e?.ResponseEcuador == null || e.ResponseEcuador.ErrorCodigo != 0) return strOutputData;
            ObjectUtils.AddNewLine(ref strOutputData, "COMPROBANTE: " + e.numero, true);
            ObjectUtils.AddNewLine(ref strOutputData, "CLAVE DE ACCESO: " + e.UUID, true);
            return strOutputData;
        }

        /// <summary>
        /// El Salvador footer: fills oExport with the DTE lines and totals and the QR url of the
        /// order's accepted document, and adds the control number and seal to the text.
        /// </summary>
        public string Salvador票脚(string details, int OrderID, OrderExport oExport)
        {
            var e = 最新电子发票(OrderID);
            if (e?.RequestSalvador == null) return details;
            var r = e.RequestSalvador.resumen;
            oExport.Url = string.IsNullOrWhiteSpace(e.Url) ? null : e.Url;
            oExport.AttachInfoItems = e.RequestSalvador.cuerpoDocumento;
            if (r != null)
            {
                oExport.AttachInfoTotal.Add(new AttachInfo("Sumas", r.subTotalVentas.ToString("0.00")));
                oExport.AttachInfoTotal.Add(new AttachInfo("IVA", (r.totalIva + (r.tributos?.Sum(a => a.valor) ?? 0)).ToString("0.00")));
                oExport.AttachInfoTotal.Add(new AttachInfo("Total", r.totalPagar.ToString("0.00")));
            }
            ObjectUtils.AddNewLine(ref details, "Numero de control: " + e.RequestSalvador.identificacion?.numeroControl, true);
            ObjectUtils.AddNewLine(ref details, "Codigo de generacion: " + e.numero, true);
            ObjectUtils.AddNewLine(ref details, "Sello de recepcion: " + e.UUID, true);
            return details;
        }

        #endregion
    }
}
