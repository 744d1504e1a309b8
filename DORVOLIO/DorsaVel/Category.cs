/*
 * Maps rows of the existing 类别 table for FreeSql and Json.NET; DisableSyncStructure keeps FreeSql
 * from creating or altering that table from this class.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DorsaVel;

[Table(Name = "类别", DisableSyncStructure = true)]
[JsonObject(MemberSerialization.OptIn)]
public class Category
{
    [JsonProperty]
    public bool? 大森林类别 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 机器码 { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string 类别 { get; set; }

    [JsonProperty]
    [Column(StringLength = 200)]
    public string 类别描述 { get; set; }

    [JsonProperty]
    [Column(StringLength = 10)]
    public string 执行代码 { get; set; }
}
