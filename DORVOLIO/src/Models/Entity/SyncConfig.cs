/*
 * SyncConfig is a FreeSql-mapped table of name and value status pairs, each tagged with a user
 * type of up to 10 characters.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class SyncConfig
    {
        [JsonProperty][Column(IsIdentity = true)]
        public int ID { get; set; }
        
        /// <summary>
        /// StatusValue is stored as a string, so callers parse any number or flag themselves.
        /// </summary>
        [JsonProperty]
        public string StatusName { get; set; }
        
        [JsonProperty]
        public string StatusValue { get; set; }
        
        [JsonProperty][Column(StringLength = 10)]
        public string usertype { get; set; }
        
    }
}
