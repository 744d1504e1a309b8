using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DORVOLIO.Verifac
{
    /// <summary>VERI*FACTU invoice registration: issuer and VAT breakdown of the order.</summary>
    public class AltaFacturaRequest
    {
        public Emisor Emisor { get; set; }
        public List<Desglose> Desglose { get; set; }
    }

    public class Emisor
    {
        public string Nif { get; set; }
        public string Codigo { get; set; }
    }

    /// <summary>One VAT rate of the invoice. The request sends Tipo_iva and Total; the answer adds the split.</summary>
    public class Desglose
    {
        public int Tipo_iva { get; set; }
        public decimal? Total { get; set; }
        public decimal Base { get; set; }
        public decimal Cuota_iva { get; set; }
        public decimal Tipo_re { get; set; }
        public decimal Cuota_re { get; set; }
        public decimal Suma_total { get; set; }
    }

    public class Factura
    {
        public long Id_factura { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Fecha { get; set; }
        public string Hora { get; set; }
        public string Qr { get; set; }
        public decimal Importe_impuestos { get; set; }
        public decimal Importe_total { get; set; }
    }

    public class AltaFacturaResponse
    {
        public int ErrorCode { get; set; }
        public string Error { get; set; }
        /// <summary>"Prueba" on the test channel.</summary>
        public string Entorno { get; set; }
        public Factura Factura { get; set; }
        public List<Desglose> Desglose { get; set; }
    }

    /// <summary>Posts registrations to the VERI*FACTU endpoint.</summary>
    public class VerifacService
    {
        public HttpClient _httpClient { get; set; } = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        private static readonly JsonSerializerSettings jsonSetting = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Sends the request to url + "/factura/alta" and reads the answer; an unreadable or
        /// failed answer comes back as ErrorCode 1 with the reason and no Factura.
        /// </summary>
        public async Task<AltaFacturaResponse> SubmitFacturaData(string url, HttpClient httpClient, AltaFacturaRequest data)
        {
            var body = new StringContent(JsonConvert.SerializeObject(data, jsonSetting), Encoding.UTF8, "application/json");
            using var res = await httpClient.PostAsync(url.TrimEnd('/') + "/factura/alta", body);
            var text = await res.Content.ReadAsStringAsync();
            if (!res.IsSuccessStatusCode)
            {
                return new AltaFacturaResponse { ErrorCode = 1, Error = $"{(int)res.StatusCode} {text}" };
            }
            return JsonConvert.DeserializeObject<AltaFacturaResponse>(text);
        }
    }
}
