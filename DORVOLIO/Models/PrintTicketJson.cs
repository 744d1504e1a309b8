/*
 * Carries the fields of a print ticket to and from JSON with Newtonsoft.Json, with every property
 * opted in. No defaults or checks are applied: an unset prnOrderID reads 0 and PrintEnable reads
 * false, while every string stays null.
 */
using Newtonsoft.Json;

namespace DORVOLIO.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PrintTicketJson
    {
        [JsonProperty]
        public int prnOrderID { get; set; }
        [JsonProperty]
        public string ShipType { get; set; }
        [JsonProperty]
        public string PaymentType { get; set; }
        [JsonProperty]
        public string Remark { get; set; }
        [JsonProperty]
        public string InvoiceInfo { get; set; }
        [JsonProperty]
        public bool PrintEnable { get; set; }
        [JsonProperty]
        public string C_CompanyName { get; set; }
        [JsonProperty]
        public string C_Address { get; set; }
        [JsonProperty]
        public string C_City { get; set; }
        [JsonProperty]
        public string C_PostalCode { get; set; }
        [JsonProperty]
        public string C_Phone { get; set; }
    }
}
