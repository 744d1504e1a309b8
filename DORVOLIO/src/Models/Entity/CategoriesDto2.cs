/*
 * A reduced category shape in which both names default to an empty string. Unset names are
 * therefore written and serialized as empty text rather than null.
 */
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class CategoriesDto2
    {
        /// <summary>
        /// FreeSql ignores this member, so it is never read from or written to the table, but it
        /// still appears in JSON.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; }

        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int CategoryID { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string CategoryName { get; set; } = string.Empty;

        [JsonProperty]
        [Column(StringLength = 200)]
        public string CategoryName2 { get; set; } = string.Empty;
    }
}
