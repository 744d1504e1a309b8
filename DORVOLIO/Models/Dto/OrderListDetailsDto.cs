/*
 * Maps order lines from the existing "Order Details" table into rows of a BootstrapBlazor table,
 * with per-column formatting and alignment. It adds an extra-data object stored as JSON in one
 * column, which never reads as null, and a location name that is not stored.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// OptIn makes Newtonsoft write only members marked JsonProperty, so the private _fJson field is
/// written only through fjson.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "Order Details", DisableSyncStructure = true)]
public class OrderListDetailsDto
{
    /// <summary>
    /// Ignore hides the database-generated key from the generated grid.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [JsonProperty]
    [Column(IsIdentity = true)]
    public int ID { get; set; }
    /// <summary>
    /// int? OrderID {get;set;}
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [JsonProperty]
    public int? OrderID { get; set; }
    [JsonProperty]
    [Column(StringLength = -1)]
    [DisplayName("编号")]
    public string? UserCode { get; set; }
    /// <summary>
    ///   String
    /// </summary>
    [AutoGenerateColumn(TextWrap = true)]
    [JsonProperty]
    [DisplayName("商品")]
    public string? ProductName { get; set; }
    /// <summary>
    /// N0 shows the quantity without decimals although the column keeps three, so 2.400 displays as
    /// 2.
    /// </summary>
    [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Center)]
    [JsonProperty]
    [Column(DbType = "numeric(18,3)")]
    [DisplayName("数量")]
    public decimal Quantity { get; set; }
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
    [JsonProperty]
    [DisplayName("折扣")]
    public double Discount { get; set; }
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    [DisplayName("单价")]
    public decimal UnitPrice { get; set; }
    /// <summary>
    /// decimal?
    /// </summary>
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    [DisplayName("合计")]
    public decimal? PriceIncTax { get; set; }
    /// <summary>
    /// fJson 信息
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [FreeSql.DataAnnotations.JsonMap]
    [JsonProperty]
    [Column(StringLength = -2)]
    public DORVOLIO.Models.OrderDetailsfJson? fjson
    {
        // JsonMap makes FreeSql store this object as JSON text in one column; the getter creates
        // and caches an empty instance when none is set, so callers can read its members without a
        // null check.
        get
        {
            try
            {
                _fJson = _fJson ?? new DORVOLIO.Models.OrderDetailsfJson();
                return _fJson;
            }
            catch (Exception)
            {
                return new DORVOLIO.Models.OrderDetailsfJson();
            }
        }
        // Replacing null with a new empty object keeps fjson non-null when FreeSql or
        // deserialization assigns null.
        set => _fJson = value ?? new DORVOLIO.Models.OrderDetailsfJson();
    }
    /// <summary>
    /// 库位别名
    /// </summary>
    [AutoGenerateColumn(Align = Alignment.Center, Visible = false)]
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("库位")]
    public string? StockName { get; set; }
    /// <summary>
    /// Stays null until the first read or assignment of fjson.
    /// </summary>
    private DORVOLIO.Models.OrderDetailsfJson _fJson;
}
