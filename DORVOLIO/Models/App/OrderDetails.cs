/*
 * Models one line of an order for FreeSql and Json.NET. It ties an OrderID to a product through a
 * string ProductID and holds its own copies of product data such as names, codes and the category
 * description. Quantity, Discount and SupplierID are non-nullable ints, so an unset value reads as
 * 0, while UnitPrice is nullable.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderDetails
    {
        [JsonProperty]
        [Column(IsIdentity = true )]
        public int ID { get; set; }
        /// <summary>
        /// Non-nullable int, so a detail built without setting it carries OrderID 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public int OrderID { get; set; }
        [JsonProperty]
        [Column(DbType = "" )]
        public string ProductID { get; set; } = string.Empty;
        /// <summary>
        /// Nullable and stored as REAL, so a line can have no price; float is single precision, so
        /// prices with many digits are rounded.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "REAL")]
        public float? UnitPrice { get; set; }
     
        [JsonProperty]
        [Column(DbType = "")]
        public string BarCode { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string UserCode { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string ProductName { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public int Quantity { get; set; } 
        [JsonProperty]
        [Column(DbType = "")]
        public string Remark { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public int Discount { get; set; }
        [JsonProperty]
        [Column(DbType = "" )]
        public int SupplierID { get; set; }
        [JsonProperty]
        [Column(DbType = "" )]
        public string ProductName2 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string CategoryDescription { get; set; } = string.Empty;


    }
}
