using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// One line of a restaurant order (table Order Details). Discount is a percentage; Total is
    /// worked out by the order screen and not stored.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Order Details")]
    public class ResOrderDetails
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int OrderID { get; set; }

        [JsonProperty]
        public int ProductID { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("编号")]
        public string UserCode { get; set; }

        [JsonProperty]
        [DisplayName("品名")]
        public string ProductName { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("单价")]
        public decimal UnitPrice { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("数量")]
        public decimal? Quantity { get; set; }

        [JsonProperty]
        [DisplayName("折扣")]
        public decimal Discount { get; set; }

        [JsonProperty]
        [DisplayName("税率")]
        public float Tax { get; set; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("小计")]
        public decimal? Total { get; set; }
    }
}
