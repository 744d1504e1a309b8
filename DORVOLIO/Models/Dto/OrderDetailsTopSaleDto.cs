using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Models.Dto;

[JsonObject]
[Table(Name = "Order Details", DisableSyncStructure = true)]
public class OrderDetailsTopSaleDto
{
    [JsonProperty]
    public int? OrderID { get; set; }
    [JsonProperty]
    public int ProductID { get; set; }
    [JsonProperty]
    [Column(StringLength = 128)]
    public string? UserCode { get; set; }
    [JsonProperty]
    [Column(StringLength = -1)]
    public string? BarCode { get; set; }
    [JsonProperty]
    public string? ProductName { get; set; }
    [JsonProperty]
    [Column(DbType = "numeric(18,3)")]
    public decimal Quantity { get; set; }
    /// <summary>
    /// Visible = false hides this column by default in the generated table; N2 shows two decimals,
    /// right-aligned.
    /// </summary>
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    [DisplayName("含税")]
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
    public decimal? PriceIncTax { get; set; }
    /// <summary>
    /// Navigate("OrderID") tells FreeSql to join OrdersLite on this row's OrderID; Ignore keeps the
    /// object out of the generated columns.
    /// </summary>
    [Navigate("OrderID")][AutoGenerateColumn(Ignore = true)] public virtual OrdersLite OrdersLites { get; set; }
    /// <summary>
    /// These three navigations share ProductID, mapping the same product row through different
    /// classes so a query can include whichever shape it needs.
    /// </summary>
    [Navigate("ProductID")][AutoGenerateColumn(Ignore = true)] public virtual DORVOLIO.Models.Entity.Products Products { get; set; }
    [Navigate("ProductID")][AutoGenerateColumn(Ignore = true)] public virtual ProductsLite ProductsLites { get; set; }
    [Navigate("ProductID")][AutoGenerateColumn(Ignore = true)] public virtual ProductsDtoName2 ProductsDtoName2s { get; set; }

}

/// <summary>
/// The subclass repeats the table attributes so FreeSql maps it to the same "Order Details" table.
/// </summary>
[JsonObject]
[Table(Name = "Order Details", DisableSyncStructure = true)]
public class OrderDetailsTopSaleDto2 : OrderDetailsTopSaleDto
{
    /// <summary>
    /// Position = 7 sets the column's place in FreeSql's column order, and Order = 7 places it
    /// seventh among the generated grid columns.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)", Position = 7)]
    [DisplayName("售价")]
    [AutoGenerateColumn(FormatString = "N2", Step = "0.01", Align = Alignment.Right, Order = 7)]
    public decimal UnitPrice { get; set; }
    [JsonProperty]
    [DisplayName("折扣")]
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
    public double Discount { get; set; }
}
