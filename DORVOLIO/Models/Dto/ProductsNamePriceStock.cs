using System.ComponentModel;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// Name and prices of a product with its bar code and stock, read from the Products table.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsNamePriceStock : ProductsNamePrice
    {
        private string barCode;
        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("条码")]
        public string BarCode { get => barCode; set => SetProperty(ref barCode, value); }

        private double? unitsInStock;
        [JsonProperty]
        [DisplayName("库存")]
        public double? UnitsInStock { get => unitsInStock; set => SetProperty(ref unitsInStock, value); }
    }
}
