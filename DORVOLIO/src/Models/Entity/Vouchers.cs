/*
 * Voucher entity mapped to a table named after the class, keyed by an identity column. Every other
 * field is a nullable or reference type, so any of them may be null. Only JsonProperty members
 * serialize.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Vouchers
    {
        /// <summary>
        /// decimal(19,5) holds 19 digits with 5 after the point, so 12345.67891 fits and up to 14
        /// digits are allowed before the point.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Cash { get; set; }
        [JsonProperty]
        [Column(StringLength = 5)]
        public string CustomerID { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Del { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Final { get; set; }
        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        [JsonProperty]
        public int? OrderID { get; set; }
        [JsonProperty]
        public DateTime? OrderTime { get; set; }
        [JsonProperty]
        public DateTime? RequiredDate { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Status { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int VouchersID { get; set; }
    }
}
