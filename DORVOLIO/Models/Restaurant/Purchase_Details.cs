using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// The table name contains a space, so FreeSql must quote it in generated SQL; the class name
    /// uses an underscore and cannot serve as the name.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = @"Purchase Details")]
    public class Purchase_Details
    {
        /// <summary>
        /// 进货折扣:Discount 
        /// </summary>
        /// <summary>
        /// Unlike Tax, Discount is not nullable, so a missing JSON value reads as 0.
        /// </summary>
        [JsonProperty]
        public float Discount { get; set; }

        [JsonProperty]
        public int ID { get; set; }

        [JsonProperty]
        public int? OrderID { get; set; }

        /// <summary>
        /// 物品编号:ProductID 
        /// </summary>
        [JsonProperty]
        public int ProductID { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string ProductName { get; set; }

        /// <summary>
        /// Quantity, ProductID and UnitPrice are non-nullable, so missing values are stored as
        /// zero.
        /// </summary>
        [JsonProperty]
        public int Quantity { get; set; }

        /// <summary>
        /// 营业税:Tax 
        /// </summary>
        [JsonProperty]
        public float? Tax { get; set; }

        /// <summary>
        /// decimal(19,4) keeps unit prices to four decimal places.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal UnitPrice { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string UserCode { get; set; }
    }
}
