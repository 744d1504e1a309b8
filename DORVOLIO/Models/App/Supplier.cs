/*
 * Maps one supplier row, with an identity SupplierID plus CategoryName and Description text,
 * serialized through Json.NET's opt-in mode.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Supplier
    {
 
        [JsonProperty]
        [Column(IsIdentity = true )]
        public int SupplierID { get; set; }
        [JsonProperty]
        [Column(DbType = "TEXT" )]
        public string CategoryName { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string Description { get; set; } = string.Empty;
    }
}
