using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// A receipt format (ID = format number): the labels of the tax summary lines, the currency
    /// code printed before amounts, S0, the invoice counter of this format, and the country notes.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TicketFormat
    {
        [JsonProperty]
        [Column(IsPrimary = true)]
        public int ID { get; set; }

        /// <summary>
        /// Last invoice number drawn with this format (null = none yet).
        /// </summary>
        [JsonProperty]
        public int? S0 { get; set; }

        [JsonProperty][Column(StringLength = 10)]
        public string CurrencyCode { get; set; }

        [JsonProperty][Column(StringLength = 50)]
        public string Discount { get; set; }

        [JsonProperty][Column(StringLength = 50)]
        public string Subtotal { get; set; }

        [JsonProperty][Column(StringLength = 50)]
        public string Exempt { get; set; }

        [JsonProperty][Column(StringLength = 50)]
        public string Taxfree { get; set; }

        [JsonProperty][Column(StringLength = 50)]
        public string Base { get; set; }

        [JsonProperty][Column(StringLength = 50)]
        public string Tax { get; set; }

        /// <summary>
        /// Country notes printed under the receipt: invoice text, prefix and workstation, the text
        /// before the authorised number range (start..end), and a free remark.
        /// </summary>
        [JsonProperty][Column(StringLength = 500)]
        public string InvoiceText { get; set; }

        [JsonProperty][Column(StringLength = 50)]
        public string InvoicePrefix { get; set; }

        [JsonProperty][Column(StringLength = 100)]
        public string PcName { get; set; }

        [JsonProperty][Column(StringLength = 500)]
        public string InvoicePrefixText { get; set; }

        [JsonProperty]
        public int InvoiceNumberRangeStart { get; set; }

        [JsonProperty]
        public int InvoiceNumberRangeEnd { get; set; }

        [JsonProperty][Column(StringLength = -1)]
        public string CustomRemark { get; set; }
    }
}
