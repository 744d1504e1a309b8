/*
 * Maps a shipper row with an int ShipperID, a 40-character CompanyName and a 24-character Phone.
 * ShipperID is not nullable, so JSON without it reads as 0.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Shippers
    {
        /// <summary>
        /// 物流商编号:ShipperID 
        /// </summary>
        [JsonProperty]
        public int ShipperID { get; set; }

        /// <summary>
        /// 物流名称:CompanyName 
        /// </summary>
        [JsonProperty, Column(StringLength = 40)]
        public string CompanyName { get; set; }

        /// <summary>
        /// 物流流水号:Phone 
        /// </summary>
        [JsonProperty, Column(StringLength = 24)]
        public string Phone { get; set; }
    }
}
