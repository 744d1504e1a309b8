using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using FreeSql.DataAnnotations;
namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PuechasePreBarcode
    {
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Barcode { get; set; }
        [JsonProperty]
        public DateTime? Date { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public int? OrderID { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PricePurchase { get; set; }
        [JsonProperty]
        public int ProductID { get; set; }
        [JsonProperty]
        public int? PurchaseID { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }
        [JsonProperty]
        public bool? Sale { get; set; }
        [JsonProperty]
        public DateTime? ShelfLifeDate { get; set; }
    }
}
