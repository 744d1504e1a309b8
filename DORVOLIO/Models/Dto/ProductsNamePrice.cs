/*
 * Opt-in JSON view of the Products table with names, codes and up to eight price levels. Only
 * ProductName, ProductName2, UnitPrice and UserCode raise PropertyChanged through the base
 * SetProperty, and only when the value changes. The other properties are plain, so bindings to
 * them do not refresh on assignment.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 商品编号
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsNamePrice : DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }
        private string productName;
        /// <summary>
        /// ProductName and ProductName2 both declare column position 3.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Column(Position = 3)]
        [DisplayName("名称")]
        public string ProductName { get { return productName; } set => SetProperty(ref productName, value); }
        private string productName2;
        [JsonProperty(Required = Required.Default)]
        [Column(Position = 3)]
        [DisplayName("名称2")]
        public string ProductName2 { get { return productName2; } set => SetProperty(ref productName2, value); }

        private decimal unitPrice;
        /// <summary>
        /// Non-nullable, so an unset price is 0. The column holds up to 19 digits, with 4 after the
        /// decimal point.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 7)]
        [DisplayName("售价")]
        public decimal UnitPrice { get => unitPrice; set => SetProperty(ref unitPrice, value); }
        /// <summary>
        /// UnitPrice2 to UnitPrice8 are nullable, so null stays distinct from a price of 0.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Column(DbType = "decimal(19,4)", Position = 8)]
        [DisplayName("售价2")]
        public decimal? UnitPrice2 { get; set; }
        [JsonProperty(Required = Required.Default)]
        [Column(DbType = "decimal(19,4)", Position = 9)]
        [DisplayName("售价3")]
        public decimal? UnitPrice3 { get; set; }
        [JsonProperty(Required = Required.Default)]
        [Column(DbType = "decimal(19,4)", Position = 10)]
        [DisplayName("售价4")]
        public decimal? UnitPrice4 { get; set; }
        [JsonProperty(Required = Required.Default)]
        [Column(DbType = "decimal(19,4)", Position = 11)]
        [DisplayName("售价5")]
        public decimal? UnitPrice5 { get; set; }
        [JsonProperty(Required = Required.Default)]
        [Column(DbType = "decimal(19,4)", Position = 12)]
        [DisplayName("售价6")]
        public decimal? UnitPrice6 { get; set; }
        [JsonProperty(Required = Required.Default)]
        [Column(DbType = "decimal(19,4)", Position = 13)]
        [DisplayName("售价7")]
        public decimal? UnitPrice7 { get; set; }
        [JsonProperty(Required = Required.Default)]
        [Column(DbType = "decimal(19,4)", Position = 14)]
        [DisplayName("售价8")]
        public decimal? UnitPrice8 { get; set; }


        private string userCode;
        /// <summary>
        /// Raises PropertyChanged only when the new code differs from the stored one.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 128, Position = 1)]
        [DisplayName("编号")]
        public string UserCode { get => userCode; set => SetProperty(ref userCode, value); }
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 128)]
        [DisplayName("条码")]
        public string BarCode { get; set; }
        /// <summary>
        /// A string of up to 128 characters with no display name. The type sets no format for its
        /// contents.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 128)]
        public string timestamp { get; set; }
    }
}
