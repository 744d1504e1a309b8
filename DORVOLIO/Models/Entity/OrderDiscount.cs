using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 餐馆: the discount row of one order, keyed by OrderID (OrdersLite.OrderDiscounts).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderDiscount
    {
        [JsonProperty]
        [Column(IsPrimary = true)]
        public int OrderID { get; set; }

        [JsonProperty]
        public float? Discount { get; set; }
    }
}
