/*
 * Maps the Products table for a form view. Stored columns carry FreeSql lengths or decimal(19,4)
 * types, and DataAnnotations Required and Range rules give validation messages. Members marked
 * IsIgnore have no column: Unit2 and Unit3 are computed from UnitsInStock and the pack sizes, and
 * the name fields and Quantity are filled outside the table mapping. The class has no JsonObject
 * opt-in attribute, so Json.NET serializes every public property, including those without
 * JsonProperty.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsDtoWinform
    {

        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }


        /// <summary>
        /// Validation fails when the barcode is null or empty, and the column holds at most 128
        /// characters.
        /// </summary>
        [Required(ErrorMessage = "条码不能为空")]
        [JsonProperty]
        [Column(StringLength =128)]
        public string BarCode { get; set; }


        [Required(ErrorMessage = "编号不能为空")]
        [JsonProperty]
        [Column(StringLength = 128)]
        public string UserCode { get; set; }



        [Required(ErrorMessage = "商品名称不能为空")]
        [JsonProperty]
        public string ProductName { get; set; }

        [JsonProperty]

        public string ProductName2 { get; set; }

        [JsonProperty]
        
        public string ProductName3 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? PricePurchase { get; set; }

        /// <summary>
        /// Unlike the nullable price tiers, this price is never null: a product whose price is not
        /// set is saved as 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal UnitPrice { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice2 { get; set; }


        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice3 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice4 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice5 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice6 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice7 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice8 { get; set; }


        /// <summary>
        /// Checked inclusively, so 0 and 1 pass and 1.5 fails validation.
        /// </summary>
        [Range(0.00, 1.00, ErrorMessage = "税率范围 (0.00 - 1.00)")]
        [JsonProperty]
        public float Tax { get; set; }


        [JsonProperty]
        public int? SupplierID { get; set; }

        [JsonProperty]
        public int? CategoryID { get; set; }


        /// <summary>
        /// Checked inclusively as a whole number, so 100 passes and 101 fails.
        /// </summary>
        [Range(typeof(int), "0", "100", ErrorMessage = "折扣范围 (0-100).")]

        [JsonProperty]
        public int Discount { get; set; }



        /// <summary>
        /// Nullable double, so stock can be fractional or unknown. Unit2 and Unit3 treat null as 0
        /// and drop the fraction.
        /// </summary>
        [JsonProperty]
        public double? UnitsInStock { get; set; }

        /// <summary>
        /// 计算属性，存在会报错，所以显式忽略
        /// </summary>
        /// <summary>
        /// Derived and not stored. UnitsInStock is cast to int before the divide, so the fraction
        /// is dropped and the division is integer: 25.7 in stock with QuantityPerUnit 12 gives 25 /
        /// 12 = 2. Null stock counts as 0, and a pack size of 0 is treated as 1 so the divide never
        /// throws.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)] 
        public int Unit2
        {
            get { return (Int32)(UnitsInStock ?? 0) / (QuantityPerUnit == 0 ? 1 : QuantityPerUnit) ; }  
        }

        [JsonProperty]
        [Column(IsIgnore = true)]
        public int Unit3
        {
            // Works like Unit2 but divides by QuantityPerUnit2nd. For example, 30 in stock with
            // QuantityPerUnit2nd 0 gives 30 / 1 = 30. It has no setter, so Json.NET writes it but
            // does not read it back.
            get { return (Int32)(UnitsInStock ?? 0) / (QuantityPerUnit2nd == 0 ? 1 : QuantityPerUnit2nd); }
        }

        [JsonProperty]
        public int? MarketingNO { get; set; }

        [JsonProperty]
        [Column(StringLength =-1)]
        public string Remark { get; set; }

        /// <summary>
        /// 货位
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 100)]
        public string StorageLocation { get; set; }

        /// <summary>
        /// No database column, so a plain select from this mapping leaves it null.
        /// </summary>
        [Column(IsIgnore = true)]
        public string CategoryName { get; set; }


        [Column(IsIgnore = true)]
        public string CategoryName2 { get; set; }

        //商品所属公司
        [Column(IsIgnore = true)]
        public string CompanyName { get; set; }

        [Column(IsIgnore = true)]
        public string StockName { get; set; }

        [Column(IsIgnore = true)]
        public double Quantity { get; set; }

        /// <summary>
        /// Has no column but is still serialized.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; }


        [JsonProperty]
        public double? height { get; set; }

        [JsonProperty]
        public double? width { get; set; }

        [JsonProperty]
        public double? length { get; set; }

        [JsonProperty]
        public double? weight { get; set; }


        /// <summary>
        /// Used as the divisor for Unit2, where 0 is read as 1.
        /// </summary>
        [JsonProperty]
        public int QuantityPerUnit { get; set; }



        [JsonProperty]
        public int QuantityPerUnit2nd { get; set; }


        [JsonProperty]
        public double? UnitsOnOrder { get; set; }

        [JsonProperty]
        public double? UnitsOnPurchase { get; set; }
    }
}
