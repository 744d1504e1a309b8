using System;
using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity;

/// <summary>
/// One row per supplier per snapshot; rows of one snapshot run share SN and SnapDate.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class AutoSnapshot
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

	/// <summary>
	/// 客户编号
	/// </summary>
    [JsonProperty]
    public int? SupplierID { get; set; }

	/// <summary>
	/// 客户公司
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 300)]
    public string CompanyName { get; set; }

	/// <summary>
	/// 库存
	/// </summary>
    /// <summary>
    /// Long, so large summed stock counts do not overflow an int.
    /// </summary>
    [JsonProperty]
    public long? Stock { get; set; }

	/// <summary>
	/// 重量
	/// </summary>
    [JsonProperty]
    public double? Weight { get; set; }

	/// <summary>
	/// 体积
	/// </summary>
    [JsonProperty]
    public double? Size { get; set; }

    /// <summary>
    /// supCostType carries no column attribute, so it maps by its name as it stands.
    /// </summary>
    [JsonProperty]
    public int? supCostType { get; set; }

}
