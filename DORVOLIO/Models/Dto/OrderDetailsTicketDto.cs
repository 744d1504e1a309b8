/*
 * Holds one order line read from the existing "Order Details" table, with the product, quantity,
 * several price variants, three discount levels and tax fields for a ticket. The nullable discount
 * and option properties return 0 when unset, so consumers never read null from them.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// JsonObject with default member serialization means Newtonsoft writes every public property; the
/// private backing fields are not written, only the properties that read them.
/// </summary>
[JsonObject]
[Table(Name = "Order Details", DisableSyncStructure = true)]
public class OrderDetailsTicketDto
{
    [JsonProperty]
    public int? OrderID { get; set; }
    [JsonProperty]
    public int ProductID { get; set; }
    [JsonProperty]
    [Column(StringLength = 128)]
    public string? UserCode { get; set; }
    /// <summary>
    /// StringLength -1 makes FreeSql map the column to the provider's unlimited text type.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -1)]
    public string? BarCode { get; set; }
    [JsonProperty]
    public string? ProductName { get; set; }
    [JsonProperty]
    public string? ProductName2 { get; set; }
    /// <summary>
    /// numeric(18,3) keeps three decimal places, so a fractional quantity such as 1.250 is stored
    /// exactly.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "numeric(18,3)")]
    public decimal QuantityTotal { get; set; }
    /// <summary>
    /// decimal(19,4) keeps four decimal places for every price column in this class.
    /// </summary>
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    [DisplayName("售价")]
    public decimal UnitPrice { get; set; }
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    [DisplayName("售价2")]
    public decimal? UnitPrice2 { get; set; }
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    [DisplayName("成本价")]
    public decimal? UnitPricePuchase { get; set; }
    [DisplayName("ibee:价格8")]
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    public decimal PriceEx { get; set; }
    [JsonProperty]
    public int QuantityPerUnit { get; set; }
    [JsonProperty]
    public int QuantityPerUnit2nd { get; set; }
    [JsonProperty]
    public double Discount { get; set; }
    /// <summary>
    /// The getter turns a null backing value into 0: after setting null, reading gives 0, while the
    /// field itself still holds null.
    /// </summary>
    [DisplayName("原折扣")]
    [JsonProperty]
    public double? DiscountO { get => _DiscountO ?? 0; set => _DiscountO = value; }
    [DisplayName("折上折I")]
    [JsonProperty]
    public double? DiscountI { get => _DiscountI ?? 0; set => _DiscountI = value; }
    [DisplayName("折上折II")]
    [JsonProperty]
    public double? DiscountII { get => _DiscountII ?? 0; set => _DiscountII = value; }
    [JsonProperty]
    public float Tax { get; set; }
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    [DisplayName("不含税打印")]
    public decimal? PriceBasePrint { get; set; }
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    public decimal? PriceBase { get; set; }
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    [DisplayName("含税")]
    public decimal? PriceIncTax { get; set; }
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    public decimal? TaxC { get; set; }
    [Column(StringLength = 300)]
    [JsonProperty]
    [DisplayName("Lote")]
    public string? Lote { get; set; }
    [Column(StringLength = -1)]
    [JsonProperty]
    [DisplayName("备注")]
    public string? Remark { get; set; }
    /// <summary>
    /// Same rule as the discounts: an unset or null Option1 reads as 0.
    /// </summary>
    [JsonProperty]
    public int? Option1 { get => _Option1 ?? 0; set => _Option1 = value; }
    /// <summary>
    /// These fields keep the raw nullable values; only the property getters apply the 0 default.
    /// </summary>
    private double? _DiscountO;
    private double? _DiscountI;
    private double? _DiscountII;
    private int? _Option1;
}
