/*
 * Maps a product row for FreeSql and Newtonsoft.Json. It holds three name variants, eight price
 * tiers, stock and packing quantities, and category, supplier and image fields. Serialization is
 * opt-in, and every property is marked JsonProperty, so all of them appear in JSON. Text fields
 * default to empty strings while numeric fields are nullable, so a missing number reads as null
 * rather than zero.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Products

    {
        #region  Model
        [JsonProperty]
        [Column(IsPrimary = true)]
        public int ProductID { get; set; }
        [JsonProperty]
        [Column(DbType = "")]
        public string CategoryDescription { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string Remark { get; set; } = string.Empty;
        /// <summary>
        /// Held as text, so any arithmetic on a discount needs parsing first.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "")]
        public string Discount { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string SupplierID { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string timestamp { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string ImagePath { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string CategoryName { get; set; } = string.Empty;
        /// <summary>
        /// A single-precision float mapped to a REAL column; null means no value was stored.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? BaleVolume { get; set; }
        [JsonProperty]
        [Column(DbType = "")]
        public string Picture { get; set; } = string.Empty;
        /// <summary>
        /// Nullable and without a Column attribute, so FreeSql maps it from the CLR type alone. It
        /// shares its name with Categories.CategoryID, but no Navigate attribute links the two, so
        /// no category object is loaded through it.
        /// </summary>
        [JsonProperty]
        public int? CategoryID { get; set; }

        [JsonProperty]
        [Column(DbType = "")]
        public string Tax { get; set; } = string.Empty;

        [JsonProperty]
        [Column(DbType = "")]
        public string MarketingNO { get; set; } = string.Empty;

        [JsonProperty]
        public int? UnitsInStock { get; set; }
        [JsonProperty]
        public int? QuantityPerUnit2nd { get; set; }
        [JsonProperty]
        public int? QuantityPerUnit { get; set; }
        /// <summary>
        /// The eight UnitPrice columns are independent nullable floats, and nothing here ties them
        /// to each other or to PricePurchase. Float rounding applies; for example, 0.1 is not
        /// stored exactly.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? UnitPrice8 { get; set; }
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? UnitPrice7 { get; set; }
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? UnitPrice6 { get; set; }
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? UnitPrice5 { get; set; }
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? UnitPrice4 { get; set; }
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? UnitPrice3 { get; set; }
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? UnitPrice2 { get; set; }
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? UnitPrice { get; set; }
        [JsonProperty]
        [Column(DbType = "")]
        public string ProductName3 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string ProductName2 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string ProductName { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? PricePurchase { get; set; }

        [JsonProperty]
        [Column(DbType = "")]
        public string BarCode { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string UserCode { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string CategoryName2 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string CompanyName { get; set; } = string.Empty;


        #endregion Model
    }
}
