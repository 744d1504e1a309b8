/*
 * Size is a FreeSql-mapped table of size ranges, each given by a start and an end bound.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Both bounds are non-nullable ints that default to 0, and nothing here checks that Start_Size
    /// does not exceed End_Size.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Size
    {
        [JsonProperty]
        public int End_Size { get; set; }
        
        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int ID { get; set; }
        
        [JsonProperty]
        public int Start_Size { get; set; }
        
    }
}
