// Stands in for the VERI*FACTU endpoint of the Spanish tax agency (the VeriFactu_API setting).
using System.Net;
using Newtonsoft.Json.Linq;

namespace TaxAuthorities
{
    public static partial class EInvoiceStandIns
    {
        /// <summary>
        /// VERI*FACTU endpoint: registers the invoice under an id hashed from the request and splits
        /// each VAT rate's total into base and quota; no issuer NIF is refused.
        /// </summary>
        public static (HttpListener, string) VeriFactu()
        {
            long numero = 0;
            return StandIn((path, req, url) =>
            {
                if (path != "/factura/alta" || string.IsNullOrEmpty((string)req["emisor"]?["nif"]))
                    return new JObject { ["errorCode"] = 1, ["error"] = "emisor.nif" };
                var desglose = new JArray(((JArray)req["desglose"]).GroupBy(l => (int)l["tipo_iva"]).Select(g =>
                {
                    var total = g.Sum(l => (decimal?)l["total"] ?? 0);
                    var bas = Math.Round(total / (1 + g.Key / 100m), 2);
                    return new JObject { ["tipo_iva"] = g.Key, ["base"] = bas, ["cuota_iva"] = total - bas, ["suma_total"] = total };
                }));
                var id = Convert.ToInt64(Hash(req)[..12], 16);
                return new JObject
                {
                    ["errorCode"] = 0,
                    ["entorno"] = "Prueba",
                    ["factura"] = new JObject { ["id_factura"] = id, ["serie"] = "V", ["numero"] = ++numero, ["qr"] = url + "qr?id=" + id, ["importe_total"] = desglose.Sum(d => (decimal)d["suma_total"]) },
                    ["desglose"] = desglose,
                };
            });
        }
    }
}
