using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 消费记录表: one row per closed order of a customer (-1 = no customer): date, amount paid
    /// (negative for returns), reference amount, order type and the customer's name.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CustomersPaylist
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int CustomerId { get; set; }

        [JsonProperty]
        public DateTime PayDate { get; set; }

        [JsonProperty]
        public int OrderId { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal PayAmout { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal RefAmout { get; set; }

        [JsonProperty]
        public int? OrderType { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string Name { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string Surnames { get; set; }
    }
}
