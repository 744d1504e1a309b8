// Stands in for the VERI*FACTU endpoint of the Spanish tax agency (the VeriFactu_API setting).
using System.Net;
using Newtonsoft.Json.Linq;

namespace TaxAuthorities
{
    public static partial class EInvoiceStandIns
    {
        /// <summary>
        /// VERI*FACTU endpoint, answering 201 when it accepts and 400 when it refuses.
        /// "factura/alta" registers the invoice (series V, next number, an id hashed from the
        /// request) and splits each VAT rate's total into base and quota; "factura/anulacion"
        /// cancels a registered invoice once; "factura/datos" answers a registered invoice;
        /// "verificacion_presencial" counts the issuer's invoices; "comprobar_nif" checks a NIF's
        /// control character. No issuer NIF, or an invoice without lines, is refused. An invoice is
        /// named by {"emisor":{"nif"},"factura":{"serie","numero"}}.
        /// </summary>
        public static (HttpListener, string) VeriFactu()
        {
            long numero = 0;
            var registradas = new Dictionary<string, JObject>();
            return StandIn((path, req, url) =>
            {
                var nif = (string)req["emisor"]?["nif"];
                if (path == "/comprobar_nif")
                    return NifValido((string)req["nif"]) ? new JObject { ["errorCode"] = 0, ["nif"] = req["nif"], ["nombre"] = req["nombre"] } : Rechazo("nif");
                if (string.IsNullOrEmpty(nif))
                    return Rechazo("emisor.nif");
                lock (registradas)
                {
                    if (path == "/verificacion_presencial")
                        return new JObject { ["errorCode"] = 0, ["nif"] = nif, ["facturas"] = registradas.Keys.Count(k => k.StartsWith(nif + "/")) };
                    if (path != "/factura/alta")
                    {
                        var key = $"{nif}/{req["factura"]?["serie"]}/{req["factura"]?["numero"]}";
                        if (!registradas.TryGetValue(key, out var registrada))
                            return Rechazo("factura no registrada: " + key);
                        if (path == "/factura/datos")
                            return registrada;
                        if (path != "/factura/anulacion" || (string)registrada["estado"] == "Anulada")
                            return Rechazo(path + " " + key);
                        registrada["estado"] = "Anulada";
                        return new JObject { ["errorCode"] = 0, ["estado"] = "Anulada", ["factura"] = registrada["factura"] };
                    }
                    if (!(req["desglose"] is JArray { Count: > 0 } lineas))
                        return Rechazo("desglose");
                    var desglose = new JArray(lineas.GroupBy(l => (int)l["tipo_iva"]).Select(g =>
                    {
                        var total = g.Sum(l => (decimal?)l["total"] ?? 0);
                        var bas = Math.Round(total / (1 + g.Key / 100m), 2);
                        return new JObject { ["tipo_iva"] = g.Key, ["base"] = bas, ["cuota_iva"] = total - bas, ["suma_total"] = total };
                    }));
                    var id = Convert.ToInt64(Hash(req)[..12], 16);
                    var alta = new JObject
                    {
                        ["errorCode"] = 0,
                        ["entorno"] = "Prueba",
                        ["estado"] = "Registrada",
                        ["factura"] = new JObject { ["id_factura"] = id, ["serie"] = "V", ["numero"] = ++numero, ["qr"] = url + "qr?id=" + id, ["importe_impuestos"] = desglose.Sum(d => (decimal)d["cuota_iva"]), ["importe_total"] = desglose.Sum(d => (decimal)d["suma_total"]) },
                        ["desglose"] = desglose,
                    };
                    registradas[$"{nif}/V/{numero}"] = alta;
                    return alta;
                }
            }, reply => (int)reply["errorCode"] == 0 ? 201 : 400);
        }

        private static JObject Rechazo(string error) => new() { ["errorCode"] = 1, ["error"] = error };
    }
}
