// Stands in for the TicketBAI e-invoice provider (the TicketBAI_API setting).
using System.Net;
using Newtonsoft.Json.Linq;

namespace TaxAuthorities
{
    public static partial class EInvoiceStandIns
    {
        /// <summary>
        /// TicketBAI provider. "factura/alta" registers the invoice under the issuer's NIF with the
        /// next number of series A, a tbai code hashed from the request and one VAT row per rate
        /// (each line at quantity × (unit price − its discount), prices with or without VAT as
        /// detalles_con_iva says); "factura/existe" and "factura/anulacion" look the registered
        /// invoice up by NIF, series, number and date, the second cancels it once;
        /// "verificacion" checks the issuer's NIF and code; "comprobar_nif" checks a NIF's control
        /// character. No issuer NIF, or an invoice without lines, is refused.
        /// </summary>
        public static (HttpListener, string) TicketBai()
        {
            long numero = 14;
            var registradas = new Dictionary<string, (string fecha, string estado)>();
            return StandIn((path, req, url) =>
            {
                var nif = (string)req["titular"]?["nif"];
                if (string.IsNullOrEmpty(nif))
                    return new JObject { ["errorCode"] = 1, ["ErrorCodigo"] = 1, ["error"] = "titular.nif", ["ErrorDescripcion"] = "titular.nif" };
                lock (registradas)
                {
                    switch (path)
                    {
                        case "/factura/alta":
                            return Alta(req, nif, ++numero, url, registradas);
                        case "/factura/existe":
                        case "/factura/anulacion":
                            var key = $"{nif}/{req["factura"]?["serie"]}/{req["factura"]?["numero"]}";
                            if (!registradas.TryGetValue(key, out var f) || f.fecha != (string)req["factura"]?["fecha"])
                                return new JObject { ["ErrorCodigo"] = 1, ["ErrorDescripcion"] = "Factura no registrada: " + key };
                            if (path == "/factura/existe")
                                return new JObject { ["ErrorCodigo"] = 0, ["ErrorDescripcion"] = "", ["estado"] = f.estado };
                            if (f.estado == "Anulada")
                                return new JObject { ["ErrorCodigo"] = 1, ["ErrorDescripcion"] = "Factura ya anulada: " + key };
                            registradas[key] = (f.fecha, "Anulada");
                            return new JObject { ["ErrorCodigo"] = 0, ["ErrorDescripcion"] = "", ["factura"] = new JObject { ["serie"] = req["factura"]["serie"], ["numero"] = long.Parse((string)req["factura"]["numero"]), ["estado"] = "Anulada" } };
                        case "/verificacion":
                            if (string.IsNullOrEmpty((string)req["titular"]["codigo"]))
                                return new JObject { ["ErrorCodigo"] = 1, ["ErrorDescripcion"] = "titular.codigo" };
                            return new JObject { ["ErrorCodigo"] = 0, ["Descripcion"] = $"{nif}: {registradas.Keys.Count(k => k.StartsWith(nif + "/"))} facturas registradas" };
                        case "/comprobar_nif":
                            var comprobar = (JObject)req["comprobar"];
                            return NifValido((string)comprobar?["nif"])
                                ? new JObject { ["ErrorCodigo"] = 0, ["Descripcion"] = "NIF correcto", ["comprobado"] = comprobar }
                                : new JObject { ["ErrorCodigo"] = 1, ["ErrorDescripcion"] = "NIF incorrecto: " + comprobar?["nif"] };
                        default:
                            return new JObject { ["ErrorCodigo"] = 1, ["ErrorDescripcion"] = "path " + path };
                    }
                }
            });
        }

        private static JObject Alta(JObject req, string nif, long numero, string url, Dictionary<string, (string fecha, string estado)> registradas)
        {
            if (!(req["detalles"] is JArray { Count: > 0 } lineas))
                return new JObject { ["errorCode"] = 1, ["error"] = "detalles" };
            var conIva = (int?)req["factura"]?["detalles_con_iva"] != 0;
            var ivas = new JArray(lineas.GroupBy(l => (decimal)l["tipo_iva"]).Select(g =>
            {
                var importe = g.Sum(l => ((decimal)l["importe_unitario"] - ((decimal?)l["descuento"] ?? 0)) * (decimal)l["cantidad"]);
                var bas = Math.Round(conIva ? importe / (1 + g.Key / 100) : importe, 2);
                var cuota = conIva ? Math.Round(importe, 2) - bas : Math.Round(bas * g.Key / 100, 2);
                return new JObject { ["tipo_iva"] = g.Key, ["_base"] = bas, ["cuota_iva"] = cuota, ["total"] = bas + cuota };
            }));
            var tbai = "TBAI-" + Hash(req)[..13];
            var fecha = DateTime.Now.ToString("yyyy-MM-dd");
            registradas[$"{nif}/A/{numero}"] = (fecha, "Registrada");
            return new JObject
            {
                ["errorCode"] = 0,
                ["factura"] = new JObject { ["serie"] = "A", ["numero"] = numero, ["tbai"] = tbai, ["qr"] = url + "qr?id=" + tbai, ["fecha"] = fecha },
                ["detalles"] = lineas,
                ["ivas"] = ivas,
            };
        }

        /// <summary>Spanish NIF: DNI/NIE (8 digits, X/Y/Z + 7) with its letter, or a CIF with its control digit or letter.</summary>
        private static bool NifValido(string nif)
        {
            nif = nif?.Trim().ToUpperInvariant() ?? "";
            if (System.Text.RegularExpressions.Regex.IsMatch(nif, @"^[XYZ0-9]\d{7}[A-Z]$"))
                return "TRWAGMYFPDXBNJZSQVHLCKE"[int.Parse("XYZ".IndexOf(nif[0]) is var p and >= 0 ? p + nif[1..8] : nif[..8]) % 23] == nif[8];
            if (!System.Text.RegularExpressions.Regex.IsMatch(nif, @"^[ABCDEFGHJNPQRSUVW]\d{7}[0-9A-J]$"))
                return false;
            var suma = Enumerable.Range(0, 7).Sum(i => i % 2 == 1 ? nif[i + 1] - '0' : (2 * (nif[i + 1] - '0')) / 10 + (2 * (nif[i + 1] - '0')) % 10);
            var control = (10 - suma % 10) % 10;
            return nif[8] == (char)('0' + control) || nif[8] == "JABCDEFGHI"[control];
        }
    }
}
