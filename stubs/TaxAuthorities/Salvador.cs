// Stands in for El Salvador's Ministerio de Hacienda DTE reception (the SalvadorEInvoice_API setting).
using System.Net;
using Newtonsoft.Json.Linq;

namespace TaxAuthorities
{
    public static partial class EInvoiceStandIns
    {
        /// <summary>
        /// Ministerio de Hacienda reception: checks the control number's form, that the document has
        /// lines and matches the envelope, and that the summary's totals are those of the lines
        /// (each listed in observaciones when it differs); then seals it with a code hashed from the
        /// document.
        /// </summary>
        public static (HttpListener, string) Salvador() =>
            StandIn((path, req, url) =>
            {
                var doc = (JObject)req["documento"];
                var control = (string)doc?["identificacion"]?["numeroControl"] ?? "";
                if (path != "/recepciondte" || !System.Text.RegularExpressions.Regex.IsMatch(control, @"^DTE-\d{2}-[A-Z0-9]{8}-\d{15}$")
                    || (string)req["tipoDte"] != control.Substring(4, 2) || !(doc["cuerpoDocumento"] is JArray { Count: > 0 } lineas))
                    return new JObject { ["estado"] = "RECHAZADO", ["codigoMsg"] = "004", ["descripcionMsg"] = "numeroControl/cuerpoDocumento", ["observaciones"] = new JArray() };
                var r = (JObject)doc["resumen"] ?? new JObject();
                decimal R(string campo) => (decimal?)r[campo] ?? 0;
                decimal Suma(string campo) => lineas.Sum(l => (decimal?)l[campo] ?? 0);
                var tributos = ((JArray)r["tributos"])?.Sum(t => (decimal?)t["valor"] ?? 0) ?? 0;
                var sumas = new (string campo, decimal esperado)[]
                {
                    ("totalNoSuj", Suma("ventaNoSuj")), ("totalExenta", Suma("ventaExenta")), ("totalGravada", Suma("ventaGravada")),
                    ("totalIva", Suma("ivaItem")), ("totalDescu", Suma("montoDescu")), ("totalCompra", Suma("compra")),
                    ("subTotalVentas", R("totalNoSuj") + R("totalExenta") + R("totalGravada")),
                    ("subTotal", R("subTotalVentas") + R("totalCompra")),
                    ("montoTotalOperacion", R("subTotal") + tributos),
                };
                var errores = sumas.Where(s => Math.Abs(R(s.campo) - Math.Round(s.esperado, 2)) > 0.01m)
                    .Select(s => $"[resumen.{s.campo}] {R(s.campo):0.00} <> {Math.Round(s.esperado, 2):0.00}").ToList();
                if (errores.Count > 0)
                    return new JObject { ["estado"] = "RECHAZADO", ["codigoMsg"] = "020", ["descripcionMsg"] = "TOTALES NO COINCIDEN CON EL DETALLE", ["observaciones"] = new JArray(errores) };
                var sello = DateTime.Now.Year + Hash(doc)[..36];
                return new JObject { ["estado"] = "PROCESADO", ["codigoGeneracion"] = req["codigoGeneracion"], ["selloRecibido"] = sello, ["codigoMsg"] = "001", ["descripcionMsg"] = "RECIBIDO", ["observaciones"] = new JArray(), ["Url"] = url + "consultaPublica?codGen=" + req["codigoGeneracion"] };
            });
    }
}
