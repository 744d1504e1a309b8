/*
 * A products-table view that adds stock, reorder level, stock limit, sale status and storage
 * location to ProductsNamePrice. Each property setter compares the new value with its backing
 * field and returns early when they are equal. Only on a real change does it store the value and
 * call OnPropertyChanged with the matching name from ci. DisableSyncStructure keeps FreeSql from
 * altering the Products table schema to match this class.
 */
using DORVOLIO.API;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto;
/// <summary>
/// OptIn means only members marked JsonProperty are written or read by Newtonsoft.Json.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(DisableSyncStructure = true, Name = "Products")]
public class ProductsNamePriceFilters : ProductsNamePrice
{
    /// <summary>
    /// The strings passed to OnPropertyChanged, each equal to its property's name, so renaming a
    /// property means renaming its constant too.
    /// </summary>
    public class ci
    {
        public const string InventoryLimit = "InventoryLimit";
        public const string MarketingNO = "MarketingNO";
        public const string ReorderLevel = "ReorderLevel";
        public const string StorageLocation = "StorageLocation";
        public const string UnitsInStock = "UnitsInStock";
    }

    #region 库存
    /// <summary>
    /// Shown with no decimals (N0) although the editor step is 0.01, so fractional stock is stored
    /// but rounded on display.
    /// </summary>
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(Order = 17, FormatString = "N0", Step = "0.01", Align = BootstrapBlazor.Components.Alignment.Center)]
    [FreeSql.DataAnnotations.Column(Position = 17)]
    [System.ComponentModel.DisplayName("库存")]
    public double? UnitsInStock
    {
        get => _unitsInStock;
        set
        {
            // The object overload treats two nulls as equal, so assigning null over null, or 5
            // over 5, raises no change notification.
            if (System.Nullable.Equals((object)_unitsInStock, (object)value))
                return;
            this._unitsInStock = value;
            this.OnPropertyChanged(ci.UnitsInStock);
        }
    }
    #endregion

    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("库存警报")]
    public double? ReorderLevel
    {
        get => _reorderLevel;
        set
        {
            if (System.Nullable.Equals((object)_reorderLevel, (object)value))
                return;
            this._reorderLevel = value;
            this.OnPropertyChanged(ci.ReorderLevel);
        }
    }

    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]

    [System.ComponentModel.DisplayName("库存上限")]
    public double? InventoryLimit
    {
        get => _inventoryLimit;
        set
        {
            if (System.Nullable.Equals((object)_inventoryLimit, (object)value))
                return;
            this._inventoryLimit = value;
            this.OnPropertyChanged(ci.InventoryLimit);
        }
    }
   
 

    /// <summary>
    /// Stored as an int column, so the enum's numeric values must stay stable once rows exist.
    /// </summary>
    [JsonProperty]
    [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 10)]
    [FreeSql.DataAnnotations.Column(MapType = typeof(int))]
    [System.ComponentModel.DisplayName("状态")]
    public DORVOLIO.Enums.商品状态? MarketingNO
    {
        get => _marketingNo;
        set
        {
            if (System.Nullable.Equals((object)_marketingNo, (object)value))
                return;
            _marketingNo = value;
            OnPropertyChanged(ci.MarketingNO);
        }
    }
 

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 100)]
    [BootstrapBlazor.Components.AutoGenerateColumn(Order = -2, Visible = false, TextEllipsis = true, ShowTips = true)]
    [System.ComponentModel.DisplayName("存放位置")]
    public string StorageLocation
    {
        get => _storageLocation;
        set
        {
            // Ordinal, case-sensitive comparison: changing only letter case still counts as a
            // change, while null over null does not.
            if (string.Equals(_storageLocation, value, System.StringComparison.Ordinal))
                return;
            _storageLocation = value;
            OnPropertyChanged(ci.StorageLocation);
        }
    }







    #region 变量
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private double? _unitsInStock;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private double? _reorderLevel;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private double? _inventoryLimit;
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DORVOLIO.Enums.商品状态? _marketingNo = DORVOLIO.Enums.商品状态.在售;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _storageLocation;

    #endregion
}
