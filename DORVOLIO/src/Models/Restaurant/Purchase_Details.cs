/*
 * Maps rows to the table named "Purchase Details"; the Table attribute is needed because that name
 * differs from the class name and contains a space.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant 
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Purchase Details")]
    public class Purchase_Details
    {


        /// <summary>
        /// Discount, ID, ProductID, Quantity and UnitPrice are non-nullable, so they default to 0
        /// when JSON omits them, while OrderID and Tax may be null.
        /// </summary>
        [JsonProperty]
        public float Discount { get; set; }
        [JsonProperty]
        public int ID { get; set; }
        [JsonProperty]
        public int? OrderID { get; set; }
        [JsonProperty]
        public int ProductID { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string ProductName { get; set; }
        [JsonProperty]
        public int Quantity { get; set; }
        [JsonProperty]
        public float? Tax { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal UnitPrice { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string UserCode { get; set; }


    }
}
