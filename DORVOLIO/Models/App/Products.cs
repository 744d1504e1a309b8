/*
 * Models one product as a FreeSql entity serialized through Json.NET's opt-in mode. It holds three
 * product names, barcode and user code, category and supplier references, stock counts and eight
 * numbered unit prices. Prices are nullable floats stored as REAL, counts are nullable ints, and
 * the rest are strings that default to empty. CategoryID, UnitsInStock, QuantityPerUnit and
 * QuantityPerUnit2nd have no Column attribute, so they take FreeSql's default column settings.
 */
using Newtonsoft.Json;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Products
    {
        [JsonProperty]
        [Column(IsIdentity = true )]
        public int ProductID { get; set; }
        /// <summary>
        /// Nullable, so a product can have no volume.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? BaleVolume { get; set; }
        /// <summary>
        /// CategoryName and CategoryDescription are stored as text on the product next to
        /// CategoryID. They can differ from the Categories row if only one side is updated.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "")]
        public string CategoryName { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string CategoryDescription { get; set; } = string.Empty;
 
        /// <summary>
        /// Nullable int, so a product may have no category.
        /// </summary>
        [JsonProperty]
        public int? CategoryID { get; set; }
        [JsonProperty]
        [Column(DbType = "" )]
        public string Remark { get; set; } = string.Empty;
        [JsonProperty]
        public int? UnitsInStock { get; set; }
        [JsonProperty]
        [Column(DbType = "" )]
        public string Discount { get; set; } = string.Empty;
        [JsonProperty]
        public int? QuantityPerUnit2nd { get; set; }
        [JsonProperty]
        public int? QuantityPerUnit { get; set; }
        /// <summary>
        /// UnitPrice8 down to UnitPrice2, together with UnitPrice below, give eight independent
        /// nullable prices; nothing here chooses between them or falls back from one to another.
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
        /// <summary>
        /// Purchase price, kept apart from the UnitPrice columns.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? PricePurchase { get; set; }
        /// <summary>
        /// Stored as a string, while Supplier.SupplierID and OrderDetails.SupplierID are ints, so
        /// comparing them needs a conversion.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string SupplierID { get; set; } = string.Empty;
        /// <summary>
        /// timestamp is a plain string column that callers set; it is not a version value kept by
        /// the database.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string timestamp { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ImagePath { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Picture { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Tax { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string MarketingNO { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ProductName3 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ProductName2 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ProductName { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string BarCode { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string UserCode { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string CategoryName2 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string CompanyName { get; set; } = string.Empty;
        
    }
}
