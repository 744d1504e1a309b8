using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace DORVOLIO.TicketBAI
{
    /// <summary>
    /// Guatemala FEL document: header (Encabezadonit) and lines (Detallesitem), sent to the
    /// certifier at Api for signing and registration.
    /// </summary>
    public class GuatemalaEInvoice
    {
        public Encabezadonit Encabezado { get; set; }
        public Detallesitem[] Detalles { get; set; }
        [JsonIgnore] public string Api { get; set; }

        public GuatemalaEInvoice()
        {
        }

        public GuatemalaEInvoice(Encabezadonit encabezado, Detallesitem[] detalles)
        {
            Encabezado = encabezado;
            Detalles = detalles;
        }

        /// <summary>Header: I number, E establishment, R reference, F date, C copy flag, N buyer NIT, M buyer name.</summary>
        public class Encabezadonit
        {
            public long I { get; set; }
            public int E { get; set; }
            public string R { get; set; }
            public string F { get; set; }
            public string C { get; set; }
            public string N { get; set; }
            public string M { get; set; }
        }

        /// <summary>Line: D code, R quantity, T B(ien)/S(ervicio), U unit, V unit price, W description, X barcode.</summary>
        public class Detallesitem
        {
            public long D { get; set; }
            public decimal R { get; set; }
            public string T { get; set; }
            public string U { get; set; }
            public decimal V { get; set; }
            public string W { get; set; }
            public string X { get; set; }
            public string Z { get; set; }
            public Datodocumentoobservacionitem[] AA { get; set; }
            public Datosadendaitem[] DatosAdenda { get; set; }
        }

        public class Datodocumentoobservacionitem
        {
            public string A { get; set; }
            public string B { get; set; }
        }

        public class Datosadendaitem
        {
            public string G { get; set; }
            public string S { get; set; }
            public string Z { get; set; }
        }

        public class GuatemalaEInvoiceKeyRespone
        {
            public string Codigo { get; set; }
            public string Llave { get; set; }
            public long NoGenerado { get; set; }
        }

        /// <summary>Certification answer: UUID, FEL series and number, or an error.</summary>
        public class GuatemalaEInvoiceRespone
        {
            public int ErrorCodigo { get; set; }
            public string ErrorDescripcion { get; set; }
            public string Var_UUID { get; set; }
            public string Var_SerieFEL { get; set; }
            public string Var_NumeroFEL { get; set; }
            public string Var_FechaCertificacion { get; set; }
        }

        /// <summary>NIT lookup answer.</summary>
        public class GuatemalaNitRespone
        {
            public int ErrorCodigo { get; set; }
            public string ErrorDescripcion { get; set; }
            public string No_NIT { get; set; }
            public string Nombre { get; set; }
        }

        private static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        private async Task<T> PostAsync<T>(string path, object body)
        {
            using var res = await http.PostAsync(Api.TrimEnd('/') + "/" + path, new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json"));
            return JsonConvert.DeserializeObject<T>(await res.Content.ReadAsStringAsync());
        }

        /// <summary>Sends the document for certification.</summary>
        public Task<GuatemalaEInvoiceRespone> EnviarDocumentoElectonicoPorInternetAsync(string codigo, string llave, long noGenerado) =>
            PostAsync<GuatemalaEInvoiceRespone>("certificar", new { codigo, llave, noGenerado, documento = this });

        /// <summary>Looks up a buyer's NIT.</summary>
        public Task<GuatemalaNitRespone> ConsultarNitAsync(string codigo, string nit) =>
            PostAsync<GuatemalaNitRespone>("nit", new { codigo, nit });
    }
}
