/*
 * Reads per-line tax values from the existing "Order Details" table, with two navigations joined
 * on the same OrderID: the order and an InvoiceSerial record. Req is ignored by FreeSql, so it is
 * never read from the table.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Models.Dto;

[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "Order Details", DisableSyncStructure = true)]
public class OrderListTaxDto
{
    [JsonProperty]
    public int? OrderID { get; set; }
    /// <summary>
    /// The 0.21 default applies only when nothing assigns Tax; a row read from the table overwrites
    /// it with the stored value.
    /// </summary>
    [JsonProperty]
    public float Tax { get; set; } = 0.21f;
    [JsonProperty]
    public decimal? TaxC { get; set; }
    [JsonProperty]
    public decimal? PriceBase { get; set; }
    /// <summary>
    /// 实际折扣,来自折扣+折上折
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)", IsIgnore = true)]
    public decimal? Req { get; set; }
    /// <summary>
    /// Both navigations key on OrderID, so FreeSql joins the order and the InvoiceSerial record
    /// through the same foreign key.
    /// </summary>
    [Navigate("OrderID")] public virtual OrdersLite Orders { get; set; }
    [Navigate("OrderID")][BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)] public virtual DORVOLIO.Models.Entity.InvoiceSerial FacturaSeriels { get; set; }
}
