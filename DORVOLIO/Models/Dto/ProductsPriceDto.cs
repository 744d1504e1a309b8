using DORVOLIO.API;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto;
/// <summary>
/// Price list rows for export; only the properties below carry ExporterHeader, so they make up the
/// exported columns.
/// </summary>
[FreeSql.DataAnnotations.Table(DisableSyncStructure = true, Name = "Products")]
public class ProductsPriceDto : DataTableBase
{
    /// <summary>
    /// These constants are the names passed to OnPropertyChanged, and each equals its property's
    /// name. Renaming a property without its constant makes notifications report the old name.
    /// </summary>
    public class ci
    {
        public const string BarCode = "BarCode";
        public const string Tag = "Tag";
        public const string UnitPrice = "UnitPrice";
        public const string UnitPrice2 = "UnitPrice2";
        public const string UnitPrice3 = "UnitPrice3";
        public const string UnitPrice4 = "UnitPrice4";
        public const string UnitPrice5 = "UnitPrice5";
        public const string UnitPrice6 = "UnitPrice6";
        public const string UnitPrice7 = "UnitPrice7";
        public const string UnitsInStock = "UnitsInStock";
        public const string UserCode = "UserCode";
    }
    /// <summary>
    /// ExporterHeader sets the bold export column title, and DisplayName gives the same label to UI
    /// components that read it. The two must be edited together to keep screen and export labels in
    /// step.
    /// </summary>
    [ExporterHeader(DisplayName = "编号", IsBold = true)]
    [System.ComponentModel.DisplayName("编号")]
    [JsonProperty]
    public string UserCode
    {
        get => _userCode;
        set
        {
            // Ordinal comparison, so a case-only edit still raises the change event.
            if (string.Equals(_userCode, value, System.StringComparison.Ordinal))
                return;
            // The field is written before the event is raised, so a handler that reads UserCode in
            // response already sees the new value.
            _userCode = value;
            OnPropertyChanged(ci.UserCode);
        }
    }
    [ExporterHeader(DisplayName = "条码", IsBold = true)]
    [System.ComponentModel.DisplayName("条码")]
    [JsonProperty]
    public string BarCode
    {
        get => _barCode;
        set
        {
            // This uses the same ordinal rule as UserCode, and null equals null here, so clearing
            // an already-null barcode raises no event.
            if (string.Equals(_barCode, value, System.StringComparison.Ordinal))
                return;
            _barCode = value;
            OnPropertyChanged(ci.BarCode);
        }
    }
    /// <summary>
    /// N2 shows two decimal places in the generated grid column, so 12.5 displays as 12.50,
    /// right-aligned. The stored decimal keeps its full precision.
    /// </summary>
    [ExporterHeader(DisplayName = "价格", IsBold = true)]
    [System.ComponentModel.DisplayName("价格")]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [JsonProperty]
    public decimal UnitPrice
    {
        get => _unitPrice;
        set
        {
            // Decimal.Equals compares value, so 1.0 and 1.00 count as equal and raise no event.
            if (System.Decimal.Equals(_unitPrice, value))
                return;
            _unitPrice = value;
            OnPropertyChanged(ci.UnitPrice);
        }
    }
    /// <summary>
    /// UnitPrice2 through UnitPrice7 repeat UnitPrice's pattern, each with its own header label and
    /// ci constant. Adding a tier needs a property, a backing field and a constant together.
    /// </summary>
    [ExporterHeader(DisplayName = "价格2", IsBold = true)]
    [System.ComponentModel.DisplayName("价格2")]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [JsonProperty]
    public decimal UnitPrice2
    {
        get => _unitPrice2;
        set
        {
            if (System.Decimal.Equals(_unitPrice2, value))
                return;
            _unitPrice2 = value;
            OnPropertyChanged(ci.UnitPrice2);
        }
    }
    [ExporterHeader(DisplayName = "价格3", IsBold = true)]
    [System.ComponentModel.DisplayName("价格3")]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [JsonProperty]
    public decimal UnitPrice3
    {
        get => _unitPrice3;
        set
        {
            if (System.Decimal.Equals(_unitPrice3, value))
                return;
            _unitPrice3 = value;
            OnPropertyChanged(ci.UnitPrice3);
        }
    }
    [ExporterHeader(DisplayName = "价格4", IsBold = true)]
    [System.ComponentModel.DisplayName("价格4")]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [JsonProperty]
    public decimal UnitPrice4
    {
        get => _unitPrice4;
        set
        {
            if (System.Decimal.Equals(_unitPrice4, value))
                return;
            _unitPrice4 = value;
            OnPropertyChanged(ci.UnitPrice4);
        }
    }
    [ExporterHeader(DisplayName = "价格5", IsBold = true)]
    [System.ComponentModel.DisplayName("价格5")]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [JsonProperty]
    public decimal UnitPrice5
    {
        get => _unitPrice5;
        set
        {
            if (System.Decimal.Equals(_unitPrice5, value))
                return;
            _unitPrice5 = value;
            OnPropertyChanged(ci.UnitPrice5);
        }
    }
    [ExporterHeader(DisplayName = "价格6", IsBold = true)]
    [System.ComponentModel.DisplayName("价格6")]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [JsonProperty]
    public decimal UnitPrice6
    {
        get => _unitPrice6;
        set
        {
            if (System.Decimal.Equals(_unitPrice6, value))
                return;
            _unitPrice6 = value;
            OnPropertyChanged(ci.UnitPrice6);
        }
    }
    [ExporterHeader(DisplayName = "价格7", IsBold = true)]
    [System.ComponentModel.DisplayName("价格7")]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [JsonProperty]
    public decimal UnitPrice7
    {
        get => _unitPrice7;
        set
        {
            if (System.Decimal.Equals(_unitPrice7, value))
                return;
            _unitPrice7 = value;
            OnPropertyChanged(ci.UnitPrice7);
        }
    }
    /// <summary>
    /// Non-nullable here, unlike the other product views, so loading a row with a null stock needs
    /// a default from the mapper.
    /// </summary>
    [ExporterHeader(DisplayName = "库存", IsBold = true)]
    [System.ComponentModel.DisplayName("库存")]
    [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = "N2", Align = BootstrapBlazor.Components.Alignment.Right)]
    [JsonProperty]
    public double UnitsInStock
    {
        get => _unitsInStock;
        set
        {
            // Exact double comparison; a value recomputed with a tiny rounding difference still
            // counts as a change.
            if (_unitsInStock == value)
                return;
            // Because NaN never equals itself under ==, assigning NaN raises the event every time,
            // even when the field already holds NaN.
            _unitsInStock = value;
            OnPropertyChanged(ci.UnitsInStock);
        }
    }
    /// <summary>
    /// IsIgnore keeps Tag out of FreeSql's column mapping, so it is never read from or saved to
    /// Products. It only travels through JSON and export, and it starts null on each loaded row.
    /// </summary>
    [ExporterHeader(DisplayName = "标记", IsBold = true)]
    [System.ComponentModel.DisplayName("标记")]
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(IsIgnore = true)]
    public string Tag
    {
        get => _tag;
        set
        {
            if (string.Equals(_tag, value, System.StringComparison.Ordinal))
                return;
            _tag = value;
            OnPropertyChanged(ci.Tag);
        }
    }
    #region   变量
    /// <summary>
    /// The backing fields start at language defaults: strings are null, and every price and the
    /// stock are 0. Assigning 0 to a fresh instance therefore raises no change event, because
    /// Decimal.Equals(0, 0) is true.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _userCode;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _barCode;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _unitPrice;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _unitPrice2;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _unitPrice3;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _unitPrice4;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _unitPrice5;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _unitPrice6;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _unitPrice7;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private double _unitsInStock;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _tag;
    #endregion
}
