// Stands in for Peru's e-invoice provider (the PeruEInvoice_API setting).
using System.Net;
using Newtonsoft.Json.Linq;

namespace TaxAuthorities
{
    public static partial class EInvoiceStandIns
    {
        /// <summary>
        /// Peru provider: numbers invoices per series (F001 for an 11-digit RUC, else B001) and
        /// credit notes in the series of the corrected document; no lines or no corrected number
        /// is refused.
        /// </summary>
        public static (HttpListener, string) Peru()
        {
            var next = new Dictionary<string, int>();
            return StandIn((path, req, url) =>
            {
                var nota = path == "/creditnote";
                if (!(req["items"] is JArray { Count: > 0 }) || (nota && string.IsNullOrEmpty((string)req["modificator_number"])))
                    return new JObject { ["ErrorCodigo"] = 1, ["ErrorDescripcion"] = "items/modificator_number" };
                var serie = nota ? ((string)req["modificator_serie"])[..1] + "C01" : ((string)req["customer_document_number"])?.Length == 11 ? "F001" : "B001";
                next[serie] = next.GetValueOrDefault(serie) + 1;
                var numero = serie + "-" + next[serie].ToString("D8");
                return new JObject { ["ErrorCodigo"] = 0, ["data"] = new JObject { ["serie"] = serie, ["invoice_number"] = numero, ["public_invoice_link"] = url + "print/" + Hash(req)[..16] } };
            });
        }
    }
}
