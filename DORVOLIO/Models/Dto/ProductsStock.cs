using System.Collections.Generic;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// Stock of a product in one shop (ShopName), read from the Products table of each shop's
    /// database. ReportService.各店库存 merges the shops by BarCode: StockList keeps the stock per
    /// shop and UnitsInStock becomes the sum.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsStock
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string BarCode { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string UserCode { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string ProductName { get; set; }

        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        public decimal UnitsInStock { get; set; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ShopName { get; set; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        public List<ProductsStockList> StockList { get; set; }
    }

    /// <summary>
    /// Stock of the product in one shop.
    /// </summary>
    public class ProductsStockList
    {
        public string ShopName { get; set; }
        public decimal UnitsInStock { get; set; }
    }
}
