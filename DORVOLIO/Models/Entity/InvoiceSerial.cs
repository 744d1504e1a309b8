using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// The invoice number of an order in one of the extra invoice series (A, B, C), with the
    /// issuer data of that series (see InvoiceSerialInfo) copied in when the number is given.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class InvoiceSerial
    {
        [JsonProperty]
        [Column(IsPrimary = true)]
        public int OrderID { get; set; }

        [JsonProperty] [DisplayName("序列A")] public int? InvoiceA { get; set; }
        [JsonProperty] [DisplayName("序列B")] public int? InvoiceB { get; set; }
        [JsonProperty] [DisplayName("序列C")] public int? InvoiceC { get; set; }

        [JsonProperty] public string InvoiceTitle { get; set; }
        [JsonProperty] public string InvoiceTitle2 { get; set; }
        [JsonProperty] public string TaxNumber { get; set; }
        [JsonProperty] public string InvoicePrefixText { get; set; }
        [JsonProperty] public string Phone { get; set; }
        [JsonProperty] public string Address { get; set; }
        [JsonProperty] public string City { get; set; }
        [JsonProperty] public string Region { get; set; }
        [JsonProperty] public string PostalCode { get; set; }
    }

    /// <summary>
    /// Issuer data of an extra invoice series; the Nth row belongs to series N.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class InvoiceSerialInfo
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty] [DisplayName("抬头")] public string InvoiceTitle { get; set; }
        [JsonProperty] [DisplayName("抬头2")] public string InvoiceTitle2 { get; set; }
        [JsonProperty] [DisplayName("税号")] public string TaxNumber { get; set; }
        [JsonProperty] [DisplayName("票号前缀")] public string InvoicePrefixText { get; set; }
        [JsonProperty] [DisplayName("电话")] public string Phone { get; set; }
        [JsonProperty] [DisplayName("地址")] public string Address { get; set; }
        [JsonProperty] [DisplayName("城市")] public string City { get; set; }
        [JsonProperty] [DisplayName("省份")] public string Region { get; set; }
        [JsonProperty] [DisplayName("邮编")] public string PostalCode { get; set; }
    }
}
