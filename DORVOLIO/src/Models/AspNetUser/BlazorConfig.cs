/*
 * Maps a configuration row with an identity key. ver has no JsonProperty, so only id reaches JSON
 * output.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser
{
    [JsonObject(MemberSerialization.OptIn)]
    public class BlazorConfig
    {

        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int id { get; set; }

        public int ver { get; set; }

    }
}
