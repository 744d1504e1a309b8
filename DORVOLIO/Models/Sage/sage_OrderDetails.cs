/*
 * Maps one sales-order line to the ZALNOVIK.ZSORDERD table for FreeSql, serializes it with
 * Newtonsoft.Json and describes its columns for BootstrapBlazor's generated tables. Every property
 * setter passes the auto-property's backing field to the inherited SetField, so a value changes
 * only through that method.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Sage;

/// <summary>
/// Maps one sales-order line to ZALNOVIK.ZSORDERD. Opt-in serialization means only members marked
/// JsonProperty reach JSON; a new property without it is silently dropped.
/// </summary>
[JsonObject(MemberSerialization.OptIn), Table(Name = "ZALNOVIK.ZSORDERD")]
public class sage_OrderDetails : DataTableBase
{
    /// <summary>
    /// The identity flag means the database fills ROWID on insert. It is the primary key, so
    /// updates and deletes find the row by it.
    /// </summary>
    [JsonProperty, Column(IsIdentity = true, IsPrimary = true)]
    [DisplayName("ID")]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    public int ROWID { get; set => SetField(ref field, value); }

    /// <summary>
    /// There is no Column attribute here, so FreeSql maps this int with its default column type.
    /// </summary>
    [JsonProperty]
    [DisplayName("订单ID")]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    public int ORDERID_0 { get; set => SetField(ref field, value); }

    /// <summary>
    /// String columns start as empty rather than null, so a new line never carries null text.
    /// </summary>
    [JsonProperty, Column(DbType = "nvarchar")]
    [DisplayName("条码")]
    public string BARCODE_0 { get; set => SetField(ref field, value); } = string.Empty;

    /// <summary>
    /// The N0 format shows the numeric quantity without decimals, so a stored 12.75 is displayed as
    /// 13 while the full value stays in the database.
    /// </summary>
    [JsonProperty, Column(DbType = "numeric")]
    [DisplayName("数量")]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N0", Align = BootstrapBlazor.Components.Alignment.Center)]
    public decimal QUANTITY_0 { get; set => SetField(ref field, value); }

    [JsonProperty, Column(DbType = "nvarchar")]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    public string AUUID_0 { get; set => SetField(ref field, value); } = string.Empty;

    /// <summary>
    /// This DateTime is not nullable, so until it is set it holds DateTime.MinValue.
    /// </summary>
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    public DateTime CREDATTIM_0 { get; set => SetField(ref field, value); }

    [JsonProperty, Column(DbType = "nvarchar")]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    public string CREUSR_0 { get; set => SetField(ref field, value); } = string.Empty;

    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    public int ID_0 { get; set => SetField(ref field, value); }

    /// <summary>
    /// Long remarks are cut off with an ellipsis in the grid, and ShowTips shows the full text as a
    /// tooltip.
    /// </summary>
    [JsonProperty, Column(DbType = "nvarchar")]
    [DisplayName("备注")]
    [BootstrapBlazor.Components.AutoGenerateColumn(TextEllipsis = true, ShowTips = true)]
    public string REMARK_0 { get; set => SetField(ref field, value); } = string.Empty;

    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    public DateTime UPDDATTIM_0 { get; set => SetField(ref field, value); }

    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    public int UPDTICK_0 { get; set => SetField(ref field, value); }

    [JsonProperty, Column(DbType = "nvarchar")]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    public string UPDUSR_0 { get; set => SetField(ref field, value); } = string.Empty;
}
