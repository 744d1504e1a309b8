// Stands in for Guatemala's FEL e-invoice certifier (the GuatemalaEInvoice_API setting).
using System.Net;
using Newtonsoft.Json.Linq;

namespace TaxAuthorities
{
    public static partial class EInvoiceStandIns
    {
        /// <summary>
        /// FEL certifier: refuses a request without the certifier code or lines, otherwise certifies
        /// under a UUID hashed from the document, with series and number taken from the UUID.
        /// </summary>
        public static (HttpListener, string) Guatemala() =>
            StandIn((path, req, url) =>
            {
                if (path != "/certificar" || string.IsNullOrEmpty((string)req["codigo"]) || !(req["documento"]?["Detalles"] is JArray { Count: > 0 }))
                    return new JObject { ["ErrorCodigo"] = 1, ["ErrorDescripcion"] = "codigo/Detalles" };
                var h = Hash(req);
                var uuid = $"{h[..8]}-{h[8..12]}-{h[12..16]}-{h[16..20]}-{h[20..32]}";
                return new JObject { ["ErrorCodigo"] = 0, ["Var_UUID"] = uuid, ["Var_SerieFEL"] = h[..8], ["Var_NumeroFEL"] = Convert.ToUInt32(h[8..16], 16).ToString(), ["Var_FechaCertificacion"] = DateTime.Now.ToString("s") };
            });
    }
}
