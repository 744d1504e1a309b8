/*
 * Maps a product row of the Products table for FreeSql and for Newtonsoft.Json serialization, with
 * validation and display attributes for form binding. Most members are plain stored values. Tax
 * and the stock-style quantities keep nullable backing fields but read back as zero when unset.
 * Two computed pack counts divide the stock by the pack sizes declared further down. Properties
 * marked IsIgnore hold joined or computed data that is never written to the table.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// DisableSyncStructure stops FreeSql from creating or altering the Products table from this
    /// class, so the existing schema must already match these columns and lengths.
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsDtoWinform
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }

        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty] //类型:字符串,最大长度:128
        [Column(StringLength = 128)]
        [DisplayName("条码")]
        public string BarCode { get; set; }

        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty] //类型:字符串,最大长度:128
        [Column(StringLength = 128)]
        [DisplayName("编号")]
        public string UserCode { get; set; }

        [Required(ErrorMessage = "{0}商品不能为空")]
        [JsonProperty] //类型:字符串
        [DisplayName("名称")]
        public string ProductName { get; set; }

        [JsonProperty] //类型:字符串
        public string ProductName2 { get; set; }

        [JsonProperty] //类型:字符串
        public string ProductName3 { get; set; }

        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)")]
        public decimal? PricePurchase { get; set; }

        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)")]
        public decimal UnitPrice { get; set; }

        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)")]
        public Decimal? UnitPrice2 { get; set; }

        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)")]
        public Decimal? UnitPrice3 { get; set; }

        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)")]
        public Decimal? UnitPrice4 { get; set; }

        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)")]
        public Decimal? UnitPrice5 { get; set; }

        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)")]
        public Decimal? UnitPrice6 { get; set; }

        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)")]
        public Decimal? UnitPrice7 { get; set; }

        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)")]
        public Decimal? UnitPrice8 { get; set; }

        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)")]
        public Decimal? UnitPriceTaxExcluded { get; set; }

        /// <summary>
        /// The nullable backing field lets Tax read as 0 when nothing was assigned. The public
        /// property stays a non-nullable float for binding and for the 0 to 1 Range check.
        /// </summary>
        private float? _Tax;

        [Range(0, 1, ErrorMessage = "{0}范围 (0.00 - 1.00)")]
        [JsonProperty] //类型:浮点数(float)
        [DisplayName("税率")]
        public float Tax
        {
            get => _Tax.GetValueOrDefault();
            set => _Tax = value;
        }

        [JsonProperty] //类型:整数(int)
        public Int32? SupplierID { get; set; }

        [JsonProperty] //类型:整数(int)
        public Int32? CategoryID { get; set; }

        [Range(typeof(Int32), "0", "100", ErrorMessage = "{0}范围 (0-100).")]
        [JsonProperty] //类型:整数(int)
        [DisplayName("折扣")]
        public Int32 Discount { get; set; }

        /// <summary>
        /// The getter returns the stored value or 0, so although UnitsInStock is declared nullable
        /// it never reads back as null.
        /// </summary>
        private double? _UnitsInStock;
        [JsonProperty]
        public double? UnitsInStock
        {
            get => _UnitsInStock.GetValueOrDefault();
            set => _UnitsInStock = value;
        }

        /// <summary>
        /// Counts whole small packs in stock. A pack size of 0 is treated as 1 to avoid dividing by
        /// zero, and the cast truncates, so 25 units with QuantityPerUnit 12 gives 2. The value is
        /// serialized but never stored.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public int Unit2 => (int)(UnitsInStock.GetValueOrDefault() / (QuantityPerUnit == 0 ? 1 : QuantityPerUnit));

        /// <summary>
        /// Uses the same calculation with the large pack size, so 25 units with QuantityPerUnit2nd
        /// 0 divides by 1 and yields 25.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public int Unit3 => (int)(UnitsInStock.GetValueOrDefault() / (QuantityPerUnit2nd == 0 ? 1 : QuantityPerUnit2nd));

        [JsonProperty] //类型:整数(int)
        public Int32? MarketingNO { get; set; }

        /// <summary>
        /// StringLength -1 makes FreeSql use an unlimited-length text column for remarks.
        /// </summary>
        [JsonProperty] //类型:字符串
        [Column(StringLength = -1)]
        public string Remark { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string StorageLocation { get; set; }

        /// <summary>
        /// These names and the quantity are filled outside this class, and FreeSql skips them when
        /// reading and writing the Products table.
        /// </summary>
        [Column(IsIgnore = true)]
        public string CategoryName { get; set; }
        [Column(IsIgnore = true)]
        public string CategoryName2 { get; set; }
        [Column(IsIgnore = true)]
        public string CompanyName { get; set; }
        [Column(IsIgnore = true)]
        public string StockName { get; set; }
        [Column(IsIgnore = true)]
        public double Quantity { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; }
        [JsonProperty] //类型:浮点数(float)
        public double? height { get; set; }
        [JsonProperty] //类型:浮点数(float)
        public double? width { get; set; }
        [JsonProperty] //类型:浮点数(float)
        public double? length { get; set; }
        [JsonProperty] //类型:浮点数(float)
        public double? weight { get; set; }

        /// <summary>
        /// These are the divisors used by Unit2 and Unit3. A value of 0 is allowed here and is
        /// handled there.
        /// </summary>
        [JsonProperty]
        public int QuantityPerUnit { get; set; }

        [JsonProperty]
        public int QuantityPerUnit2nd { get; set; }

        /// <summary>
        /// Like UnitsInStock, this reads as 0 instead of null when unset, and so does
        /// UnitsOnPurchase below.
        /// </summary>
        private double? _UnitsOnOrder;
        [JsonProperty]
        public double? UnitsOnOrder
        {
            get => _UnitsOnOrder.GetValueOrDefault();
            set => _UnitsOnOrder = value;
        }

        private double? _UnitsOnPurchase;
        [JsonProperty]
        public double? UnitsOnPurchase
        {
            get => _UnitsOnPurchase.GetValueOrDefault();
            set => _UnitsOnPurchase = value;
        }
    }
}
