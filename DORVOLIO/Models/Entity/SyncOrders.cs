using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity;

/// <summary>
/// One row holds the endpoints and token for a single outside shop; API_008, posUnit and
/// posVerifyCustomerPhone hold at most 20 characters each.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class SyncOrders
{
	/// <summary>
	/// ID
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public int ID { get; set; }

	/// <summary>
	/// URL
	/// </summary>
    [JsonProperty]
    public string API_URL { get; set; }

	/// <summary>
	/// token
	/// </summary>
    [JsonProperty]
    public string API_token { get; set; }

	/// <summary>
	/// 获取订单
	/// </summary>
    [JsonProperty]
    public string API_getOrder { get; set; }

	/// <summary>
	/// 写回订单结果
	/// </summary>
    [JsonProperty]
    public string API_writebackOrder { get; set; }

	/// <summary>
	/// 写回订单状态
	/// </summary>
    [JsonProperty]
    public string API_writebackPackageStatus { get; set; }

	/// <summary>
	/// 商家编号
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 20)]
    public string API_008 { get; set; }

	/// <summary>
	/// 外联链接1
	/// </summary>
    [JsonProperty]
    public string API_link1 { get; set; }

	/// <summary>
	/// 关联公司
	/// </summary>
    [JsonProperty]
    public string CompanyName { get; set; }

	/// <summary>
	/// 客户编号
	/// </summary>
    [JsonProperty]
    public int? posSupplierID { get; set; }

	/// <summary>
	/// 执行单位
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 20)]
    public string posUnit { get; set; }

	/// <summary>
	/// 提货人电话
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 20)]
    public string posVerifyCustomerPhone { get; set; }

	/// <summary>
	/// 备注
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = -1)]
    public string Remark { get; set; }

	/// <summary>
	/// 用户类型
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 10)]
    public string usertype { get; set; }

}
