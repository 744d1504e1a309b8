using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Takings per day and remark II (FreePosRemark), read from the Orders table. OrderDate2 and
    /// ShopName are display columns of the report (the total row has no date and ShopName "TOTAL").
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersPaymode2
    {
        [JsonProperty]
        public DateTime OrderDate { get; set; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        public DateTime? OrderDate2 { get; set; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ShopName { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string Status { get; set; }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string FreePosRemark { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal SubTotal { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal Receivd { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal Cash { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal VISA { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal Bank { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal PayOthers { get; set; }
    }
}
