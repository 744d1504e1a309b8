/*
 * Several classes map differing column subsets of the same Products table for FreeSql queries,
 * JSON output and Excel export, so callers can load only the fields a screen or API needs. Each
 * sets DisableSyncStructure, so FreeSql code-first never creates or alters the table from these
 * classes; the table must already exist with matching columns. The richest view, ProductsDtoII,
 * adds display names, validation and an optional category navigation; the others are narrower
 * projections for prices, specifications, lookups and stock.
 */
using System;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// BarCode and UserCode are each declared unique, so two products may not share a barcode or a user
/// code.
/// </summary>
[FreeSql.DataAnnotations.Index("uk_BarCode", "BarCode", true)]
[FreeSql.DataAnnotations.Index("uk_UserCode", "UserCode", true)]
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]//显示控制
[FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsDtoII : DataTableBase
{
    [System.ComponentModel.DisplayName("编号")]
    [Magicodes.ExporterAndImporter.Core.ExporterHeader(DisplayName = "编号")]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0}不能为空")]
    [Newtonsoft.Json.JsonProperty]//JsonObject写在类上或者成员上去除大小、null对应
    [Column(Position = 1, StringLength = 128)]
    public string UserCode { get; set; }

    [System.ComponentModel.DisplayName("条码")]
    [Magicodes.ExporterAndImporter.Core.ExporterHeader(DisplayName = "条码")]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0}不能为空")]
    [Newtonsoft.Json.JsonProperty]//JsonObject写在类上或者成员上去除大小、null对应
    [Column(Position = 2, StringLength = 128)]
    public string BarCode { get; set; }

    [System.ComponentModel.DisplayName("ID")]
    [Magicodes.ExporterAndImporter.Core.ExporterHeader(DisplayName = "ID")]
    [Newtonsoft.Json.JsonProperty]
    [Column(IsIdentity = true, Position = 0)]
    public int ProductID { get; set; }

    [System.ComponentModel.DisplayName("名称")]
    [Magicodes.ExporterAndImporter.Core.ExporterHeader(DisplayName = "名称")]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0}不能为空")]
    [Newtonsoft.Json.JsonProperty]
    [Column(Position = 3)]
    public string ProductName { get; set; }

    [System.ComponentModel.DisplayName("售价")]
    [Newtonsoft.Json.JsonProperty]
    [Column(DbType = "decimal(19,4)", Position = 7)]
    public decimal UnitPrice { get; set; }

    [System.ComponentModel.DisplayName("小包")]
    [Magicodes.ExporterAndImporter.Core.ExporterHeader(DisplayName = "小包")]
    [Newtonsoft.Json.JsonProperty]
    [Column(Position = 4)]
    public int QuantityPerUnit { get; set; }

    [System.ComponentModel.DisplayName("大包")]
    [Magicodes.ExporterAndImporter.Core.ExporterHeader(DisplayName = "大包")]
    [Newtonsoft.Json.JsonProperty]
    [Column(Position = 5)]
    public int QuantityPerUnit2nd { get; set; }

    [System.ComponentModel.DisplayName("折扣")]
    [System.ComponentModel.DataAnnotations.Range(typeof(int), "0", "100", ErrorMessage = "{0}范围 (0-100).")]
    [Newtonsoft.Json.JsonProperty]
    [Column(Position = 16)]
    public int Discount { get; set; }

    /// <summary>
    /// Nullable, so a product with no recorded stock reads as null rather than 0.
    /// </summary>
    [System.ComponentModel.DisplayName("库存")]
    [Newtonsoft.Json.JsonProperty]
    [Column(Position = 17)]
    public double? UnitsInStock { get; set; }

    /// <summary>
    /// No Column attribute, so this and the following three properties map to columns by their
    /// property names.
    /// </summary>
    [System.ComponentModel.DisplayName("名称2")]
    [Newtonsoft.Json.JsonProperty]
    public string ProductName2 { get; set; }

    /// <summary>
    /// Dates are written to exports as year-month-day with no time part.
    /// </summary>
    [Magicodes.ExporterAndImporter.Core.ExporterHeader(DisplayName = "折扣开始日期", Format = "yyyy-MM-dd")]
    [Newtonsoft.Json.JsonProperty]
    public DateTime? DtoStartDate { get; set; }

    [Magicodes.ExporterAndImporter.Core.ExporterHeader(DisplayName = "折扣结束日期", Format = "yyyy-MM-dd")]
    [Newtonsoft.Json.JsonProperty]
    public DateTime? DtoExipDate { get; set; }

    /// <summary>
    /// 本类独有的
    /// </summary>
    [Newtonsoft.Json.JsonProperty]
    public int? CategoryID { get; set; }
    /// <summary>
    /// Resolved by matching CategoryID when the navigation is included in a query; a null
    /// CategoryID leaves Categories null.
    /// </summary>
    [Navigate(nameof(CategoryID))]
    public virtual CategoriesNameOnly Categories { get; set; }
}



