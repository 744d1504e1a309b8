/*
 * Maps a voucher row keyed by an int VouchersID, with a decimal(19,4) Cash amount, order dates and
 * times, a five-character CustomerID and Del, Final and Status text fields, for FreeSql and opt-in
 * JSON.
 */
using System;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Vouchers
    {
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? Cash { get; set; }

        /// <summary>
        /// 客户编号:CustomerID 
        /// </summary>
        /// <summary>
        /// At most five characters fit in this column.
        /// </summary>
        [JsonProperty, Column(StringLength = 5)]
        public string CustomerID { get; set; }

        /// <summary>
        /// 状态:Del 
        /// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string Del { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Final { get; set; }

        [JsonProperty]
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// OrderID is nullable here, unlike Purchase.OrderID, so a voucher row can be stored
        /// without an order number.
        /// </summary>
        [JsonProperty]
        public int? OrderID { get; set; }

        [JsonProperty]
        public DateTime? OrderTime { get; set; }

        [JsonProperty]
        public DateTime? RequiredDate { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Status { get; set; }

        /// <summary>
        /// VouchersID is neither nullable nor marked as identity, so callers supply its value, and
        /// JSON that lacks it reads as 0.
        /// </summary>
        [JsonProperty]
        public int VouchersID { get; set; }
    }
}
