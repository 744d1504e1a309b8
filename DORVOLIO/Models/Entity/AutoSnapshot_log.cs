/*
 * Maps a log entry that records an identity ID, a serial string capped at 200 characters and an
 * optional snapshot date, all three opted into JSON.
 */
using System;
using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity;

[JsonObject(MemberSerialization.OptIn)]
public class AutoSnapshot_log
{
	/// <summary>
	/// ID
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public int ID { get; set; }

	/// <summary>
	/// 序列号
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 200)]
    public string SN { get; set; }

	/// <summary>
	/// 快照日期
	/// </summary>
    [JsonProperty]
    public DateTime? SnapDate { get; set; }

}
