/*
 * Describes one row of a sales-ranking view over the Products table: supplier, codes, name,
 * purchase and sale prices, quantity, tax-inclusive amount, stock in two places and an order
 * count. FreeSql maps it to Products without syncing structure. BootstrapBlazor's
 * AutoGenerateColumn settings shape the grid, and Magicodes headers shape export. Each setter
 * returns early on an equal value and otherwise raises OnPropertyChanged with the property name.
 * The two price setters first pass through SetProperty, and the constructor gives every instance a
 * fresh UUID.
 */
using DORVOLIO.Extensions;
using BootstrapBlazor.Components;
using FreeSql.Aop;
using FreeSql.DataAnnotations;
using FreeSql.Internal;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Security.Cryptography;
using Magicodes.ExporterAndImporter.Core.Models;

namespace DORVOLIO.Models.Dto;






[Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsStock销售排行榜 : DataTableBase
{
    /// <summary>
    /// DebuggerBrowsable Never hides the backing fields, so the debugger lists each value once,
    /// through its property. pricePurchase and unitPrice carry no such attribute.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Guid? uuid;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string supplierName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string userCode;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string barCode;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string productName;
    private decimal? pricePurchase;
    private decimal unitPrice;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal quantity;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal? priceIncTax;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double? unitsInStock;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double? mainAlmacenUnitsInStock;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int? orderValue;

    #region 库存采购报表 字段
    /// <summary>
    /// Id
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [DisplayName("UUID")]
    [Column(StringLength = 450)]
    [JsonProperty]
    [ExporterHeader(DisplayName = "UUID", IsIgnore = true)]
    [ImporterHeader(Name = "UUID", IsIgnore = true)]
    public Guid? UUID
    {
        get => uuid;
        set
        {
            // UUID is left out of the generated grid and skipped by both export and import, so it
            // travels only through JSON and the mapping, which gives its column a length of 450.
            if (Nullable.Equals(uuid, value))
                return;
            uuid = value;
            OnPropertyChanged("UUID");
        }
    }

    [JsonProperty]
    [DisplayName("供应商")]
    [ExporterHeader(DisplayName = "供应商", IsBold = true)]
    public string SupplierName
    {

        get => supplierName;
        set
        {
            // Comparison is ordinal and case-sensitive, so changing "abc" to "ABC" counts as a
            // change while null to null does not.
            if (string.Equals(supplierName, value, StringComparison.Ordinal))
                return;
            supplierName = value;
            OnPropertyChanged("SupplierName");
        }
    }

    [JsonProperty]
    [DisplayName("编号")]
    [ExporterHeader(DisplayName = "编号", IsBold = true)]
    public string? UserCode
    {

        get => userCode;
        set
        {
            if (string.Equals(userCode, value, StringComparison.Ordinal))
                return;
            userCode = value;
            OnPropertyChanged("UserCode");
        }
    }


    [JsonProperty]
    [DisplayName("条码")]
    [ExporterHeader(DisplayName = "条码", IsBold = true)]
    public string? BarCode
    {

        get => barCode;
        set
        {
            if (string.Equals(barCode, value, StringComparison.Ordinal))
                return;
            barCode = value;
            OnPropertyChanged("BarCode");
        }
    }
    [AutoGenerateColumn(TextEllipsis = true, ShowTips = true)]
    [JsonProperty]
    [DisplayName("商品")]
    [ExporterHeader(DisplayName = "商品", IsBold = true)]
    public string? ProductName
    {

        get => productName;
        set
        {
            if (string.Equals(productName, value, StringComparison.Ordinal))
                return;
            productName = value;
            OnPropertyChanged("ProductName");
        }
    }
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false, Order = 6)]
    [JsonProperty]
    [Column(DbType = "decimal(19,4)", Position = 6), DisplayName("进价")]
    [ExporterHeader(DisplayName = "进价", Format = "#,##0")]
    public decimal? PricePurchase
    {
        get { return pricePurchase; }
        set
        {
            // The grid hides this price by default and shows two decimals, but the export format
            // has none. For example, 1234.56 exports as 1,235.
            if (Nullable.Equals(pricePurchase, value))
                return;
            // The field is written only by SetProperty, which receives the display label 进价 rather
            // than the property name; the notice naming PricePurchase follows it.
            SetProperty(ref pricePurchase, value, "进价");
            OnPropertyChanged("PricePurchase");
        }
    }
    [AutoGenerateColumn(FormatString = "N2", Step = "0.01", Align = Alignment.Right, Order = 7)]
    [JsonProperty]
    [Column(DbType = "decimal(19,4)", Position = 7), DisplayName("售价")]
    [ExporterHeader(DisplayName = "售价", Format = "#,##0")]
    public decimal UnitPrice
    {
        get { return unitPrice; }
        set
        {
            if (decimal.Equals(unitPrice, value))
                return;
            // Same two-step path as PricePurchase: SetProperty with the label 售价, then a notice
            // naming UnitPrice. The grid edits this in steps of 0.01 and places it at order 7.
            SetProperty(ref unitPrice, value, "售价");
            OnPropertyChanged("UnitPrice");
        }
    }
    [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
    [JsonProperty]
    [DisplayName("数量")]
    [ExporterHeader(DisplayName = "数量", IsBold = true)]
    public decimal Quantity
    {
        get { return quantity; }
        set
        {
            // decimal.Equals compares numeric value only, so 1.0m and 1.00m are equal and raise no
            // notice.
            if (decimal.Equals(quantity, value))
                return;
            quantity = value;
            OnPropertyChanged("Quantity");
        }
    }
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
    [JsonProperty]
    [DisplayName("含税")]
    [Column(DbType = "decimal(19,4)")]
    [ExporterHeader(DisplayName = "金额", Format = "#,##0")]
    public decimal? PriceIncTax
    {
        get => priceIncTax;
        set
        {
            // The grid labels this 含税 and hides it by default, while export labels it 金额. The
            // column type is decimal(19,4).
            if (Nullable.Equals(priceIncTax, value))
                return;
            priceIncTax = value;
            OnPropertyChanged("PriceIncTax");
        }
    }
    [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
    [JsonProperty]
    [DisplayName("库存")]
    [ExporterHeader(DisplayName = "库存", IsBold = true)]
    public double? UnitsInStock
    {
        get => unitsInStock;
        set
        {
            if (Nullable.Equals(unitsInStock, value))
                return;
            unitsInStock = value;
            OnPropertyChanged("UnitsInStock");
        }
    }
    [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
    [JsonProperty]
    [DisplayName("主库库存")]
    [ExporterHeader(DisplayName = "主库库存", IsBold = true)]
    public double? MainALmacenUnitsInStock
    {
        get => mainAlmacenUnitsInStock;
        set
        {
            // Main-store stock is kept apart from UnitsInStock. Both are nullable and start as
            // null here, unlike the zero-initialised counts in ProductsStockDto.
            if (Nullable.Equals(mainAlmacenUnitsInStock, value))
                return;
            mainAlmacenUnitsInStock = value;
            OnPropertyChanged("MainALmacenUnitsInStock");
        }
    }


    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("下单")]
    [ExporterHeader(DisplayName = "下单", IsBold = true)]
    public int? order
    {
        get => orderValue;
        set
        {
            // Column IsIgnore keeps order out of the Products mapping, so its value lives only in
            // memory, JSON and export. The notice uses the lowercase name as it stands.
            if (Nullable.Equals(orderValue, value))
                return;
            orderValue = value;
            OnPropertyChanged("order");
        }
    }
    #endregion
    public ProductsStock销售排行榜()
    {
        // Writing the field directly gives each new row its own Guid without raising a change
        // notice. The two price fields are set to null and 0.
        uuid = Guid.NewGuid();
        pricePurchase = default;
        unitPrice = default;
    }

}
