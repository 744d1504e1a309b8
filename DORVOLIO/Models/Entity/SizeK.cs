/*
 * Opt-in JSON entity mapped to the table named Size, holding a size range from Start_Size to
 * End_Size under an identity ID.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity;

/// <summary>
/// 标准尺寸
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "Size")]
public class SizeK
{
    [JsonProperty]
    [Column(IsIdentity = true)]
    public int ID { get; set; }
    [JsonProperty]
    public int End_Size { get; set; }
    [JsonProperty]
    public int Start_Size { get; set; }
}
