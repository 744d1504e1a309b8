/*
 * StreeName is a FreeSql-mapped lookup table of street names with a generated key.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// StreeNameK keeps the StreeName column name through Column Name, because C# does not allow a
    /// member to share its class's name.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class StreeName
    {
        /// <summary>
        /// 街道
        /// </summary>
        [JsonProperty][Column(StringLength = 50, Name = "StreeName")]
        public string StreeNameK { get; set; }
        
        /// <summary>
        /// id
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int 编号 { get; set; }
        
    }
}
