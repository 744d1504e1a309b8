// Stands in for the TicketBAI e-invoice provider (the TicketBAI_API setting).
using System.Net;
using Newtonsoft.Json.Linq;

namespace TaxAuthorities
{
    public static partial class EInvoiceStandIns
    {
        /// <summary>
        /// TicketBAI provider: "factura/alta" registers the invoice with the next number of series A,
        /// a tbai code hashed from the request and one VAT row per rate; no issuer NIF is refused.
        /// </summary>
        public static (HttpListener, string) TicketBai()
        {
            long numero = 14;
            return StandIn((path, req, url) =>
            {
                if (string.IsNullOrEmpty((string)req["titular"]?["nif"]))
                    return new JObject { ["errorCode"] = 1, ["error"] = "titular.nif" };
                var tbai = "TBAI-" + Hash(req)[..13];
                var lineas = (JArray)req["detalles"];
                var ivas = new JArray(lineas.GroupBy(l => (decimal)l["tipo_iva"]).Select(g =>
                {
                    var total = g.Sum(l => (decimal)l["importe_unitario"] * (decimal)l["cantidad"]);
                    var bas = Math.Round(total / (1 + g.Key / 100), 2);
                    return new JObject { ["tipo_iva"] = g.Key, ["_base"] = bas, ["cuota_iva"] = total - bas, ["total"] = total };
                }));
                return new JObject
                {
                    ["errorCode"] = 0,
                    ["factura"] = new JObject { ["serie"] = "A", ["numero"] = ++numero, ["tbai"] = tbai, ["qr"] = url + "qr?id=" + tbai, ["fecha"] = DateTime.Now.ToString("yyyy-MM-dd") },
                    ["detalles"] = lineas,
                    ["ivas"] = ivas,
                };
            });
        }
    }
}
