using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Rows of the Products table as the cached product list reads them: key, stock and last purchase price.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsList
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }

        [JsonProperty]
        public decimal? UnitsInStock { get; set; }

        /// <summary>
        /// 最后进价
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPriceLast { get; set; }
    }
}
