// Stands in for El Salvador's Ministerio de Hacienda DTE reception (the SalvadorEInvoice_API setting).
using System.Net;
using Newtonsoft.Json.Linq;

namespace TaxAuthorities
{
    public static partial class EInvoiceStandIns
    {
        /// <summary>
        /// Ministerio de Hacienda reception: checks the control number's form and that the document
        /// has lines and matches the envelope, then seals it with a code hashed from the document.
        /// </summary>
        public static (HttpListener, string) Salvador() =>
            StandIn((path, req, url) =>
            {
                var doc = (JObject)req["documento"];
                var control = (string)doc?["identificacion"]?["numeroControl"] ?? "";
                if (path != "/recepciondte" || !System.Text.RegularExpressions.Regex.IsMatch(control, @"^DTE-\d{2}-[A-Z0-9]{8}-\d{15}$")
                    || (string)req["tipoDte"] != control.Substring(4, 2) || !(doc["cuerpoDocumento"] is JArray { Count: > 0 }))
                    return new JObject { ["estado"] = "RECHAZADO", ["codigoMsg"] = "004", ["descripcionMsg"] = "numeroControl/cuerpoDocumento", ["observaciones"] = new JArray() };
                var sello = DateTime.Now.Year + Hash(doc)[..36];
                return new JObject { ["estado"] = "PROCESADO", ["codigoGeneracion"] = req["codigoGeneracion"], ["selloRecibido"] = sello, ["codigoMsg"] = "001", ["descripcionMsg"] = "RECIBIDO", ["observaciones"] = new JArray(), ["Url"] = url + "consultaPublica?codGen=" + req["codigoGeneracion"] };
            });
    }
}
