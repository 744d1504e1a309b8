using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
namespace DORVOLIO.Models.Entity;

/// <summary>
/// ExpenseIncomeID is the identity here; PayDetails_Customers refers to this value through its
/// nullable ExpenseIncomeID.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class PayDetailsText_Customers
{
	/// <summary>
	/// 流水账编号
	/// </summary>
    /// <summary>
    /// ExpenseIncomeID is the identity key of this table, and PayDetails_Customers refers to it
    /// through its own nullable ExpenseIncomeID.
    /// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public int ExpenseIncomeID { get; set; }

	/// <summary>
	/// 方式
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string Model { get; set; }

	/// <summary>
	/// 项目
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string Project { get; set; }

	/// <summary>
	/// 备注
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = -1)]
    public string Remark { get; set; }

}
