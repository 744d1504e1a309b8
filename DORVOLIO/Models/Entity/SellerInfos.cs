/*
 * Opt-in JSON entity storing one free-text Info entry per supplier; ID is generated by the
 * database and SellerID may be null.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity;

/// <summary>
///供应商信息
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class SellerInfos
{
    [JsonProperty]
    [Column(IsIdentity = true)]
    public int ID { get; set; }
    [JsonProperty]
    public int? SellerID { get; set; }
    [JsonProperty]
    public string Info { get; set; }
}
