/*
 * Stores, for an order and a product, the quantity that was ordered and the quantity planned for
 * purchase. Both quantities are nullable with two decimals, and the database assigns ID.
 */
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using FreeSql;
using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseplanFromOrders
    {
        [JsonProperty()]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty()]
        public int? OrderID { get; set; }
        [JsonProperty()]
        public int? ProductID { get; set; }
        [JsonProperty()]
        [Column(DbType = ("numeric(18,2)"))]
        public decimal? QuantityOrg { get; set; }
        /// <summary>
        /// Kept next to QuantityOrg, so the planned amount can differ from the ordered amount.
        /// </summary>
        [JsonProperty()]
        [Column(DbType = ("numeric(18,2)"))]
        public decimal? QuantityPlan { get; set; }
    }
}
