/*
 * Opt-in JSON entity for one supplier support entry, with a nullable numeric type and a
 * description text; ID is generated by the database identity.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity;

/// <summary>
///供应商支持
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class SellerSupport
{
    [JsonProperty]
    [Column(IsIdentity = true)]
    public int ID { get; set; }
    [JsonProperty]
    public int? SellerID { get; set; }
    [JsonProperty]
    public int? type { get; set; }
    [JsonProperty]
    public string description { get; set; }
}
