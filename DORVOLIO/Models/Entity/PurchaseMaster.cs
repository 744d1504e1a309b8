using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity;

/// <summary>
/// No identity or primary key is marked; CustomerID is a string of unlimited length.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class PurchaseMaster
{
	/// <summary>
	/// 客户
	/// </summary>
    [JsonProperty]
    public string CustomerID { get; set; }

	/// <summary>
	/// 公司
	/// </summary>
    [JsonProperty]
    public string CompanyName { get; set; }

	/// <summary>
	/// 联系人
	/// </summary>
    [JsonProperty]
    public string ContactName { get; set; }

	/// <summary>
	/// 地址
	/// </summary>
    [JsonProperty]
    public string Address { get; set; }

	/// <summary>
	/// 城市
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string City { get; set; }

	/// <summary>
	/// 区域
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string Region { get; set; }

	/// <summary>
	/// 地区
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string AddressNumber { get; set; }

	/// <summary>
	/// 邮编
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 10)]
    public string PostalCode { get; set; }

	/// <summary>
	/// 电话
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 24)]
    public string Phone { get; set; }

	/// <summary>
	/// 传真
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 24)]
    public string Fax { get; set; }

	/// <summary>
	/// 备注
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = -1)]
    public string Remark { get; set; }

	/// <summary>
	/// 下样品量（未审核的订单里商品数量之和）
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
    public decimal? ConsumerOnOrder { get; set; }

	/// <summary>
	/// 已购量（审核了的订单里商品数量之和）
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
    public decimal? ConsumerOnPurchase { get; set; }

	/// <summary>
	/// 图片
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = -1)]
    public string Picture { get; set; }

	/// <summary>
	/// 折扣
	/// </summary>
    [JsonProperty]
    public float? Discount { get; set; }

}
