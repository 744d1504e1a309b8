/*
 * Maps one row of the Purchase Details table to a line of a purchase order, with the quantity,
 * price and discount it stores. Rows link to their order through OrderID and to product pricing
 * through ProductID. Order date, supplier name and the average prices are not stored columns; they
 * use an assigned value first, then fall back to the loaded navigation objects. Only
 * [JsonProperty] members are serialized, so the navigation objects stay out of the JSON.
 */
using BootstrapBlazor.Components;

using FreeSql;
using FreeSql.DataAnnotations;

using Magicodes.ExporterAndImporter.Core;

using Newtonsoft.Json;

using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;

using Convert = System.Convert;

namespace DORVOLIO.Models.Dto;
/// <summary>
/// 进货明细-SQL表名显示
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
[Table(Name = "Purchase Details", DisableSyncStructure = true)]
public class PurchaseDetailsDto001
{

    private decimal _Total;
    private decimal? _PricePurchaseAVG;
    private decimal? _UnitPriceAVG;

    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("日期")]
    public DateTime? OrderDate
    {
        // Falls back to the linked order's date, and stays null when Purchases was not loaded.
        get => field ?? Purchases?.OrderDate; set => field = value;
    }


    [JsonProperty]
    [DisplayName("流水号")]
    public int? OrderID { get; set; }

    [AutoGenerateColumn(Ignore = true)]
    [JsonProperty]
    public int ProductID { get; set; }

    /// <summary>
    /// FreeSql resolves this order through OrderID; it is only filled when the query includes it.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(OrderID))]
    public virtual Entity.Purchase Purchases { get; set; }


    [JsonProperty]
    [Column(IsIgnore = true, Name = "CompanyName")]
    [DisplayName("供应商")]
    public string SupplierName
    {
        // Shows "**" when neither an assigned name nor a loaded order supplier is available.
        get => field ?? Purchases?.Suppliers?.CompanyName ?? "**";
        
        set => field = value;
    }



    [DisplayName("编号")]
    [ExporterHeader(DisplayName = "编号")]
    [Column(StringLength = 128)]
    [JsonProperty]
    public string UserCode { get; set; }


    [DisplayName("条码")]
    [ExporterHeader(DisplayName = "条码")]
    [Column(StringLength = 128)]
    [JsonProperty]
    public string BarCode { get; set; }


    [DisplayName("名称")]
    [ExporterHeader(DisplayName = "名称")]
    [JsonProperty]
    public string ProductName { get; set; }
    [Column(DbType = "numeric(18,3)")]
    [JsonProperty]
    [DisplayName("数量")]
    public decimal Quantity { get; set; }
    /// <summary>
    /// Stored in the UnitPrice column; the property name differs from the column name.
    /// </summary>
    [Column(DbType = "decimal(19,4)", Name = "UnitPrice")]
    [JsonProperty]
    [DisplayName("进价")]
    public decimal PricePurchase { get; set; }
    [JsonProperty]
    [DisplayName("折扣")]
    public int? Discount { get; set; }

    [AutoGenerateColumn(Ignore = false, Visible = false, FormatString = "N2", Align = Alignment.Right)]
    [Column(IsIgnore = true)]
    [JsonProperty]
    [DisplayName("合计")]
    public decimal Total { get => Quantity * PricePurchase * ((decimal)100 - Convert.ToDecimal(Discount ?? 0)) / 100; set => _Total = value; }
    [JsonProperty]
    public float? Tax { get; set; }


    [DisplayName("销售价")]
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? PriceSale { get; set; }
    
    /// <summary>
    /// FreeSql resolves the product through ProductID, and the average-price properties below read
    /// from it.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(ProductID))]
    public virtual ProductsDto3Price Productss { get; set; }


    [AutoGenerateColumn(Ignore = false, Visible = false, FormatString = "N2", Align = Alignment.Right)]
    [Column(IsIgnore = true)]
    [JsonProperty]
    [DisplayName("平均进价")]
    public decimal? PricePurchaseAVG { get => _PricePurchaseAVG ?? Productss?.PricePurchase ?? 0; set => _PricePurchaseAVG = value; }
    [AutoGenerateColumn(Ignore = false, Visible = false, FormatString = "N2", Align = Alignment.Right)]
    [Column(IsIgnore = true)]
    [JsonProperty]
    [DisplayName("平均售价")]
    public decimal? UnitPriceAVG { get => _UnitPriceAVG ?? Productss?.UnitPriceAVG ?? 0; set => _UnitPriceAVG = value; }



    public PurchaseDetailsDto001()
    {

    }

}