/// <summary>
/// Holds no DataTableBase members, only the key, user code and price, which suits price-only reads
/// and updates.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]//显示控制
[FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsDtoUnitPrice
{

    [System.ComponentModel.DisplayName("编号")]
    [Magicodes.ExporterAndImporter.Core.ExporterHeader(DisplayName = "编号")]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0}不能为空")]
    [Newtonsoft.Json.JsonProperty]//JsonObject写在类上或者成员上去除大小、null对应
    [Column(Position = 1, StringLength = 128)]
    public string UserCode { get; set; }

    [System.ComponentModel.DisplayName("ID")]
    [Magicodes.ExporterAndImporter.Core.ExporterHeader(DisplayName = "ID")]
    [Newtonsoft.Json.JsonProperty]
    [Column(IsIdentity = true, Position = 0)]
    public int ProductID { get; set; }

    [System.ComponentModel.DisplayName("售价")]
    [Newtonsoft.Json.JsonProperty]
    [Column(DbType = "decimal(19,4)", Position = 7)]
    public decimal UnitPrice { get; set; }
}


/// <summary>
/// Without a class-level JsonObject, Json.NET's default member serialization applies, so public
/// members are written whether or not they carry JsonProperty.
/// </summary>
[FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsDtoSpec : DataTableBase
{
    [Newtonsoft.Json.JsonProperty]
    [Column(IsIdentity = true)]
    public int ProductID { get; set; }

    [System.ComponentModel.DisplayName("条码")]
    [Newtonsoft.Json.JsonProperty]
    [Column(StringLength = 128)]
    public string BarCode { get; set; }

    [System.ComponentModel.DisplayName("名称")]
    [Newtonsoft.Json.JsonProperty]
    [Column(Position = 3)]
    public string ProductName { get; set; }
    /// <summary>
    /// BootstrapBlazor tables built from this class start sorted by this column, highest first.
    /// </summary>
    [BootstrapBlazor.Components.AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = BootstrapBlazor.Components.SortOrder.Desc)]
    [System.ComponentModel.DisplayName("APP多规格")]
    [Newtonsoft.Json.JsonProperty]
    public string OptionS1 { get; set; }

    [System.ComponentModel.DisplayName("备注")]
    [Newtonsoft.Json.JsonProperty]
    [Column(StringLength = -1)]
    public string Remark { get; set; }
}


/// <summary>
/// A light lookup row carrying identifiers, name, purchase price and sale price; PricePurchase is
/// nullable while UnitPrice is not.
/// </summary>
[FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsDtoNameOnly
{
    [Newtonsoft.Json.JsonProperty]
    [Column(IsIdentity = true)]
    public int ProductID { get; set; }

    [Newtonsoft.Json.JsonProperty]
    [Column(StringLength = 128, Position = 1)]
    public string BarCode { get; set; }

    [Newtonsoft.Json.JsonProperty]
    [Column(StringLength = 128, Position = 0)]
    public string UserCode { get; set; }

    [Newtonsoft.Json.JsonProperty]
    [Column(StringLength = 128, Position = 2)]
    public string ProductName { get; set; }

    [Newtonsoft.Json.JsonProperty]
    [Column(DbType = "decimal(19,4)", Position = 3)]
    public decimal? PricePurchase { get; set; }

    [Newtonsoft.Json.JsonProperty]
    [Column(DbType = "decimal(19,4)", Position = 4)]
    public decimal UnitPrice { get; set; }

}

/// <summary>
/// Maps only the key, barcode and stock level, which suits stock-only reads and updates.
/// </summary>
[FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsDtoQty
{
    [Newtonsoft.Json.JsonProperty]
    [Column(IsIdentity = true)]
    public int ProductID { get; set; }

    [Newtonsoft.Json.JsonProperty]
    [Column(StringLength = 128)]
    public string BarCode { get; set; }

    /// <summary>
    /// New instances start at 0 rather than null, though a row read from the table can still carry
    /// null.
    /// </summary>
    [Newtonsoft.Json.JsonProperty]
    public double? UnitsInStock { get; set; } = 0;
}
