using System;
using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity;

/// <summary>
/// One row per product, warehouse and batch per snapshot, grouped by SN and SnapDate.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class AutoSnapshotStockAge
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
	/// 商品编号
	/// </summary>
    [JsonProperty]
    public int? ProductID { get; set; }

	/// <summary>
	/// 商品条码
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 128)]
    public string BarCode { get; set; }

	/// <summary>
	/// 仓库
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 128)]
    public string StockName { get; set; }

	/// <summary>
	/// 库存
	/// </summary>
    /// <summary>
    /// Long, to hold large aggregated stock counts.
    /// </summary>
    [JsonProperty]
    public long? StocksCount { get; set; }

	/// <summary>
	/// 库龄
	/// </summary>
    [JsonProperty]
    public int? StockAge { get; set; }

	/// <summary>
	/// lable
	/// </summary>
    /// <summary>
    /// The name is kept as spelled because it maps to the existing column name.
    /// </summary>
    [JsonProperty]
    public int? lable { get; set; }

	/// <summary>
	/// 批次号
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 128)]
    public string ProductsBatch { get; set; }

    [JsonProperty]
    public int? supCostType { get; set; }

}
