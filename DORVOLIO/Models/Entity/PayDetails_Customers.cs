using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
namespace DORVOLIO.Models.Entity;

/// <summary>
/// The amount is kept as a string of up to 50 characters, so sums must parse it first.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class PayDetails_Customers
{
	/// <summary>
	/// 编号
	/// </summary>
    /// <summary>
    /// ID is assigned by the database on insert.
    /// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public int ID { get; set; }

	/// <summary>
	/// 流水账编号
	/// </summary>
    /// <summary>
    /// ExpenseIncomeID is nullable, so a payment row may have no matching text entry.
    /// </summary>
    [JsonProperty]
    public int? ExpenseIncomeID { get; set; }

	/// <summary>
	/// 日期
	/// </summary>
    [JsonProperty]
    public DateTime? Date { get; set; }

	/// <summary>
	/// 方式
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string Model { get; set; }

	/// <summary>
	/// 备注
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = -1)]
    public string Remark { get; set; }

	/// <summary>
	/// 金额
	/// </summary>
    /// <summary>
    /// Value is stored as text of up to 50 characters, not as a decimal, so sums over it need a
    /// parse that copes with text that is not a number.
    /// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string Value { get; set; }

	/// <summary>
	/// 操作员编号
	/// </summary>
    [JsonProperty]
    public int? EmployeeID { get; set; }

}
