/*
 * Product data shapes mapped with FreeSql attributes and serialized with Newtonsoft.Json: a pair
 * of company and category names, a slim product record bound to the Products table with only its
 * identity, codes and name, and a full product record whose validation attributes require codes
 * and a name and limit tax and discount. The full record also carries display fields with no
 * column, plus two computed pack counts derived from stock and the per-unit quantities.
 */
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using System;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// DisableSyncStructure keeps FreeSql's code-first sync from creating or altering a table for
    /// this type, which only carries two names.
    /// </summary>
    [Table(DisableSyncStructure = true)]
    public class PDto
    {
        public string CompanyName { get; set; }
        public string CategoryName { get; set; }
    }

    /// <summary>
    /// Reads the Products table through four of its columns only; with structure sync off, this
    /// type cannot change that table's schema.
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
        public class ProductsDtoNameSolo
        {
            [JsonProperty]
            [Column(IsIdentity = true)]
            public int ProductID { get; set; }

            [JsonProperty]
            [Column(StringLength = 128)]
            public string BarCode { get; set; }
            
            [JsonProperty]
            [Column(StringLength = 128)]
            public string UserCode { get; set; }

            [JsonProperty]
            public string ProductName { get; set; }
        }

    /// <summary>
    /// The Required and Range attributes take effect only when a DataAnnotations validator runs on
    /// the object.
    /// </summary>
    public class ProductsDtoWinform
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }

        [Required(ErrorMessage = "条码不能为空")]
        [JsonProperty]
        [Column(StringLength = 128)]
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

        /// <summary>
        /// decimal(19,5) allows 14 digits before the point and 5 after; UnitPrice is the only
        /// non-nullable price, so it defaults to 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType ="decimal(19,5)")]
        public decimal? PricePurchase { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal UnitPrice { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice2 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice3 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice4 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice5 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice6 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice7 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice8 { get; set; }

        /// <summary>
        /// Tax is a fraction, so 0.13 passes and 13 fails, while Discount below is a whole percent
        /// from 0 to 100.
        /// </summary>
        [Range(0, 1, ErrorMessage = "税率范围 (0.00 - 1.00)")]
        [JsonProperty]
        public float Tax { get; set; }

        [JsonProperty]
        public int? SupplierID { get; set; }

        [JsonProperty]
        public int? CategoryID { get; set; }

        [Range(typeof(int), "0", "100", ErrorMessage = "折扣范围 (0-100).")]
        [JsonProperty]
        public int Discount { get; set; }

        [JsonProperty]
        public double? UnitsInStock { get; set; }

        /// <summary>
        /// Gives whole packs in stock. The stock is truncated to int before integer division, null
        /// stock counts as 0 and a zero pack size counts as 1. For example, 25.7 in stock with
        /// QuantityPerUnit 12 gives 25 / 12 = 2. IsIgnore keeps it out of the table, yet it still
        /// has a JsonProperty.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public int Unit2 { get { return (int)UnitsInStock.GetValueOrDefault() / (QuantityPerUnit == 0 ? 1 : QuantityPerUnit); } }

        /// <summary>
        /// Same rule as Unit2, applied to the second pack size.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public int Unit3 { get { return (int)UnitsInStock.GetValueOrDefault() / (QuantityPerUnit2nd == 0 ? 1 : QuantityPerUnit2nd); } }

        [JsonProperty]
        public int? MarketingNO { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]//-1是nvarchar(max)
        public string Remark { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string StorageLocation { get; set; }

        /// <summary>
        /// These display fields have no column, so they hold values only when code sets them.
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

        [JsonProperty]
        public double? height { get; set; }

        [JsonProperty]
        public double? width { get; set; }

        [JsonProperty]
        public double? length { get; set; }

        [JsonProperty]
        public double? weight { get; set; }

        /// <summary>
        /// On insert FreeSql writes the SQL value 1 in place of the property, so stored rows start
        /// at a pack size of 1. Objects never saved keep 0, which Unit2 and Unit3 treat as 1.
        /// </summary>
        [Column(InsertValueSql = "1")]
        [JsonProperty]
        public int QuantityPerUnit { get; set; }

        [Column(InsertValueSql = "1")]
        [JsonProperty]
        public int QuantityPerUnit2nd { get; set; }

        [JsonProperty]
        public double? UnitsOnOrder { get; set; }

        [JsonProperty]
        public double? UnitsOnPurchase { get; set; }
    }
}
