/*
 * Declares two narrow views of the Products table. ProductsBaseCombo adds category and supplier
 * IDs to the name-only base, and ProductsBaseCombo2 adds stock, sales and an edit-date string.
 * Unlike the records with hand-written setters, these are plain auto-properties that raise no
 * change notifications.
 */
using System;
using System.ComponentModel;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using BootstrapBlazor.Components;
using Newtonsoft.Json;


namespace DORVOLIO.Models.Dto;

[Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsBaseCombo : ProductsDtoNameOnly
{
    /// <summary>
    /// 分类ID
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(Position = 33)]
    public int? CategoryID { get; set; }

    /// <summary>
    /// 供应商ID
    /// </summary>
    [JsonProperty]
    [Column(Position = 33)]
    public int? SupplierID { get; set; }
}

/// <summary>
/// UnitsOnOrder starts at 0 while UnitsInStock starts as null. ProductName3 starts as the
/// construction day's local date in yyyy-MM-dd form.
/// </summary>
[Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsBaseCombo2 : ProductsBaseCombo
{
    /// <summary>
    /// 产品库存/剩余数量
    /// </summary>
    [AutoGenerateColumn(FormatString = "N0", Step = "0.01", Align = Alignment.Center,Order =17)]
    [JsonProperty]
    [Column(Position = 17)]
    [DisplayName("库存")]
    public double? UnitsInStock { get; set; }
    /// <summary>
    /// 销售记录
    /// </summary>
    [JsonProperty]
    [Column(Position = 33)]
    [DisplayName("销售量")]
    public double? UnitsOnOrder { get; set; } = 0;
    [JsonProperty]
    [Column(Position = 22)]
    [DisplayName("编辑日期")]
    [AutoGenerateColumn(Visible = false, FormatString = "yyyy-MM-dd")]
    public string ProductName3 { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");
}
