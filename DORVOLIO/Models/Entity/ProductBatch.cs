using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 商品批次: stock of one batch (BatchCode) of a product. The movements are kept in
    /// ProductBatchList; ReportService adds each movement's Quantity here.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductBatch
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int? ProductID { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string BatchCode { get; set; }

        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        public decimal Quantity { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string SupplierName { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? PricePurchase { get; set; }

        [JsonProperty]
        public DateTime? ExpiryDate { get; set; }

        [JsonProperty]
        public DateTime? AddDate { get; set; } = DateTime.Now;

        [JsonProperty]
        public bool Hide { get; set; }

        [Column(IsIgnore = true)]
        public string BarCode => ProductsNamePrices?.BarCode;

        [Navigate(nameof(ProductID))]
        public virtual DORVOLIO.Models.Dto.ProductsNamePriceStock ProductsNamePrices { get; set; }
    }
}
