// Stands in for Panama's e-invoice provider web service, "Enviar" (the PanamaEInvoice_API setting).
using System.Net;
using Newtonsoft.Json.Linq;

namespace TaxAuthorities
{
    public static partial class EInvoiceStandIns
    {
        /// <summary>
        /// Panama provider ("Enviar"): refuses a missing company token (100) and a document whose
        /// total differs from its items (102); accepts with a CUFE hashed from the document.
        /// </summary>
        public static (HttpListener, string) Panama() =>
            StandIn((path, req, url) =>
            {
                if (string.IsNullOrEmpty((string)req["tokenEmpresa"]))
                    return new JObject { ["codigo"] = 100, ["resultado"] = "error", ["mensaje"] = "tokenEmpresa" };
                var doc = (JObject)req["documento"];
                var items = (JArray)doc["listaItems"];
                if (items == null || items.Count == 0 || items.Sum(i => decimal.Parse((string)i["valorTOTItem"], System.Globalization.CultureInfo.InvariantCulture)) != decimal.Parse((string)doc["totalesSubTotales"]["totalFactura"], System.Globalization.CultureInfo.InvariantCulture))
                    return new JObject { ["codigo"] = 102, ["resultado"] = "error", ["mensaje"] = "totalFactura" };
                var cufe = "FE01" + (string)doc["datosTransaccion"]["tipoDocumento"] + Hash(doc)[..40];
                return new JObject { ["codigo"] = 200, ["resultado"] = "procesado", ["cufe"] = cufe, ["qr"] = url + "consultas?chFE=" + cufe };
            });
    }
}
