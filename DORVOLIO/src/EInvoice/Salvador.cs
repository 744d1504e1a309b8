using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DORVOLIO.Salvador
{
    /// <summary>
    /// El Salvador electronic tax document (DTE) as sent to the Ministerio de Hacienda: identification,
    /// issuer, receiver (or excluded subject), lines, summary and related documents.
    /// </summary>
    public class AltaFacturaRequest
    {
        public IdentificacionFactura identificacion { get; set; }
        public List<Documentorelacionado> documentoRelacionado { get; set; }
        public Emisor emisor { get; set; }
        public Receptor receptor { get; set; }
        public SujetoExcluido sujetoExcluido { get; set; }
        public List<Cuerpodocumento> cuerpoDocumento { get; set; }
        public Resumen resumen { get; set; }

        public class IdentificacionFactura
        {
            public int version { get; set; } = 1;
            [JsonIgnore] public enumAmbiente AmbienteType { get; set; }
            public string ambiente => AmbienteType.ToCodeString();
            [JsonIgnore] public enumSalvadorDTEType DTEType { get; set; }
            public string tipoDte => DTEType.ToCodeString();
            public string numeroControl { get; set; }
            /// <summary>Generation code: a new upper-case UUID for every document.</summary>
            public string codigoGeneracion { get; set; } = Guid.NewGuid().ToString().ToUpper();
            public string fecEmi { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");
            public string horEmi { get; set; } = DateTime.Now.ToString("HH:mm:ss");
            public string tipoMoneda { get; set; } = "USD";
        }

        public class Emisor
        {
            public string nit { get; set; }
            public string nrc { get; set; }
            public string nombre { get; set; }
            public string codActividad { get; set; }
            public string descActividad { get; set; }
            public string nombreComercial { get; set; }
            public Direccion direccion { get; set; }
            public string telefono { get; set; }
            public string correo { get; set; }
            public int? tipoItemExpor { get; set; }
            public string recintoFiscal { get; set; }
            public string regimen { get; set; }
        }

        public class Receptor
        {
            [JsonIgnore] public enumSalvadorTipoDocumentoReceptor? DocumentoType { get; set; }
            public string tipoDocumento => DocumentoType?.ToCodeString();
            public string numDocumento { get; set; }
            public string nit { get; set; }
            public string nrc { get; set; }
            public string nombre { get; set; }
            public string nombreComercial { get; set; }
            public string codActividad { get; set; }
            public string descActividad { get; set; }
            public Direccion direccion { get; set; }
            public string telefono { get; set; }
            public string correo { get; set; }
            public string nombrePais { get; set; }
            public string complemento { get; set; }
            public int? tipoPersona { get; set; }
        }

        public class SujetoExcluido
        {
            [JsonIgnore] public enumSalvadorTipoDocumentoReceptor? DocumentoType { get; set; }
            public string tipoDocumento => DocumentoType?.ToCodeString();
            public string numDocumento { get; set; }
            public string nombre { get; set; }
            public string codActividad { get; set; }
            public string descActividad { get; set; }
            public Direccion direccion { get; set; }
            public string telefono { get; set; }
            public string correo { get; set; }
        }

        public class Direccion
        {
            [JsonIgnore] public enumSalvadorDepartamento Department { get; set; }
            public string departamento => ((int)Department).ToString("00");
            public string MunicipioNombre { get; set; }
            public string complemento { get; set; }
        }

        public class Cuerpodocumento
        {
            public int numItem { get; set; }
            public int tipoItem { get; set; } = 1;
            public string numeroDocumento { get; set; }
            public string codigo { get; set; }
            public string descripcion { get; set; }
            public decimal cantidad { get; set; }
            public decimal precioUni { get; set; }
            public decimal montoDescu { get; set; }
            public decimal ventaNoSuj { get; set; }
            public decimal ventaExenta { get; set; }
            public decimal ventaGravada { get; set; }
            public decimal compra { get; set; }
            public List<string> tributos { get; set; }
            public decimal ivaItem { get; set; }
            public string tipoDte { get; set; }
            public int? tipoDoc { get; set; }
            public string numDocumento { get; set; }
            public string fechaEmision { get; set; }
            public decimal? montoSujetoGrav { get; set; }
            public string codigoRetencionMH { get; set; }
            public decimal? ivaRetenido { get; set; }
        }

        public class Tributo
        {
            [JsonIgnore] public enumSalvadorTributo SalvadorTributo { get; set; }
            public string codigo => SalvadorTributo.ToTributoCode();
            public string descripcion => SalvadorTributo.ToString();
            public decimal valor { get; set; }
        }

        public class Resumen
        {
            public decimal totalNoSuj { get; set; }
            public decimal totalExenta { get; set; }
            public decimal totalGravada { get; set; }
            public decimal subTotalVentas { get; set; }
            public decimal porcentajeDescuento { get; set; }
            public decimal totalDescu { get; set; }
            public List<Tributo> tributos { get; set; }
            public decimal subTotal { get; set; }
            public decimal totalIva { get; set; }
            public decimal montoTotalOperacion { get; set; }
            public decimal totalPagar { get; set; }
            public decimal totalCompra { get; set; }
            public int condicionOperacion { get; set; } = 1;
            public string codIncoterms { get; set; }
            public string descIncoterms { get; set; }
            public string numPagoElectronico { get; set; }
            public string observaciones { get; set; }
            public decimal totalSujetoRetencion { get; set; }
            public decimal totalIVAretenido { get; set; }
        }
    }

    public class Documentorelacionado
    {
        public string tipoDocumento { get; set; }
        public int tipoGeneracion { get; set; }
        public string numeroDocumento { get; set; }
        public string fechaEmision { get; set; }
    }

    /// <summary>The Ministerio de Hacienda's answer to a DTE.</summary>
    public class AltaFacturaResponse
    {
        public int ErrorCode { get; set; }
        public string Error { get; set; }
        /// <summary>"PROCESADO" when accepted, "RECHAZADO" otherwise.</summary>
        public string estado { get; set; }
        public string codigoGeneracion { get; set; }
        /// <summary>Reception seal; only an accepted document has one.</summary>
        public string selloRecibido { get; set; }
        public string fhProcesamiento { get; set; }
        public string codigoMsg { get; set; }
        public string descripcionMsg { get; set; }
        public List<string> observaciones { get; set; }
        /// <summary>Public consultation URL of the document (printed as QR).</summary>
        public string Url { get; set; }
    }

    /// <summary>Document types; the two spellings of a type share its value (Order.DTEType 0 is the Factura).</summary>
    public enum enumSalvadorDTEType
    {
        Factura,
        FacturaConsumidorFinal = Factura,
        CreditoFiscal,
        ComprobanteCreditoFiscal = CreditoFiscal,
        NotaRemision,
        NotaCredito,
        NotaDebito,
        ComprobanteRetencion,
        ComprobanteLiquidacion,
        DocumentoContableLiquidacion,
        FacturaExportacion,
        SujetoExcluido,
        FacturaSujetoExcluido,
        FacturaOtrosDocumentos,
        Unknown,
    }

    /// <summary>Receiver document kinds; the values are the authority's codes.</summary>
    public enum enumSalvadorTipoDocumentoReceptor
    {
        Nit = 36,
        NIT = 36,
        Dui = 13,
        DUI = 13,
        duiresidente = 13,
        Passport = 3,
        pasaporte = 3,
        CarnetResidente = 2,
        carnetResidente = 2,
        Otro = 37,
    }

    public enum enumSalvadorTributo
    {
        IVA,
        rentaTercero,
    }

    public enum enumAmbiente
    {
        Test = 0,
        Testing = 0,
        Produccion = 1,
        Prod = 1,
    }

    /// <summary>Departments; the values are the authority's two-digit codes.</summary>
    public enum enumSalvadorDepartamento
    {
        Otro = 0,
        Ahuachapan = 1,
        SantaAna = 2,
        Sonsonate = 3,
        Chalatenango = 4,
        LaLibertad = 5,
        SanSalvador = 6,
        Cuscatlan = 7,
        LaPaz = 8,
        Cabanas = 9,
        SanVicente = 10,
        Usulutan = 11,
        SanMiguel = 12,
        Morazan = 13,
        LaUnion = 14,
    }

    public static class SalvadorUltis
    {
        public static string ToCodeString(this enumSalvadorDTEType type) => type switch
        {
            enumSalvadorDTEType.Factura or enumSalvadorDTEType.FacturaConsumidorFinal => "01",
            enumSalvadorDTEType.CreditoFiscal or enumSalvadorDTEType.ComprobanteCreditoFiscal => "03",
            enumSalvadorDTEType.NotaRemision => "04",
            enumSalvadorDTEType.NotaCredito => "05",
            enumSalvadorDTEType.NotaDebito => "06",
            enumSalvadorDTEType.ComprobanteRetencion => "07",
            enumSalvadorDTEType.ComprobanteLiquidacion => "08",
            enumSalvadorDTEType.DocumentoContableLiquidacion => "09",
            enumSalvadorDTEType.FacturaExportacion => "11",
            enumSalvadorDTEType.SujetoExcluido or enumSalvadorDTEType.FacturaSujetoExcluido => "14",
            _ => "00",
        };

        public static string ToCodeString(this enumSalvadorTipoDocumentoReceptor type) => ((int)type).ToString("00");

        public static string ToCodeString(this enumAmbiente ambiente) => ((int)ambiente).ToString("00");

        /// <summary>Tribute code: "20" IVA 13%, "D1" third-party income retention.</summary>
        public static string ToTributoCode(this enumSalvadorTributo tributo) => tributo == enumSalvadorTributo.IVA ? "20" : "D1";

        /// <summary>
        /// Department of a city or department name, compared without case, accents and spaces;
        /// an unknown or empty name gives Otro.
        /// </summary>
        public static enumSalvadorDepartamento GetDepartamentoByNombre(this string nombre)
        {
            if (string.IsNullOrWhiteSpace(nombre)) return enumSalvadorDepartamento.Otro;
            var key = new string(nombre.Normalize(NormalizationForm.FormD)
                .Where(c => char.IsLetter(c) && c < 128).ToArray()).ToLowerInvariant();
            foreach (enumSalvadorDepartamento d in Enum.GetValues(typeof(enumSalvadorDepartamento)))
            {
                if (d.ToString().ToLowerInvariant() == key) return d;
            }
            return enumSalvadorDepartamento.Otro;
        }
    }

    /// <summary>
    /// Sends DTEs to the authority's reception endpoint ("recepciondte") after checking the fields
    /// it requires.
    /// </summary>
    public class SalvadorService
    {
        public string EntPoint { get; private set; } = "https://apitest.dtes.mh.gob.sv/fesv/";

        public HttpClient HttpClient { get; set; } = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        /// <summary>The issuer written into every document.</summary>
        public AltaFacturaRequest.Emisor Emisor { get; set; } = new AltaFacturaRequest.Emisor();

        public void SetEntPoint(string url) => EntPoint = url.EndsWith("/") ? url : url + "/";

        /// <summary>The authority's test host is "apitest"; any other address counts as production.</summary>
        public bool IsTestEnv() => EntPoint.Contains("apitest", StringComparison.OrdinalIgnoreCase) || EntPoint.Contains("127.0.0.1") || EntPoint.Contains("localhost");

        /// <summary>
        /// Checks the document, sends it and returns (accepted, messages, answer). Messages hold
        /// the local check failures and the authority's observations; a document that fails the
        /// local check is not sent and the answer is null.
        /// </summary>
        public async Task<(bool, List<string>, AltaFacturaResponse)> ValidateAndSendInvoiceAsync(AltaFacturaRequest request)
        {
            var warnings = new List<string>();
            if (string.IsNullOrWhiteSpace(request.identificacion?.numeroControl)) warnings.Add("identificacion.numeroControl");
            if (request.cuerpoDocumento == null || request.cuerpoDocumento.Count == 0) warnings.Add("cuerpoDocumento: sin lineas");
            if (request.resumen == null) warnings.Add("resumen");
            if (warnings.Count > 0) return (false, warnings, null);

            var json = JsonConvert.SerializeObject(new { ambiente = request.identificacion.ambiente, idEnvio = 1, version = request.identificacion.version, tipoDte = request.identificacion.tipoDte, documento = request, codigoGeneracion = request.identificacion.codigoGeneracion },
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            using var res = await HttpClient.PostAsync(EntPoint + "recepciondte", new StringContent(json, Encoding.UTF8, "application/json"));
            var text = await res.Content.ReadAsStringAsync();
            var answer = JsonConvert.DeserializeObject<AltaFacturaResponse>(text) ?? new AltaFacturaResponse();
            var accepted = res.IsSuccessStatusCode && answer.estado == "PROCESADO" && !string.IsNullOrWhiteSpace(answer.selloRecibido);
            if (!accepted)
            {
                warnings.Add($"{(int)res.StatusCode} {answer.descripcionMsg}");
                if (answer.observaciones != null) warnings.AddRange(answer.observaciones);
            }
            return (accepted, warnings, answer);
        }
    }
}
