using DORVOLIO.Enums;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Keys of the outside recognition services, one row per kind (saved by insert-or-update on Type);
    /// a request of a kind is authorised only with the stored key.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Tokens
    {
        [JsonProperty]
        [Column(IsPrimary = true, MapType = typeof(int))]
        public EnumsTokenType Type { get; set; }

        /// <summary>
        /// The key; a row without one authorises nothing and refuses nothing.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Token { get; set; }
    }
}
