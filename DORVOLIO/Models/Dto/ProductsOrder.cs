/*
 * A flat, JSON-serializable view of the Products table used when taking orders. It carries price
 * tiers, stock and pack sizes, and navigation lists for promotions, pictures, specs, barcodes and
 * the category. fjson2 never reads as null, because both the getter and the setter substitute a
 * new ProductsJson2. UnitsInStock reads null as 0, and the two whole-pack counts are derived from
 * it by integer division. Members marked IsIgnore are serialized but have no table column, so the
 * caller must fill them.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Restaurant;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// 订单里用到的
/// </summary>
[FreeSql.DataAnnotations.Table(DisableSyncStructure = true, Name = "Products")]
public class ProductsOrder
{
    #region 点单里用

    /// <summary>
    /// Backing store for fjson2; may hold null until first read.
    /// </summary>
    private ProductsJson2 _fJson2;
    [FreeSql.DataAnnotations.JsonMap()]
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = -2)]
    [System.ComponentModel.DisplayName("量比折扣")]
    public ProductsJson2 fjson2
    {
        // Lazily creates an empty ProductsJson2 on first read and keeps it, so callers can
        // dereference fjson2 without a null check; the catch path returns a fresh instance that is
        // not stored.
        get
        {
            try
            {
                _fJson2 = _fJson2 ?? new();

                return _fJson2;
            }
            catch (Exception)
            {
                return new();
            }
        }
        // Null is replaced with an empty object, keeping fjson2 non-null.
        set { _fJson2 = value ?? new(); }
    }


    /// <summary>
    /// One-to-many link: PromotionProducts rows whose ProductID equals this product's ProductID.
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Navigate(nameof(PromotionProducts.ProductID))]
    public virtual List<PromotionProducts> promotionProducts { get; set; }
    [JsonProperty]
    [FreeSql.DataAnnotations.Navigate(nameof(ProductsPics.ProductID))]
    public virtual System.Collections.Generic.List<ProductsPics> pics { get; set; }
    //库存用于显示  
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 17)]
    public double? UnitsInStock
    {
        // Both the getter and the setter turn null into 0, so a missing stock value reads as 0
        // despite the nullable type.
        get => _UnitsInStock ?? 0;
        set => this._UnitsInStock = value ?? 0;
    }
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 18, IsIgnore = true)]
    public int Units2InStock
    {
        // The cast applies before the division, so the fraction is dropped first. For example,
        // stock 25.7 with QuantityPerUnit 12 gives 25 / 12 = 2 whole packs. A pack size of 0 is
        // treated as 1 to avoid dividing by zero, giving 25.
        get => (int)(UnitsInStock ?? 0) / (QuantityPerUnit == 0 ? 1 : QuantityPerUnit);
    }
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 19, IsIgnore = true)]
    public int Units3InStock
    {
        // Same count using the second pack size; with QuantityPerUnit2nd 0 it returns the whole
        // stock as an int.
        get => (int)(UnitsInStock ?? 0) / (QuantityPerUnit2nd == 0 ? 1 : QuantityPerUnit2nd);
    }
    /// <summary>
    /// Many-to-one link resolved through this class's own CategoryID.
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Navigate(nameof(CategoryID))]
    public virtual ResCategories resCategories { get; set; }

    [JsonProperty]
    [FreeSql.DataAnnotations.Navigate(nameof(SpecList.ProductID))]
    public virtual List<SpecList> specList { get; set; }
    /// <summary>
    /// IsIgnore: not read from or written to the table, but still serialized, so it holds whatever
    /// the caller sets (0 by default).
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 20, IsIgnore = true)]
    public int PurchaseTotal { get; set; }

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 21, IsIgnore = true)]
    public int CurAlmacen { get; set; }
    #endregion

    #region 先识别
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 22)]
    public string ProductName3 { get; set; }
 
    [JsonProperty]
    public bool? Discontinued { get; set; }

    [JsonProperty]
    public DateTime? DtoStartDate { get; set; }

    [JsonProperty]
    public DateTime? DtoExipDate { get; set; }

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
    public decimal? PriceFactory { get; set; }
  
    [JsonProperty]
    public string ProductName2 { get; set; }
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
    [FreeSql.DataAnnotations.Navigate(nameof(ProductMultiBarcode.ProductID))]
    public virtual List<ProductMultiBarcode> Barcodes { get; set; }

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = -1)]
    public string Remark { get; set; }
    #endregion

    #region 

    /// <summary>
    /// Identity column: the database assigns the key on insert.
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 0, IsIdentity = true)]
    public int ProductID { get; set; }

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 1, StringLength = 128)]
    public string UserCode { get; set; }
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 2, StringLength = 128)]
    public string BarCode { get; set; }
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 3)]
    public string ProductName { get; set; }
    /// <summary>
    /// Used as the divisor in Units2InStock, where 0 falls back to 1.
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 4)]
    public int QuantityPerUnit { get; set; }

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 5)]
    public int QuantityPerUnit2nd { get; set; }
    /// <summary>
    /// Stored with four decimal places but displayed with two.
    /// </summary>
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [FreeSql.DataAnnotations.Column(Position = 6, DbType = "decimal(19,4)")]
    public decimal? PricePurchase { get; set; }
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [FreeSql.DataAnnotations.Column(Position = 7, DbType = "decimal(19,4)")]
    public decimal UnitPrice { get; set; }
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [FreeSql.DataAnnotations.Column(Position = 8, DbType = "decimal(19,4)")]
    public decimal? UnitPrice2 { get; set; }
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [FreeSql.DataAnnotations.Column(Position = 9, DbType = "decimal(19,4)")]
    public decimal? UnitPrice3 { get; set; }
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [FreeSql.DataAnnotations.Column(Position = 10, DbType = "decimal(19,4)")]
    public decimal? UnitPrice4 { get; set; }
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [FreeSql.DataAnnotations.Column(Position = 11, DbType = "decimal(19,4)")]
    public decimal? UnitPrice5 { get; set; }
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [FreeSql.DataAnnotations.Column(Position = 12, DbType = "decimal(19,4)")]
    public decimal? UnitPrice6 { get; set; }
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [FreeSql.DataAnnotations.Column(Position = 13, DbType = "decimal(19,4)")]
    public decimal? UnitPrice7 { get; set; }
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [FreeSql.DataAnnotations.Column(Position = 14, DbType = "decimal(19,4)")]
    public decimal? UnitPrice8 { get; set; }
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [FreeSql.DataAnnotations.Column(Position = 15)]
    public float Tax { get; set; }
    /// <summary>
    /// The Range check is 0–100. The getter turns a stored null into 0, so validation and readers
    /// see 0 for an unset discount, while null is still stored as null.
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(Position = 16)]
    [System.ComponentModel.DataAnnotations.Range(typeof(int), "0", "100", ErrorMessage = "{0}范围 (0-100).")]
    [System.ComponentModel.DisplayName("折扣")] public int? Discount { get => _Discount ?? 0; set => this._Discount = value; }


    [JsonProperty]
    [System.ComponentModel.DisplayName("库存警报")]
    public double? ReorderLevel { get; set; }


    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [System.ComponentModel.DisplayName("库存上限")]
    public double? InventoryLimit { get; set; }
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    public int? CategoryID { get; set; }
    [JsonProperty]
    public int? SupplierID { get; set; }

    [JsonProperty]
    public double? weight { get; set; }
    [JsonProperty]
    public int? Option5 { get; set; }
    [JsonProperty]
    public int? Option6 { get; set; }
    [JsonProperty]
    public int? Option7 { get; set; }
    [JsonProperty]
    public int? Option8 { get; set; }
    [JsonProperty]
    public string OptionS1 { get; set; }

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 100)]
    [BootstrapBlazor.Components.AutoGenerateColumn(Order = -2, Visible = false, TextEllipsis = true, ShowTips = true)]
    [System.ComponentModel.DisplayName("存放位置")]
    public string StorageLocation { get; set; }

 
    #endregion

    #region 变量
    /// <summary>
    /// Null means no discount was set; exposed as 0 through Discount.
    /// </summary>
    private int? _Discount;
    /// <summary>
    /// Never left null by the setter, which writes 0 instead.
    /// </summary>
    private double? _UnitsInStock;
    #endregion
}
