using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Sales analysis row of an order: its total and the postal code it was sold to.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class OrdersAnalysis
    {
        [JsonProperty]
        [Column(IsPrimary = true)]
        public int OrderID { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal SubTotal { get; set; }

        [JsonProperty]
        [Column(StringLength = 20)]
        public string PostalCode { get; set; }
    }
}
