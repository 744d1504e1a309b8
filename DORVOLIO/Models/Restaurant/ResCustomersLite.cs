using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// The main data of a restaurant customer (table/room): key, name, contact and group.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class ResCustomersLite
    {
        [JsonProperty]
        [Column(IsPrimary = true)]
        public string CustomerID { get; set; }
        [JsonProperty]
        public string CompanyName { get; set; }
        [JsonProperty]
        public string Phone { get; set; }
        [JsonProperty]
        public string Address { get; set; }
        [JsonProperty]
        public string City { get; set; }
        [JsonProperty]
        public string PostalCode { get; set; }
        [JsonProperty]
        public string Region { get; set; }
        [JsonProperty]
        public string TaxNumber { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Color { get; set; }
        [JsonProperty]
        public int? CusGroup { get; set; }
        [JsonProperty]
        public string username { get; set; }
        [JsonProperty]
        public string password { get; set; }

        [Navigate("CustomerID")]
        public virtual List<ResOrders> Orderss { get; set; }
    }
}
