using System;
using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity;

/// <summary>
/// Many amounts here are strings of up to 50 characters, so totals need parsing and text past 50
/// characters does not fit the column.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class AccountPayableMaster
{
	/// <summary>
	/// 编号
	/// </summary>
    /// <summary>
    /// Database identity, assigned on insert. Leave it unset when creating a record.
    /// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public int 编号 { get; set; }

	/// <summary>
	/// 供应商
	/// </summary>
    [JsonProperty]
    public int? SupplierID { get; set; }

	/// <summary>
	/// 应付金额
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string TotalBalance { get; set; }

	/// <summary>
	/// 汇票号
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string NoteNo { get; set; }

	/// <summary>
	/// 汇票到期日
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string DueDate { get; set; }

	/// <summary>
	/// 商品远期合约
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string AccountNo { get; set; }

	/// <summary>
	/// 现金
	/// </summary>
    /// <summary>
    /// Nullable ints: a null here means the value was not recorded, which is not the same as
    /// zero.
    /// </summary>
    [JsonProperty]
    public int? PayCash { get; set; }

	/// <summary>
	/// 支票
	/// </summary>
    [JsonProperty]
    public int? PayCheck { get; set; }

	/// <summary>
	/// 支票开单银行
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string BankID { get; set; }

	/// <summary>
	/// 汇票
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string Remittance { get; set; }

	/// <summary>
	/// 信用卡
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string PayAmount { get; set; }

	/// <summary>
	/// 预付
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string Prepaid { get; set; }

	/// <summary>
	/// 折让
	/// </summary>
    /// <summary>
    /// Amount-like fields here are strings up to 50 characters. Parse them before doing
    /// arithmetic, and expect null or non-numeric text.
    /// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string Discount { get; set; }

	/// <summary>
	/// 其他
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string Others { get; set; }

	/// <summary>
	/// 付款日期
	/// </summary>
    [JsonProperty]
    public DateTime? PayDate { get; set; }

	/// <summary>
	/// 付款方式
	/// </summary>
    [JsonProperty]
    public int? PaymentID { get; set; }

	/// <summary>
	/// 应收账款
	/// </summary>
    [JsonProperty]
    public int? PayOther { get; set; }

}
