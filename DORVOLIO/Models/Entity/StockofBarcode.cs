/*
 * Maps one barcode of up to 50 characters to a nullable product ID, keyed by a database-assigned
 * identity; only these three properties are serialized to JSON.
 */
using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity;

[JsonObject(MemberSerialization.OptIn)]
public class StockofBarcode
{
	/// <summary>
	/// 编号
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public int StockofBarcodeID { get; set; }

	/// <summary>
	/// 条形码
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(StringLength = 50)]
    public string BarCode { get; set; }

	/// <summary>
	/// 商品
	/// </summary>
    [JsonProperty]
    public int? ProductID { get; set; }

}
