/*
 * TagColor is a FreeSql-mapped table of labels, each paired with a colour value string and a
 * generated ColorID.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Colorvalue is free text of up to 128 characters, and nothing here checks its format.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TagColor
    {
        /// <summary>
        /// auto
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int ColorID { get; set; }
        
        /// <summary>
        /// 标签
        /// </summary>
        [JsonProperty][Column(StringLength = 128)]
        public string Colorname { get; set; }
        
        /// <summary>
        /// 值
        /// </summary>
        [JsonProperty][Column(StringLength = 128)]
        public string Colorvalue { get; set; }
        
    }
}
