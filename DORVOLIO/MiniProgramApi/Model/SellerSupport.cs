/*
 * Stores seller support entries, each with a nullable seller link, a nullable integer type and a
 * text description, serialized only through JsonProperty members.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace MiniProgramApi.Model
{
    [JsonObject(MemberSerialization.OptIn)]
    public class SellerSupport
    {
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int? SellerID { get; set; }
        [JsonProperty]
        public int? type { get; set; }
        [JsonProperty]
        public string description { get; set; }

    }
}
