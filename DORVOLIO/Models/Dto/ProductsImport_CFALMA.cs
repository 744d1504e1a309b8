/*
 * Holds one imported product row in a form that bound tables can display and edit. Each property
 * wraps a private field, returns early when the new value equals the stored one, and otherwise
 * stores it and raises a change notification. Attributes drive table generation, export headers,
 * Excel column mapping, JSON serialization and database column layout. Tax and QuantityPerUnit are
 * read-only values derived from IVACFALM and FACCFALM, so the setters of those two source
 * properties also raise notifications for the derived names.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// The generated table lets users filter, sort and search on every column, and wraps long text.
/// </summary>
[AutoGenerateClass(Filterable = true, Sortable = true, TextWrap = true, Searchable = true)]
public class ProductsImport_CFALMA : DataTableBase
{
    private string barCode;
    private string productName;
    private decimal? pricePurchase;
    /// <summary>
    /// Non-nullable, unlike the purchase price, so an unset sale price reads as 0 rather than null.
    /// </summary>
    private decimal unitPrice;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal? salePrice2 = 0m;
    /// <summary>
    /// The 0–100 limit on Discount comes only from its Range attribute; nothing in this field or
    /// its setter clamps the value.
    /// </summary>
    private int discount = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int stock;
    /// <summary>
    /// Stored as a percentage, not a fraction; see the Tax getter.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float taxPercent = 21f;
    /// <summary>
    /// Defaults to 1 so that QuantityPerUnit reads 1 before any pack factor is set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal packFactor = 1m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string location;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string editDate;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string supplier;

    /// <summary>
    /// ID CODIGO DE BARRAS
    /// </summary>
    [ExporterHeader(DisplayName = "条码")]
    [Required(ErrorMessage = "{0}不能为空")]
    [JsonProperty]
    [Column(StringLength = 128, Position = 2)]
    [DisplayName("条码")]
    public string CODCFALM
    {
        get { return barCode; }
        set
        {
            // The comparison is ordinal, so "abc" replacing "ABC" still counts as a change, while
            // setting null over null returns early.
            if (string.Equals(barCode, value, StringComparison.Ordinal))
                return;

            SetProperty(ref barCode, value);
            OnPropertyChanged(nameof(CODCFALM));
        }
    }

    /// <summary>
    /// 名称
    /// </summary>
    [ExporterHeader(DisplayName = "名称")]
    [Required(ErrorMessage = "商品{0}不能为空")]
    [JsonProperty]
    [Column(Position = 3)]
    [DisplayName("名称")]
    public string DESCFALM
    {
        get { return productName; }
        set
        {
            if (string.Equals(productName, value, StringComparison.Ordinal))
                return;

            SetProperty(ref productName, value);
            OnPropertyChanged(nameof(DESCFALM));
        }
    }

    /// <summary>
    /// 进价
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)", Position = 6)]
    [DisplayName("进价")]
    public decimal? PRECFALM
    {
        get { return pricePurchase; }
        set
        {
            // Nullable equality treats null and 0 as different, so moving from null to 0 raises a
            // notification.
            if (PRECFALM == value)
                return;

            SetProperty(ref pricePurchase, value);
            OnPropertyChanged(nameof(PRECFALM));
        }
    }


    /// <summary>
    ///  售价
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)", Position = 7)]
    [DisplayName("售价")]
    public decimal PVPCFALM
    {
        get { return unitPrice; }
        set
        {
            if (unitPrice == value)
                return;

            SetProperty(ref unitPrice, value);
            OnPropertyChanged(nameof(PVPCFALM));
        }
    }
    /// <summary>
    /// 售价2
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)", Position = 8)]
    [DisplayName("售价2")]
    [AutoGenerateColumn(Visible = false)]
    public decimal? PMECFLAM
    {
        get { return salePrice2; }
        set
        {
            if (salePrice2 == value)
                return;

            // Unlike the first four setters, this one assigns the field directly and does not go
            // through SetProperty.
            salePrice2 = value;
            OnPropertyChanged(nameof(PMECFLAM));
        }
    }


    /// <summary>
    /// 折扣
    /// </summary>
    [Range(typeof(int), "0", "100", ErrorMessage = "{0}范围 (0-100).")]
    [JsonProperty]
    [Column(Position = 16)]
    [DisplayName("折扣")]
    public int Discount
    {
        get { return discount; }
        set
        {
            // Out-of-range values such as 150 are still stored here; only validation against the
            // Range attribute reports them.
            if (discount == value)
                return;

            SetProperty(ref discount, value);
            OnPropertyChanged(nameof(Discount));
        }
    }



    /// <summary>
    /// 库存
    /// </summary>
    [JsonProperty]
    [Column(Position = 17)]
    [DisplayName("库存")]
    public int STKCFLAM
    {
        get { return stock; }
        set
        {
            if (stock == value)
                return;

            stock = value;
            OnPropertyChanged(nameof(STKCFLAM));
        }
    }

    /// <summary>
    /// 税金
    /// </summary>
    [JsonProperty]
    [Column(Position = 15)]
    [DisplayName("税率")]
    [Range(0d, 1d, ErrorMessage = "{0}范围 (0.00 - 1.00)")]
    public float Tax//直接计算当前税率
    {
        // IVACFALM is held as a percentage, so 21 gives 0.21. The field default of 21 is also a
        // percentage and reads back as 0.21 until an import overwrites it.
        get { return IVACFALM / 100; }
    }

    /// <summary>
    /// Excluded from export and from MiniExcel column mapping, so Tax is the tax column users see.
    /// </summary>
    [ExporterHeader(IsIgnore = true)]
    [ExcelColumn(Ignore = true)]
    public float IVACFALM
    {
        get { return taxPercent; }
        set
        {
            if (taxPercent == value)
                return;

            taxPercent = value;
            // Tax is computed from this value, so bound views must hear that it changed too.
            OnPropertyChanged(nameof(Tax));
            OnPropertyChanged(nameof(IVACFALM));
        }
    }


    [ExporterHeader(DisplayName = "小包")]
    [JsonProperty]
    [Column(Position = 4)]
    [DisplayName("小包")]
    public int QuantityPerUnit
    {
        // A pack factor of 0 is treated as 1. Convert.ToInt32 rounds to the nearest even integer,
        // so 2.5 gives 2 and 3.5 gives 4. Values outside the int range throw an OverflowException.
        get { return FACCFALM == 0 ? 1 : Convert.ToInt32(FACCFALM); }
    }

    /// <summary>
    /// Hidden only from export. It has no ExcelColumn ignore, so MiniExcel can still map it.
    /// </summary>
    [ExporterHeader(IsIgnore = true)]
    public decimal FACCFALM
    {
        get { return packFactor; }
        set
        {
            if (packFactor == value)
                return;

            packFactor = value;
            // Raised before the field's own notification so the displayed pack size stays in step
            // with the factor.
            OnPropertyChanged(nameof(QuantityPerUnit));
            OnPropertyChanged(nameof(FACCFALM));
        }
    }



    /// <summary>
    /// 存放位置
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 100)]
    [DisplayName("存放位置")]
    [AutoGenerateColumn(Visible = false)]
    public string SECCFALM
    {
        get { return location; }
        set
        {
            if (string.Equals(location, value, StringComparison.Ordinal))
                return;

            location = value;
            OnPropertyChanged(nameof(SECCFALM));
        }
    }

    /// <summary>
    /// 编辑日期
    /// </summary>
    [ExporterHeader(DisplayName = "编辑日期", Format = "yyyy-MM-dd")]
    [JsonProperty]
    [DisplayName("编辑日期")]
    [AutoGenerateColumn(Visible = false)]
    public string FECCFALM
    {
        // Kept as raw text; this class never parses it, so any string is accepted.
        get { return editDate; }
        set
        {
            if (string.Equals(editDate, value, StringComparison.Ordinal))
                return;

            editDate = value;
            OnPropertyChanged(nameof(FECCFALM));
        }
    }

    /// <summary>
    /// 供应商
    /// </summary>
    [JsonProperty]
    [DisplayName("供应商")]
    public string DE2CFALM
    {
        get { return supplier; }
        set
        {
            if (string.Equals(supplier, value, StringComparison.Ordinal))
                return;

            // Assigned directly like the other hidden text fields, with change notification only.
            supplier = value;
            OnPropertyChanged(nameof(DE2CFALM));
        }
    }
}
