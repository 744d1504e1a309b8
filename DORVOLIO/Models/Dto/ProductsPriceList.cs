/*
 * Defines three views of one existing Products table for FreeSql and for BootstrapBlazor grids,
 * each mapping its own subset of columns. ProductsPriceList covers code and price-tier columns,
 * ProductsPurchase covers purchasing and stock columns, and ProductsReorderLevel covers only the
 * reorder threshold. The two DataTableBase subclasses skip unchanged assignments in their setters
 * and pass the property name from their nested ci constants to OnPropertyChanged. ProductsPurchase
 * uses plain properties, adds read-only stock figures computed from its fields, and keeps a
 * JSON-mapped object that never reads as null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using DORVOLIO.API;

using BootstrapBlazor.Components;

using FreeSql;
using FreeSql.DataAnnotations;

using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// DisableSyncStructure stops FreeSql CodeFirst from creating or altering the Products table
    /// from this class, which matters because three classes here map that same table with different
    /// columns.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsPriceList : DataTableBase
    {
        /// <summary>
        /// Property-name strings passed to OnPropertyChanged; each must match its property's name,
        /// or the notification names the wrong property.
        /// </summary>
        public class ci
        {
            public const string BarCode = "BarCode";
            public const string Discount = "Discount";
            public const string ProductID = "ProductID";
            public const string ProductName = "ProductName";
            public const string Tax = "Tax";
            public const string UnitPrice = "UnitPrice";
            public const string UnitPrice2 = "UnitPrice2";
            public const string UnitPrice3 = "UnitPrice3";
            public const string UnitPrice4 = "UnitPrice4";
            public const string UnitPrice5 = "UnitPrice5";
            public const string UnitPrice6 = "UnitPrice6";
            public const string UnitPrice7 = "UnitPrice7";
            public const string UnitPrice8 = "UnitPrice8";
            public const string UserCode = "UserCode";
        }
        /// <summary>
        /// Identity column, so the database assigns its value on insert; the setter returns early
        /// when the value is unchanged.
        /// </summary>
        private int _ProductID;
        [JsonProperty]
        [Column(IsIdentity = true)]

        public int ProductID { get => _ProductID; set { if (_ProductID == value) return; _ProductID = value; OnPropertyChanged(ci.ProductID); } }

        /// <summary>
        /// The ordinal comparison is case-sensitive, so changing "abc" to "ABC" counts as a change
        /// and notifies, while null to null returns early.
        /// </summary>
        private string? _BarCode;
        [JsonProperty]
        [Column(StringLength = 128)]

        public string? BarCode { get => _BarCode; set { if (string.Equals(_BarCode, value, StringComparison.Ordinal)) return; _BarCode = value; OnPropertyChanged(ci.BarCode); } }

        private string? _UserCode;
        [JsonProperty]
        [Column(StringLength = 128)]

        public string? UserCode { get => _UserCode; set { if (string.Equals(_UserCode, value, StringComparison.Ordinal)) return; _UserCode = value; OnPropertyChanged(ci.UserCode); } }

        private string? _ProductName;
        [JsonProperty]

        public string? ProductName { get => _ProductName; set { if (string.Equals(_ProductName, value, StringComparison.Ordinal)) return; _ProductName = value; OnPropertyChanged(ci.ProductName); } }

        /// <summary>
        /// Stored with four decimals but shown with two, so a stored 12.3456 displays as 12.35;
        /// Order places it seventh among the generated grid columns.
        /// </summary>
        private decimal _UnitPrice;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 7)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 7, Step = "0.01")]
        [DisplayName("售价")]

        public decimal UnitPrice { get => _UnitPrice; set { if (decimal.Equals(_UnitPrice, value)) return; SetProperty(ref _UnitPrice, value); OnPropertyChanged(ci.UnitPrice); } }

        /// <summary>
        /// Hidden from the generated grid by default but still mapped and serialized;
        /// Nullable.Equals treats null and null as equal, but null and 0 as different, so moving
        /// from null to 0 notifies.
        /// </summary>
        private decimal? _UnitPrice2;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 8)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 8, Step = "0.01", Visible = false)]
        [DisplayName("售价2")]

        public decimal? UnitPrice2 { get => _UnitPrice2; set { if (Nullable.Equals(_UnitPrice2, value)) return; _UnitPrice2 = value; OnPropertyChanged(ci.UnitPrice2); } }

        /// <summary>
        /// Validated as a fraction from 0 to 1, so a 21% rate is entered as 0.21, which is the
        /// constructor default; the float equality check is exact.
        /// </summary>
        private float _Tax;
        [Range(0, 1, ErrorMessage = "{0}范围 (0.00 - 1.00)")]
        [JsonProperty]
        [Column(Position = 15)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Center, Order = 15)]
        [DisplayName("税率")]

        public float Tax { get => _Tax; set { if (_Tax == value) return; SetProperty(ref _Tax, value); OnPropertyChanged(ci.Tax); } }

        /// <summary>
        /// Whole numbers from 0 to 100 pass validation; Step 1 keeps the grid editor on integers.
        /// </summary>
        private int _Discount;
        [Range(typeof(int), "0", "100", ErrorMessage = "{0}范围 (0-100).")]
        [JsonProperty]
        [Column(Position = 16)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Center, Order = 16, Step = "1")]
        [DisplayName("折扣")]

        public int Discount { get => _Discount; set { if (_Discount == value) return; SetProperty(ref _Discount, value); OnPropertyChanged(ci.Discount); } }

        /// <summary>
        /// Unlike UnitPrice and UnitPrice2, tiers 3 to 8 set no Step for the grid editor.
        /// </summary>
        private decimal? _UnitPrice3;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 9)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 9)]
        [DisplayName("售价3")]

        public decimal? UnitPrice3 { get => _UnitPrice3; set { if (Nullable.Equals(_UnitPrice3, value)) return; _UnitPrice3 = value; OnPropertyChanged(ci.UnitPrice3); } }

        private decimal? _UnitPrice4;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 10)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 10)]
        [DisplayName("售价4")]

        public decimal? UnitPrice4 { get => _UnitPrice4; set { if (Nullable.Equals(_UnitPrice4, value)) return; _UnitPrice4 = value; OnPropertyChanged(ci.UnitPrice4); } }

        private decimal? _UnitPrice5;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 11)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 11)]
        [DisplayName("售价5")]

        public decimal? UnitPrice5 { get => _UnitPrice5; set { if (Nullable.Equals(_UnitPrice5, value)) return; _UnitPrice5 = value; OnPropertyChanged(ci.UnitPrice5); } }

        private decimal? _UnitPrice6;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 12)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 12)]
        [DisplayName("售价6")]

        public decimal? UnitPrice6 { get => _UnitPrice6; set { if (Nullable.Equals(_UnitPrice6, value)) return; _UnitPrice6 = value; OnPropertyChanged(ci.UnitPrice6); } }

        private decimal? _UnitPrice7;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 13)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 13)]
        [DisplayName("售价7")]

        public decimal? UnitPrice7 { get => _UnitPrice7; set { if (Nullable.Equals(_UnitPrice7, value)) return; _UnitPrice7 = value; OnPropertyChanged(ci.UnitPrice7); } }

        private decimal? _UnitPrice8;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 14)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 14)]
        [DisplayName("售价8")]

        public decimal? UnitPrice8 { get => _UnitPrice8; set { if (Nullable.Equals(_UnitPrice8, value)) return; _UnitPrice8 = value; OnPropertyChanged(ci.UnitPrice8); } }

        /// <summary>
        /// Defaults go into the backing fields directly, so no change notification fires while
        /// constructing; UnitPrice2 to UnitPrice4 start at 0, while UnitPrice5 to UnitPrice8 stay
        /// null.
        /// </summary>
        public ProductsPriceList()
        {
            this._UnitPrice = 0;
            this._UnitPrice2 = 0;
            this._Tax = 0.21f;
            this._Discount = 0;
            this._UnitPrice3 = 0;
            this._UnitPrice4 = 0;
        }
    }

    /// <summary>
    /// A wider view of the same table for purchasing, with auto-properties and no change
    /// notification.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsPurchase
    {
        [JsonProperty]
        [Column(IsIdentity = true, Position = 0)]
        public int ProductID { get; set; }

        [JsonProperty]
        [Column(StringLength = 128, Position = 2)]
        public string? BarCode { get; set; }

        [JsonProperty]
        [Column(Position = 3)]
        public string? ProductName { get; set; }

        [JsonProperty]
        public string? ProductName2 { get; set; }

        [JsonProperty]
        [Column(Position = 4)]
        public int QuantityPerUnit { get; set; }

        [JsonProperty]
        [Column(Position = 5)]
        public int QuantityPerUnit2nd { get; set; }

        [JsonProperty]
        public bool? Discontinued { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 6)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        public decimal? PricePurchase { get; set; }

        [JsonProperty]
        public DateTime? DtoStartDate { get; set; }

        [JsonProperty]
        public DateTime? DtoExipDate { get; set; }

        /// <summary>
        /// StringLength -1 asks FreeSql for its unbounded text column type instead of a fixed
        /// length.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string? Remark { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? PriceFactory { get; set; }

        [JsonProperty]
        public string? ProductName3 { get; set; }

        /// <summary>
        /// Declared as double? here, while ProductsReorderLevel maps the same column as decimal?.
        /// </summary>
        [JsonProperty]
        [DisplayName("库存警报")]
        public double? ReorderLevel { get; set; }

        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [DisplayName("库存上限")]
        public double? InventoryLimit { get; set; }

        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        public int? CategoryID { get; set; }

        [JsonProperty]
        public int? SupplierID { get; set; }

        [Column(DbType = "decimal(19,4)", Position = 7)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [JsonProperty]
        public decimal UnitPrice { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 8)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        public decimal? UnitPrice2 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 9)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        public decimal? UnitPrice3 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 10)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        public decimal? UnitPrice4 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 11)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        public decimal? UnitPrice5 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 12)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        public decimal? UnitPrice6 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 13)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        public decimal? UnitPrice7 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 14)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        public decimal? UnitPrice8 { get; set; }

        [JsonProperty]
        [Column(Position = 15)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        public float Tax { get; set; }

        /// <summary>
        /// The getter turns a stored null into 0, so readers never see null, while the setter keeps
        /// null as given.
        /// </summary>
        private int? _Discount;
        [Range(typeof(int), "0", "100", ErrorMessage = "{0}范围 (0-100).")]
        [DisplayName("折扣")]
        [JsonProperty]
        [Column(Position = 16)]
        public int? Discount { get => new int?(_Discount ?? default); set => _Discount = value; }

        /// <summary>
        /// Same pattern as Discount: a null stock value reads as 0.0.
        /// </summary>
        private double? _UnitsInStock;
        [JsonProperty]
        [Column(Position = 17)]

        public double? UnitsInStock { get => new double?(_UnitsInStock ?? default); set => _UnitsInStock = value; }

        /// <summary>
        /// Ignored by FreeSql, so it is computed on read and never loaded or saved. The cast
        /// truncates the stock before the integer division, and a QuantityPerUnit of 0 falls back
        /// to a divisor of 1 to avoid dividing by zero: 25.7 units with QuantityPerUnit 12 gives 25
        /// / 12 = 2.
        /// </summary>
        [Column(IsIgnore = true, Position = 18)]
        [JsonProperty]
        public int Units2InStock => (int)UnitsInStock.GetValueOrDefault() / (QuantityPerUnit == 0 ? 1 : QuantityPerUnit);

        /// <summary>
        /// Same calculation against QuantityPerUnit2nd: 100 units with QuantityPerUnit2nd 0 gives
        /// 100 / 1 = 100.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true, Position = 19)]
        public int Units3InStock => (int)UnitsInStock.GetValueOrDefault() / (QuantityPerUnit2nd == 0 ? 1 : QuantityPerUnit2nd);

        [JsonProperty]
        [Column(StringLength = 128, Position = 1)]
        public string? UserCode { get; set; }

        /// <summary>
        /// Hidden by default in the generated grid; when shown, long text is cut with an ellipsis
        /// and the full value appears in a tooltip.
        /// </summary>
        [AutoGenerateColumn(TextEllipsis = true, Order = -2, ShowTips = true, Visible = false)]
        [Column(StringLength = 100)]
        [JsonProperty]
        [DisplayName("存放位置")]

        public string? StorageLocation { get; set; }

        /// <summary>
        /// JsonMap stores this object as JSON text in a single column. The getter creates and
        /// caches an empty ProductsJson2 on first read, and the setter replaces null with a new
        /// instance, so callers can use the property without a null check.
        /// </summary>
        ProductsJson2? _fJson2;
        [JsonMap]
        [JsonProperty]
        [Column(StringLength = -2)]
        [DisplayName("量比折扣")]
        public ProductsJson2? fjson2
        {
            get
            {
                try
                {
                    _fJson2 = _fJson2 ?? new ProductsJson2();
                    return _fJson2;
                }
                catch (Exception)
                {
                    return new ProductsJson2();
                }
            }
            set => _fJson2 = value ?? new();
        }
    }


    /// <summary>
    /// A narrow view of the same table for editing reorder thresholds, with change notification
    /// like ProductsPriceList.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsReorderLevel : DataTableBase
    {
        public class ci
        {
            public const string ProductID = "ProductID";
            public const string ReorderLevel = "ReorderLevel";
            public const string UserCode = "UserCode";
        }
        private int _ProductID;
        /// <summary>
        /// Ignore keeps the identity key out of the generated grid columns.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [DisplayName("ID")]
        [JsonProperty]
        [Column(IsIdentity = true, Position = 0)]
        public int ProductID { get => _ProductID; set { if (_ProductID == value) return; _ProductID = value; OnPropertyChanged(ci.ProductID); } }

        /// <summary>
        /// Ordinal, case-sensitive comparison, as in ProductsPriceList.UserCode.
        /// </summary>
        private string? userCode;
        [JsonProperty]
        [Column(StringLength = 128, Position = 1)]
        [DisplayName("编号")]

        public string? UserCode { get => userCode; set { if (string.Equals(userCode, value, StringComparison.Ordinal)) return; SetProperty(ref userCode, value); OnPropertyChanged(ci.UserCode); } }

        /// <summary>
        /// Nullable == is lifted, so null to null returns early, while null to 0 counts as a change
        /// and notifies.
        /// </summary>
        private decimal? _ReorderLevel;
        [JsonProperty]
        [DisplayName("库存警报")]

        public decimal? ReorderLevel { get => _ReorderLevel; set { if (_ReorderLevel == value) return; _ReorderLevel = value; OnPropertyChanged(ci.ReorderLevel); } }


    }
}
