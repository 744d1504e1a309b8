using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity;

/// <summary>
/// Maps an outside shop's status name and value to a user type of at most 10 characters.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class SyncConfig
{
	/// <summary>
	/// ID
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public int ID { get; set; }

	/// <summary>
	/// 状态名(API)
	/// </summary>
    [JsonProperty]
    public string StatusName { get; set; }

	/// <summary>
	/// 状态值（API）
	/// </summary>
    [JsonProperty]
    public string StatusValue { get; set; }

	/// <summary>
	/// 用户类型
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 10)]
    public string usertype { get; set; }

}
