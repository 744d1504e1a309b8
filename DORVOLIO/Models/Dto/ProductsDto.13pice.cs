/*
 * Maps a price-only view of the Products table for FreeSql, with DisableSyncStructure keeping
 * FreeSql from altering that table, and opt-in JSON serializes only the members marked
 * JsonProperty.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;


using FreeSql.DataAnnotations;

using DORVOLIO.Models;
using BootstrapBlazor.Components;

namespace DORVOLIO.Models.Dto;

[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsDto3Price
{
    [DisplayName("ID")]
    [JsonProperty]
    [Column(IsIdentity = true, Position = 0)]
    [ExporterHeader(DisplayName = "ID")]
    public int ProductID { get; set; }

    [JsonProperty]
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
    [Column(Position = 6,DbType = "decimal(19,4)")]
    [DisplayName("进价")]
    public decimal? PricePurchase { get; set; }

    [JsonProperty]
    [Column(Position = 7,DbType = "decimal(19,4)")]
    [DisplayName("售价")]
    public decimal UnitPrice { get; set; }

    /// <summary>
    /// Nullable average price column; it sets no Position, unlike the other columns.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    [DisplayName("平均售价")]
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
    public decimal? UnitPriceAVG { get; set; }
}
