/*
 * Shippers is a FreeSql-mapped, JSON-serializable table of carriers, each with a name, a phone
 * number and a database-generated ID.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// The length caps, 40 for CompanyName and 24 for Phone, are enforced by the column type, so
    /// longer values fail on write.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Shippers
    {
        /// <summary>
        /// 公司名称
        /// </summary>
        [JsonProperty][Column(StringLength = 40)]
        public string CompanyName { get; set; }
        
        /// <summary>
        /// 联系电话
        /// </summary>
        [JsonProperty][Column(StringLength = 24)]
        public string Phone { get; set; }
        
        /// <summary>
        /// 物流公司编号
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int ShipperID { get; set; }
        
    }
}
