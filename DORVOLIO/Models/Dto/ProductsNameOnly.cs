/*
 * Lightweight view of the Products table with identifiers, name and stock. The table's structure
 * is never synced, and with no opt-in JSON all public properties are serialized.
 */
using System.ComponentModel;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 商品编号
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsNameOnly : DORVOLIO.Models.Dto.DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 128)]
        public string BarCode { get; set; }
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 128)]
        public string UserCode { get; set; }
        [JsonProperty(Required = Required.Default)]
        public string ProductName { get; set; }
        /// <summary>
        /// Nullable, so a product with no stock figure reads as null rather than 0.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Column(Position = 17)]
        [DisplayName("库存")]
        public double? UnitsInStock { get; set; }
    }
}
