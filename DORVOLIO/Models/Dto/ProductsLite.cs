/*
 * Describes one product row of the Products table, mapped by FreeSql and used by the
 * BootstrapBlazor generated tables, Newtonsoft JSON and the two Excel exporters. On top of
 * ProductsBase it adds price tiers, pack sizes, labels, flags and related-row navigations. Every
 * settable property follows one pattern: compare the backing field with the new value, return if
 * they are equal, otherwise store the value and raise OnPropertyChanged for its name, so bound
 * views refresh only on real changes. The two pack-size setters also raise the names of the stock
 * counts computed from them. NewProductDirect builds a blank product with defaults.
 */
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Restaurant;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// DisableSyncStructure stops FreeSql from creating or altering the Products table from this
    /// class, so every mapped column declared here must already exist in the database for queries
    /// to work.
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsLite : ProductsBase
    {
        /// <summary>售价3</summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 9)]
        [DisplayName("售价3")]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 9, Visible = false)]
        public decimal? UnitPrice3
        {
            get => _UnitPrice3;
            set
            {
                // Nullable decimal comparison: null equals null and differs from 0, so clearing a
                // price that was 0 raises a change. Values that differ only in scale, such as 1.0
                // and 1.00, compare equal and are ignored.
                if (_UnitPrice3 == value) return;
                _UnitPrice3 = value;
                OnPropertyChanged(nameof(UnitPrice3));
            }
        }
        /// <summary>
        /// Starts at 0 rather than null, so a new instance shows a zero price. The column keeps
        /// four decimal places while the grid shows two (N2), so 1.2345 is stored in full but
        /// displays as 1.23.
        /// </summary>
        private decimal? _UnitPrice3 = 0;

        /// <summary>售价4</summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 10)]
        [DisplayName("售价4")]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 10, Visible = false)]
        public decimal? UnitPrice4
        {
            get => _UnitPrice4;
            set
            {
                // Same compare, store and notify shape as UnitPrice3. Visible = false only hides
                // the column by default in the generated table; JsonProperty still serializes it.
                if (_UnitPrice4 == value) return;
                _UnitPrice4 = value;
                OnPropertyChanged(nameof(UnitPrice4));
            }
        }
        private decimal? _UnitPrice4 = 0;

        /// <summary>售价5</summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 11)]
        [DisplayName("售价5")]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 11, Visible = false)]
        public decimal? UnitPrice5
        {
            get => _UnitPrice5;
            set
            {
                // UnitPrice3 through UnitPrice8 take Position and Order 9 to 14 in sequence, so
                // inserting another tier means renumbering both to keep that sequence.
                if (_UnitPrice5 == value) return;
                _UnitPrice5 = value;
                OnPropertyChanged(nameof(UnitPrice5));
            }
        }

        private decimal? _UnitPrice5 = 0;

        /// <summary>售价6</summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 12)]
        [DisplayName("售价6")]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 12, Visible = false)]
        public decimal? UnitPrice6
        {
            get => _UnitPrice6;
            set
            {
                if (_UnitPrice6 == value) return;
                _UnitPrice6 = value;
                OnPropertyChanged(nameof(UnitPrice6));
            }
        }

        private decimal? _UnitPrice6 = 0;

        /// <summary>售价7</summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 13)]
        [DisplayName("售价7")]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 13, Visible = false)]
        public decimal? UnitPrice7
        {
            get => _UnitPrice7;
            set
            {
                if (_UnitPrice7 == value) return;
                _UnitPrice7 = value;
                OnPropertyChanged(nameof(UnitPrice7));
            }
        }
        private decimal? _UnitPrice7 = 0;

        /// <summary>售价8</summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 14)]
        [DisplayName("售价8")]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 14, Visible = false)]
        public decimal? UnitPrice8
        {
            get => _UnitPrice8;
            set
            {
                if (_UnitPrice8 == value) return;
                _UnitPrice8 = value;
                OnPropertyChanged(nameof(UnitPrice8));
            }
        }

        private decimal? _UnitPrice8 = 0;

        /// <summary>平均售价</summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 15)]
        [DisplayName("平均售价")]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 15, Visible = false)]
        public decimal? UnitPriceAVG
        {
            // Plain stored value: nothing in this class computes the average from the price tiers,
            // so it changes only when code assigns it.
            get => _UnitPriceAVG;
            set
            {
                if (_UnitPriceAVG == value) return;
                _UnitPriceAVG = value;
                OnPropertyChanged(nameof(UnitPriceAVG));
            }
        }

        private decimal? _UnitPriceAVG = 0;

        /// <summary>上次售价</summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("上次售价")]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = 15, Visible = false)]
        public decimal? UnitPriceLast
        {
            get => _UnitPriceLast;
            set
            {
                if (_UnitPriceLast == value) return;
                _UnitPriceLast = value;
                OnPropertyChanged(nameof(UnitPriceLast));
            }
        }

        /// <summary>
        /// Declared without a Column Position, unlike the tiers above, and starts at 0 like them.
        /// </summary>
        private decimal? _UnitPriceLast = 0;



        [JsonProperty]
        [Column(Position = 4)]
        [DisplayName("小包")]
        [AutoGenerateColumn(Visible = false)]
        public int QuantityPerUnit
        {
            // A stored 0 reads as 1, so Unit2 and Units2InStock, which divide by this value, never
            // divide by zero through it. Negative values are returned unchanged. Example: with the
            // field at 0 the getter returns 1, and 24 units in stock give Unit2 = 24.
            get => quantityPerUnit == 0 ?  1 : quantityPerUnit;
            set
            {
                // This check compares the raw field, not the getter. With the field at 0,
                // assigning 1 passes the check and stores 1 even though the getter already
                // returned 1. The extra notifications are needed because Unit2 and Units2InStock
                // are computed from this property and have no setters to announce their own
                // changes.
                if (quantityPerUnit == value) return;
                SetProperty(ref quantityPerUnit, value);
                OnPropertyChanged(nameof(Unit2));
                OnPropertyChanged(nameof(Units2InStock));
                OnPropertyChanged(nameof(QuantityPerUnit));
            }
        }
        /// <summary>
        /// Defaults to 1, so a fresh product counts one unit per small pack.
        /// </summary>
        private int quantityPerUnit = 1;

        /// <summary>
        /// 大包
        /// </summary>
        [JsonProperty]
        [Column(Position = 5)]
        [DisplayName("大包")]
        [AutoGenerateColumn(Visible = false)]
        public int QuantityPerUnit2nd
        {
            get
            {
                // Same zero-to-1 substitution as QuantityPerUnit, which keeps Unit3 and
                // Units3InStock from dividing by zero.
                return quantityPerUnit2nd == 0 ? 1 : quantityPerUnit2nd;
            }
            set
            {
                // On one line: skip if unchanged, store through SetProperty, raise Unit3 and
                // Units3InStock (whose getters divide by this value), then raise this property's
                // own name.
                if (quantityPerUnit2nd == value) return; SetProperty(ref quantityPerUnit2nd, value); OnPropertyChanged(nameof(Unit3)); OnPropertyChanged(nameof(Units3InStock)); OnPropertyChanged(nameof(QuantityPerUnit2nd));
            }
        }

        /// <summary>
        /// Defaults to 1, one unit per large pack.
        /// </summary>
        private int quantityPerUnit2nd = 1;

        /// <summary>小包库存</summary>
        [JsonProperty]
        [Column(IsIgnore = true, Position = 18)]
        [DisplayName("小包库存")]
        [AutoGenerateColumn(Ignore = true)]
        public int Units2InStock => (int)UnitsInStock.GetValueOrDefault() / (QuantityPerUnit == 0 ? 1 : QuantityPerUnit);
        /// <summary>
        /// Units3InStock, and Units2InStock just above it, read UnitsInStock and take 0 when it is
        /// null. The value is cast to int, which drops any fraction, and then divided by the pack
        /// size with integer division. Example: 25 units with a large pack of 12 give 25 / 12 = 2,
        /// and the remainder of 1 is lost. Both are read-only, unmapped and left out of the
        /// generated table, but JsonProperty still serializes them.
        /// </summary>
        [Column(IsIgnore = true, Position = 19)]
        [JsonProperty]
        [AutoGenerateColumn(Ignore = true)]
        public int Units3InStock
        { get => (int)UnitsInStock.GetValueOrDefault() / (QuantityPerUnit2nd == 0 ? 1 : QuantityPerUnit2nd); }

        /// <summary>小包库存.</summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("小包库存.")]
        [AutoGenerateColumn(Ignore = true)]
        public int Unit2
        { get => (int)UnitsInStock.GetValueOrDefault() / (QuantityPerUnit == 0 ? 1 : QuantityPerUnit); }
        /// <summary>大包库存.</summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("大包库存.")]
        [AutoGenerateColumn(Ignore = true)]
        public int Unit3
        {

            // Unit3 repeats the Units3InStock formula, and QuantityPerUnit2nd announces both when
            // it changes, just as QuantityPerUnit does for Unit2 and Units2InStock. Example: 30
            // units in stock and a large pack of 12 give 2.
            get => (int)UnitsInStock.GetValueOrDefault() / (QuantityPerUnit2nd == 0 ? 1 : QuantityPerUnit2nd);

        }


        /// <summary>总进货量</summary>
        [JsonProperty]
        [Column(IsIgnore = true, Position = 20)]
        [DisplayName("总进货量")]
        [AutoGenerateColumn(Ignore = true)]
        public int PurchaseTotal
        {
            // IsIgnore keeps this out of FreeSql reads and writes, so the value exists only in
            // memory and in JSON. It starts at 0.
            get => _PurchaseTotal;
            set
            {
                if (_PurchaseTotal == value) return;
                _PurchaseTotal = value;
                OnPropertyChanged(nameof(PurchaseTotal));
            }
        }
        private int _PurchaseTotal = 0;

        /// <summary>当前仓库</summary>
        [JsonProperty]
        [Column(IsIgnore = true, Position = 21)]
        [DisplayName("当前仓库")]
        [AutoGenerateColumn(Ignore = true)]
        public int CurAlmacen
        {
            // Unmapped like PurchaseTotal, so saving the product does not persist it. It starts at
            // 0.
            get => _CurAlmacen;
            set
            {
                if (_CurAlmacen == value) return;
                _CurAlmacen = value;
                OnPropertyChanged(nameof(CurAlmacen));
            }
        }
        private int _CurAlmacen = 0;

        /// <summary>编辑日期</summary>
        [JsonProperty]
        [Column(Position = 22)]
        [DisplayName("编辑日期")]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd", Visible = false)]
        public string ProductName3
        {
            // Despite its name, this holds an edit date as text. Comparison is ordinal, so any
            // character difference, including padding or case, counts as a change.
            get => productName3;
            set
            {
                if (string.Equals(productName3, value, StringComparison.Ordinal)) return;
                productName3 = value;
                OnPropertyChanged(nameof(ProductName3));
            }
        }
        /// <summary>
        /// Set from the local clock whenever an instance is constructed, including instances built
        /// for query results or JSON, before any incoming value replaces it. A JSON payload that
        /// lacks this field keeps the construction date.
        /// </summary>
        private string productName3 = DateTime.Now.ToString("yyyy-MM-dd");



        /// <summary>保质期</summary>
        [JsonProperty]
        [DisplayName("保质期")]
        [AutoGenerateColumn(Visible = false)]
        public string ProductName4
        {
            // Has no Column attribute, so FreeSql maps it with default string rules. It starts
            // null, and NewProductDirect sets it to null explicitly, unlike the other text fields
            // it sets to empty strings.
            get => productName4;
            set
            {
                if (string.Equals(productName4, value, StringComparison.Ordinal)) return;
                productName4 = value;
                OnPropertyChanged(nameof(ProductName4));
            }
        }
        private string productName4;

        /// <summary>拼音缩写</summary>
        [JsonProperty]
        [DisplayName("拼音缩写")]
        public string ProductName5
        {
            // Has no AutoGenerateColumn attribute, so the generated table applies its default
            // settings here, while most neighbouring properties are hidden.
            get => productName5;
            set
            {
                if (string.Equals(productName5, value, StringComparison.Ordinal)) return;
                productName5 = value;
                OnPropertyChanged(nameof(ProductName5));
            }
        }

        private string productName5;
        /// <summary>库存警报</summary>
        [JsonProperty]
        [DisplayName("库存警报")]
        public double? ReorderLevel
        {
            get => _ReorderLevel;
            set
            {
                // Nullable double equality: null equals only null, and NaN never equals itself.
                // Assigning NaN twice therefore raises a change both times.
                if (_ReorderLevel == value) return;
                _ReorderLevel = value;
                OnPropertyChanged(nameof(ReorderLevel));
            }
        }
        /// <summary>
        /// Starts at 0, while InventoryLimit starts at null, so a new product has an alert level of
        /// 0 but no upper limit.
        /// </summary>
        private double? _ReorderLevel = 0;

        /// <summary>库存上限</summary>
        [JsonProperty]
        [DisplayName("库存上限")]
        [AutoGenerateColumn(Visible = false)]
        public double? InventoryLimit
        {
            get => _InventoryLimit;
            set
            {
                if (_InventoryLimit == value) return;
                _InventoryLimit = value;
                OnPropertyChanged(nameof(InventoryLimit));
            }
        }
        private double? _InventoryLimit;

    




        /// <summary>供应商</summary>
        [JsonProperty]
        [DisplayName("供应商")]
        [AutoGenerateColumn(Visible = false,Order =3, LookupServiceKey = "供应商列表", ShowSearchWhenSelect = true)]
        public int? SupplierID
        {
            // The grid resolves this id to display text through the lookup service registered
            // under the key 供应商列表 and shows a search box in the dropdown. The Suppliers navigation
            // further down joins on this same value.
            get => _SupplierID;
            set
            {
                if (_SupplierID == value) return;
                _SupplierID = value;
                OnPropertyChanged(nameof(SupplierID));
            }
        }
        /// <summary>
        /// Defaults to 0; NewProductDirect assigns 1 instead.
        /// </summary>
        private int? _SupplierID = 0;

        /// <summary>类别</summary>
        [JsonProperty]
        [DisplayName("类别")]
        [AutoGenerateColumn(Order = 3, LookupServiceKey = "类别列表", ShowSearchWhenSelect = true)]
        public int? CategoryID
        {
            // Unlike SupplierID, this column is visible by default and resolves through the 类别列表
            // lookup. It is the join key for three navigations below: Categories, resCategories
            // and categories.
            get => _CategoryID;
            set
            {
                if (_CategoryID == value) return;
                _CategoryID = value;
                OnPropertyChanged(nameof(CategoryID));
            }
        }
        /// <summary>
        /// Defaults to 0, which NewProductDirect replaces with 1.
        /// </summary>
        private int? _CategoryID = 0;



        /// <summary>备注</summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        [DisplayName("备注")]
        [AutoGenerateColumn(Visible = false,TextEllipsis = true, ShowTips = true, Width = 50)]
        public string Remark
        {
            // A negative StringLength asks FreeSql for its large-text column type instead of a
            // sized varchar. The grid cell cuts long text with an ellipsis and shows the full text
            // as a tooltip.
            get => _Remark;
            set
            {
                if (string.Equals(_Remark, value, StringComparison.Ordinal)) return;
                _Remark = value;
                OnPropertyChanged(nameof(Remark));
            }
        }


        private string _Remark;

        /// <summary>备注2</summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        [DisplayName("备注2")]
        [AutoGenerateColumn(Visible = false, TextEllipsis = true, ShowTips = true, Width = 50)]
        public string Leng2Remark
        {
            // The column is sized at 500 characters; the setter itself does not check length.
            get => _leng2Remark;
            set
            {
                if (string.Equals(_leng2Remark, value, StringComparison.Ordinal)) return;
                _leng2Remark = value;
                OnPropertyChanged(nameof(Leng2Remark));
            }
        }
    
        private string _leng2Remark;

        /// <summary>APP状态</summary>
        [DisplayName("APP状态")]
        [AutoGenerateColumn( TextEllipsis = true, ShowTips = true,Width = 50)]
        public string Leng4Remark
        {
            // Carries neither JsonProperty nor a Column attribute, unlike the other remark fields.
            // It is the only Remark or Leng*Remark column left visible in the generated table.
            get => _leng4Remark;
            set
            {
                if (string.Equals(_leng4Remark, value, StringComparison.Ordinal)) return;
                _leng4Remark = value;
                OnPropertyChanged(nameof(Leng4Remark));
            }
        }
        private string _leng4Remark;


        /// <summary>内部备注</summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        [DisplayName("内部备注")]
        [AutoGenerateColumn(Visible = false, TextEllipsis = true, ShowTips = true)]
        public string Leng3Remark
        {
            // Internal note with a 500-character column; hidden in the grid but marked for JSON.
            get => _leng3Remark;
            set
            {
                if (string.Equals(_leng3Remark, value, StringComparison.Ordinal)) return;
                _leng3Remark = value;
                OnPropertyChanged(nameof(Leng3Remark));
            }
        }
        private string _leng3Remark;
        /// <summary>活动</summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        [DisplayName("活动")]
        [AutoGenerateColumn(Visible = false, TextEllipsis = true, ShowTips = true)]
        public string Leng5Remark
        {
            // Activity text with a 500-character column. NewProductDirect seeds it with an empty
            // string rather than null.
            get => _leng5Remark;
            set
            {
                if (string.Equals(_leng5Remark, value, StringComparison.Ordinal)) return;
                _leng5Remark = value;
                OnPropertyChanged(nameof(Leng5Remark));
            }
        }
        private string _leng5Remark;

        /// <summary>存放位置</summary>
        [JsonProperty]
        [DisplayName("存放位置")]
        [AutoGenerateColumn(Visible = false, TextEllipsis = true, ShowTips = true)]
        [Column(StringLength = 100)]
        public string StorageLocation
        {
            // At 100 characters, this is the narrowest text column in this class with an explicit
            // length.
            get => _StorageLocation;
            set
            {
                if (string.Equals(_StorageLocation, value, StringComparison.Ordinal)) return;
                _StorageLocation = value;
                OnPropertyChanged(nameof(StorageLocation));
            }
        }
        private string _StorageLocation;
        /// <summary>产地标签</summary>
        [JsonProperty]
        [DisplayName("产地标签")]
        [AutoGenerateColumn(Visible = false, TextEllipsis = true, ShowTips = true)]

        public string Leng3ProductName
        {
            // Origin label with no Column attribute, so default string mapping applies.
            // NewProductDirect seeds it with an empty string.
            get => leng3ProductName;
            set
            {
                if (string.Equals(leng3ProductName, value, StringComparison.Ordinal)) return;
                leng3ProductName = value;
                OnPropertyChanged(nameof(Leng3ProductName));
            }
        }
        private string leng3ProductName;

        [JsonProperty]
        [DisplayName("品质标签")]
        [AutoGenerateColumn(Visible = false, TextEllipsis = true, ShowTips = true)]
        public string Leng4ProductName
        {
            // Quality label with the same shape and seeding as the origin label.
            get => leng4ProductName;
            set
            {
                if (string.Equals(leng4ProductName, value, StringComparison.Ordinal)) return;
                leng4ProductName = value;
                OnPropertyChanged(nameof(Leng4ProductName));
            }
        }
        private string leng4ProductName;

        [JsonProperty]
        [DisplayName("重量标签")]
        [AutoGenerateColumn(Visible = false, TextEllipsis = true, ShowTips = true)]
        public string Leng5ProductName
        {
            // Weight label stored as plain text, independent of the numeric weight property below.
            get => leng5ProductName;
            set
            {
                if (string.Equals(leng5ProductName, value, StringComparison.Ordinal)) return;
                leng5ProductName = value;
                OnPropertyChanged(nameof(Leng5ProductName));
            }
        }
        private string leng5ProductName;
        /// <summary>扩展属性</summary>
        [JsonProperty]
        [Column(StringLength = -2)]
        [DisplayName("扩展属性")]
        [AutoGenerateColumn(Visible = false, TextEllipsis = true, ShowTips = true)]
        public string fjson
        {
            // StringLength -2 asks FreeSql for its long-text mapping. The value is kept as an
            // opaque string and is not parsed here.
            get => _fjson;
            set
            {
                if (string.Equals(_fjson, value, StringComparison.Ordinal)) return;
                _fjson = value;
                OnPropertyChanged(nameof(fjson));
            }
        }
        private string _fjson;


        /// <summary>量比折扣</summary>
        [JsonProperty]
        [Column(StringLength = -2)]
        [DisplayName("量比折扣")]
        [AutoGenerateColumn(Ignore = true)]
        [JsonMap]
        public ProductsJson2 fjson2
        {

            // JsonMap lets FreeSql store this object as JSON text in the long-text column. The
            // getter creates an empty ProductsJson2 on first read and keeps it, so reads never
            // return null and repeated reads share one instance. Changing that instance's members
            // raises no fjson2 notification, because only the setter raises one.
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
            set
            {
                // Uses object.Equals, so an Equals override on ProductsJson2 decides; without one,
                // reference identity does. Assigning null stores a fresh empty instance and
                // notifies, except when the field is already null: Equals(null, null) is true, the
                // setter returns, and the getter creates the instance on the next read.
                if (Equals(_fJson2, value)) return;
                _fJson2 = value ?? new ProductsJson2();
                OnPropertyChanged(nameof(fjson2));
            }
        }
        private ProductsJson2 _fJson2;


        /// <summary>图片md5</summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        [DisplayName("图片md5")]
        [AutoGenerateColumn(Visible = false)]
        public string Picture
        {
            // Persisted string in a large-text column, hidden in the grid. It is distinct from PIC
            // below, which is never persisted.
            get => _Picture;
            set
            {
                if (string.Equals(_Picture, value, StringComparison.Ordinal)) return;
                _Picture = value;
                OnPropertyChanged(nameof(Picture));
            }
        }
        private string _Picture;

        /// <summary>
        /// 图片URL
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("图片URL")]
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        public string PIC
        {
            // Unmapped, and left out of both exporters and the generated table, so it exists only
            // in memory and in JSON.
            get => _PIC;
            set
            {
                if (string.Equals(_PIC, value, StringComparison.Ordinal)) return;
                // SetProperty stores the new value first, so the explicit notification that
                // follows is raised while the field already holds the new text.
                SetProperty(ref _PIC, value);
                OnPropertyChanged(nameof(PIC));
            }
        }
        private string _PIC;

        /// <summary>同步标识</summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("同步标识")]
        [AutoGenerateColumn(Ignore = true)]        
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        public bool Synced
        {
            // Unmapped flag, excluded from the grid and both exporters but marked for JSON. It
            // defaults to false.
            get => _synced;
            set
            {
                if (_synced == value) return;
                _synced = value;
                OnPropertyChanged(nameof(Synced));
            }
        }
        private bool _synced;


        /// <summary>时间戳</summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("时间戳")]
        [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, Visible = false)]
        public string timestamp
        {
            // Text column of 128 characters. Comparison is ordinal, so two strings that differ in
            // any character count as a change even if they describe the same moment.
            get => _timestamp;
            set
            {
                if (string.Equals(_timestamp, value, StringComparison.Ordinal)) return;
                _timestamp = value;
                OnPropertyChanged(nameof(timestamp));
            }
        }
        private string _timestamp;

        /// <summary>
        /// This backing field is declared above its property, unlike most fields here, and starts
        /// null.
        /// </summary>
        private DateTime? _DtoStartDate;
        [JsonProperty]
        [ExporterHeader(DisplayName = "折扣开始日期", Format = "yyyy-MM-dd")]
        [AutoGenerateColumn(Visible = false, FormatString = "yyyy-MM-dd")]
        [DisplayName("折扣开始日期")]
        public DateTime? DtoStartDate
        {
            // DateTime equality compares ticks only, so a value that differs solely in
            // DateTimeKind counts as unchanged and raises nothing. ExporterHeader makes Magicodes
            // exports write it as yyyy-MM-dd.
            get => _DtoStartDate;
            set
            {
                if (_DtoStartDate == value) return;
                _DtoStartDate = value;
                OnPropertyChanged(nameof(DtoStartDate));
            }
        }
        private DateTime? _DtoExipDate;
        [JsonProperty]
        [ExporterHeader(DisplayName = "折扣结束日期", Format = "yyyy-MM-dd")]
        [AutoGenerateColumn(Visible = false, FormatString = "yyyy-MM-dd")]
        [DisplayName("折扣结束日期")]
        public DateTime? DtoExipDate
        {
            // Same Kind-insensitive equality and export format as DtoStartDate; it starts null.
            get => _DtoExipDate;
            set
            {
                if (_DtoExipDate == value) return;
                _DtoExipDate = value;
                OnPropertyChanged(nameof(DtoExipDate));
            }
        }

        /// <summary>类别</summary>
        [Column(IsIgnore = true)]
        [DisplayName("类别")]
        [AutoGenerateColumn(Ignore = true)]
        public string CategoryName
        {
            // Unmapped, hidden from the grid and without JsonProperty; it lives only on the
            // in-memory object.
            get => _CategoryName;
            set
            {
                if (string.Equals(_CategoryName, value, StringComparison.Ordinal)) return;
                _CategoryName = value;
                OnPropertyChanged(nameof(CategoryName));
            }
        }
        private string _CategoryName;

        /// <summary>类别</summary>
        [Column(IsIgnore = true)]
        [DisplayName("类别")]
        [AutoGenerateColumn(Ignore = true)]
        public string CategoryName2
        {
            // Shares the display name 类别 with CategoryName and CategoryID. NewProductDirect sets
            // it to an empty string.
            get => _CategoryName2;
            set
            {
                if (string.Equals(_CategoryName2, value, StringComparison.Ordinal)) return;
                _CategoryName2 = value;
                OnPropertyChanged(nameof(CategoryName2));
            }
        }
        private string _CategoryName2;

        /// <summary>供应商</summary>
        [Column(IsIgnore = true)]
        [DisplayName("供应商")]
        [AutoGenerateColumn(Ignore = true)]
        public string CompanyName
        {
            // Holds supplier name text independently of SupplierID: changing SupplierID in this
            // class does not update it.
            get => _CompanyName;
            set
            {
                if (string.Equals(_CompanyName, value, StringComparison.Ordinal)) return;
                _CompanyName = value;
                OnPropertyChanged(nameof(CompanyName));
            }
        }
        private string _CompanyName;

        /// <summary>库位</summary>
        [Column(IsIgnore = true)]
        [DisplayName("库位")]
        [AutoGenerateColumn(Ignore = true)]
        public string StockName
        {
            // In-memory only; NewProductDirect initializes it to an empty string.
            get => _StockName;
            set
            {
                if (string.Equals(_StockName, value, StringComparison.Ordinal)) return;
                _StockName = value;
                OnPropertyChanged(nameof(StockName));
            }
        }
        private string _StockName;

        private double _Quantity;
        /// <summary>数量</summary>
        [Column(IsIgnore = true)]
        [DisplayName("数量")]
        [AutoGenerateColumn(Ignore = true)]
        public double Quantity
        {
            get => _Quantity;
            set
            {
                // Double comparison: NaN never equals itself, so assigning NaN again still passes
                // the check, while +0 and -0 compare equal and are ignored.
                if (_Quantity == value) return;
                // SetProperty stores the value, and then the property name is raised explicitly.
                SetProperty(ref _Quantity, value);
                OnPropertyChanged(nameof(Quantity));
            }
        }

        /// <summary>租户标识</summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("租户标识")]
        [AutoGenerateColumn(Ignore = true)]
        public string ibnumber
        {
            // Unmapped but marked for JSON, so it can reach JSON consumers without touching the
            // table. It starts null.
            get => _ibnumber;
            set
            {
                if (string.Equals(_ibnumber, value, StringComparison.Ordinal)) return;
                _ibnumber = value;
                OnPropertyChanged(nameof(ibnumber));
            }
        }
        private string _ibnumber = null;

        /// <summary>高度</summary>
        [JsonProperty]
        [DisplayName("高度")]
        [AutoGenerateColumn(Visible = false)]
        public double? height
        {
            // No Column attribute, so FreeSql uses default mapping for a nullable double. It
            // starts at 0, as do width, length and weight.
            get => _height;
            set
            {
                if (_height == value) return;
                _height = value;
                OnPropertyChanged(nameof(height));
            }
        }
        private double? _height = 0;

        /// <summary>宽度</summary>
        [JsonProperty]
        [DisplayName("宽度")]  
        [AutoGenerateColumn(Visible = false)]
        public double? width
        {
            get => _width;
            set
            {
                if (_width == value) return;
                _width = value;
                OnPropertyChanged(nameof(width));
            }
        }
        private double? _width = 0;

        /// <summary>长度</summary>
        [JsonProperty]
        [DisplayName("长度")] 
        [AutoGenerateColumn(Visible = false)]
        public double? length
        {
            get => _length;
            set
            {
                if (_length == value) return;
                _length = value;
                OnPropertyChanged(nameof(length));
            }
        }
        private double? _length = 0;

        /// <summary>重量</summary>
        [JsonProperty]
        [DisplayName("重量")]
        [AutoGenerateColumn(Visible = false)]
        public double? weight
        {
            // Numeric weight, separate from the Leng5ProductName weight label text.
            get => _weight;
            set
            {
                if (_weight == value) return;
                _weight = value;
                OnPropertyChanged(nameof(weight));
            }
        }
        private double? _weight = 0;

        /// <summary>销售量</summary>
        [JsonProperty]
        [DisplayName("销售量")]
        [AutoGenerateColumn(Visible = false)]
        public double? UnitsOnOrder
        {
            // Stored value: nothing in this class derives it from OrderDetailss.
            get => _UnitsOnOrder;
            set
            {
                if (_UnitsOnOrder == value) return;
                _UnitsOnOrder = value;
                OnPropertyChanged(nameof(UnitsOnOrder));
            }
        }
        private double? _UnitsOnOrder = 0;

        /// <summary>进货量</summary>
        [JsonProperty]
        [DisplayName("进货量")]
        [AutoGenerateColumn(Visible = false)]
        public double? UnitsOnPurchase
        {
            // Stored value: nothing in this class derives it from PurchaseDetailss.
            get => _UnitsOnPurchase;
            set
            {
                if (_UnitsOnPurchase == value) return;
                _UnitsOnPurchase = value;
                OnPropertyChanged(nameof(UnitsOnPurchase));
            }
        }
        private double? _UnitsOnPurchase = 0;

        /// <summary>查看</summary>
        [JsonProperty]
        [DisplayName("查看")]
        [AutoGenerateColumn(Visible = false)]
        public int? Views
        {
            // Nullable count that starts at 0.
            get => _Views;
            set
            {
                if (_Views == value) return;
                _Views = value;
                OnPropertyChanged(nameof(Views));
            }
        }
        private int? _Views = 0;

        /// <summary>UUID</summary>
        [JsonProperty]
        [Column(StringLength = 450)]
        [AutoGenerateColumn(Visible = false)]

        public Guid? UUID
        {
            // Starts null, and NewProductDirect leaves it null, so a new product has no UUID until
            // one is assigned.
            get => _UUID;
            set
            {
                // Nullable Guid equality: null equals only null, and two Guids are equal when all
                // 16 bytes match.
                if (_UUID == value) return;
                _UUID = value;
                OnPropertyChanged(nameof(UUID));
            }
        }
        private Guid? _UUID = null;

        /// <summary>门店ID</summary>
        [JsonProperty]
       
        [AutoGenerateColumn(Visible = false)]
        public int? SellerID
        {
            // Has no DisplayName or Column attribute; it defaults to 0.
            get => _SellerID;
            set
            {
                if (_SellerID == value) return;
                _SellerID = value;
                OnPropertyChanged(nameof(SellerID));
            }
        }
        private int? _SellerID = 0;

        /// <summary>颜色</summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("颜色")]
        [AutoGenerateColumn(Visible = false)]
        public string Color
        {
            get => _Color;
            set
            {
                if (string.Equals(_Color, value, StringComparison.Ordinal)) return;
                _Color = value;
                OnPropertyChanged(nameof(Color));
            }
        }
        private string _Color;

        /// <summary>限售</summary>
        [JsonProperty]
        [DisplayName("限售")]
        [AutoGenerateColumn(Visible = false)]
        public int? limit
        {
            // Starts null, like limitQty; the setter stores any integer, including negative
            // values.
            get => _limit;
            set
            {
                if (_limit == value) return;
                _limit = value;
                OnPropertyChanged(nameof(limit));
            }
        }
        private int? _limit;

        /// <summary>限售数量</summary>
        [JsonProperty]
        [DisplayName("今日限售数量")]
        [AutoGenerateColumn(Visible = false)]
        public int? limitQty
        {
            get => _limitQty;
            set
            {
                if (_limitQty == value) return;
                _limitQty = value;
                OnPropertyChanged(nameof(limitQty));
            }
        }
        private int? _limitQty;

        /// <summary>父级</summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("父级")]
        [AutoGenerateColumn(Visible = false)]
        public string Parent
        {
            // Text column of 128 characters, compared ordinally.
            get => _Parent;
            set
            {
                if (string.Equals(_Parent, value, StringComparison.Ordinal)) return;
                _Parent = value;
                OnPropertyChanged(nameof(Parent));
            }
        }
        private string _Parent;

        /// <summary>菜步进值</summary>
        [JsonProperty]
        [DisplayName("+菜步进")]
        [AutoGenerateColumn(Visible = false)]
        public float? Step
        {
            get => _step;
            set
            {
                if (_step == value) return;
                _step = value;
                OnPropertyChanged(nameof(Step));
            }
        }
        /// <summary>
        /// Starts at 1, and NewProductDirect does not set it, so new products keep a step of 1.
        /// </summary>
        private float? _step =1;

        /// <summary>断货</summary>
        [JsonProperty]
        [DisplayName("断货")]
        [AutoGenerateColumn(Visible = false)]
        public bool? Discontinued
        {
            get => _Discontinued;
            set
            {
                if (_Discontinued == value) return;
                _Discontinued = value;
                OnPropertyChanged(nameof(Discontinued));
            }
        }
        /// <summary>
        /// Defaults to false; NewProductDirect leaves it unchanged.
        /// </summary>
        private bool? _Discontinued = false;

        /// <summary>整数0</summary>
        [JsonProperty]
        [Column(DbType = "int null default 0")]
        [AutoGenerateColumn(Visible = false)]
        public int? Option1
        {
            // The getter maps null to 0, so reads never return null even though the type is
            // nullable, which matches the column's database default of 0.
            get => _Option1 ?? 0;
            set
            {
                // This check compares the raw field: a null field and a value of 0 differ, so the
                // setter stores 0 and raises Option1 even though the getter already returned 0.
                if (_Option1 == value) return;
                _Option1 = value;
                OnPropertyChanged(nameof(Option1));
            }
        }
        private int? _Option1 = 0;

        /// <summary>需称重</summary>
        [JsonProperty]
        [DisplayName("需称重")]
        [AutoGenerateColumn(Visible = false)]
        public int? Option5
        {
            get => _Option5;
            set
            {
                if (_Option5 == value) return;
                _Option5 = value;
                OnPropertyChanged(nameof(Option5));
            }
        }

        
        /// <summary>
        /// Option5 through Option8 all start null, unlike Option1, whose getter turns null into 0.
        /// </summary>
        private int? _Option5;

        /// <summary>App隐藏</summary>
        [JsonProperty]
        [DisplayName("App隐藏")]
        [AutoGenerateColumn(Visible = false)]
        public int? Option6
        {
            get => _Option6;
            set
            {
                if (_Option6 == value) return;
                _Option6 = value;
                OnPropertyChanged(nameof(Option6));
            }
        }
        private int? _Option6;

        /// <summary>整数7</summary>
        [JsonProperty]
        [DisplayName("批发/触摸")]
        [AutoGenerateColumn(Visible = false)]
        public int? Option7
        {
            get => _Option7;
            set
            {
                if (_Option7 == value) return;
                _Option7 = value;
                OnPropertyChanged(nameof(Option7));
            }
        }
        private int? _Option7;

        /// <summary>可使用全场折扣券</summary>
        [JsonProperty]
        [DisplayName("全场折扣券")]
        [AutoGenerateColumn(Visible = false)]
        public int? Option8
        {
            get => _Option8;
            set
            {
                if (_Option8 == value) return;
                _Option8 = value;
                OnPropertyChanged(nameof(Option8));
            }
        }
        private int? _Option8;

        /// <summary>OptionS1</summary>
        [JsonProperty]
        [DisplayName("APP多规格(逗号分隔)")]
        [AutoGenerateColumn(Visible = false)]
        public string OptionS1
        {
            // Comma-separated list held as one string; nothing in this class splits it.
            get => _OptionS1;
            set
            {
                if (string.Equals(_OptionS1, value, StringComparison.Ordinal)) return;
                _OptionS1 = value;
                OnPropertyChanged(nameof(OptionS1));
            }
        }
        private string _OptionS1;

        /// <summary>批次</summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("批次")]
        [AutoGenerateColumn(Visible = false)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        public string BatchCode
        {
            // Unmapped and kept out of both exporters, but still a hidden column in the generated
            // table, because AutoGenerateColumn uses Visible = false rather than Ignore.
            get => _BatchCode;
            set
            {
                if (string.Equals(_BatchCode, value, StringComparison.Ordinal)) return;
                _BatchCode = value;
                OnPropertyChanged(nameof(BatchCode));
            }
        }
        private string _BatchCode;

        /// <summary>到期日期</summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("到期日期")]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd",Visible =false)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        public DateTime? ExpiryDate
        {
            // Same treatment as BatchCode: not persisted, not exported, and a hidden date column
            // in the grid.
            get => _ExpiryDate;
            set
            {
                if (_ExpiryDate == value) return;
                _ExpiryDate = value;
                OnPropertyChanged(nameof(ExpiryDate));
            }
        }
        private DateTime? _ExpiryDate;


 
        /// <summary>
        /// Field initializers run first, then the object initializer calls each setter in the
        /// listed order. Assignments equal to a default, such as QuantityPerUnit = 1 or UnitPrice3
        /// = 0, return early without notifying. DefaultTax is assigned to Tax as given. Properties
        /// not listed keep their defaults: Step 1, Discontinued false, UUID null, ProductName3 set
        /// to the construction date, and fjson2 null until first read.
        /// </summary>
        public static ProductsLite NewProductDirect(float DefaultTax)
        {
            // Compared with the field defaults, CategoryID and SupplierID become 1, ProductName
            // becomes Articulo, and most text fields become empty strings instead of null, while
            // ProductName4 stays null.
            var NewProduct = new ProductsLite
            {
                UserCode = "", // 用户编号
                BarCode = "", // 条形码
                ProductName = "Articulo", // 产品名称
                ProductName2 = "", // 产品名称2
                PricePurchase = 0, // 购入单价
                UnitPrice = 0, // 销售单价
                QuantityPerUnit = 1, // 每包含(小包)
                QuantityPerUnit2nd = 1, // 每包含(大包)
                UnitPrice2 = 0, // 销售单价2(小包)
                UnitPrice3 = 0, // 售价3
                UnitPrice4 = 0, // 售价4
                UnitPrice5 = 0, // 售价5
                UnitPrice6 = 0, // 售价6
                UnitPrice7 = 0, // 售价7
                UnitPrice8 = 0, // 售价8
                Tax = DefaultTax, // 税值
                CategoryID = 1, // 类别
                CategoryName2 = "", // 类别2
                SupplierID = 1, // 供应商
                Discount = 0, // 折扣
                Remark = "", // 备注
                StorageLocation = "", // 存放位置
                StockName = "", // 库位
                length = 0, // 长度
                width = 0, // 宽度
                height = 0, // 高度
                weight = 0, // 重量
                ProductName4 = null, // 保质期
                Leng5Remark = "", // 活动
                Leng3ProductName = "", // 产地标签
                Leng4ProductName = "", // 品质标签
                Leng5ProductName = "", // 重量标签
                ReorderLevel = 0, // 库存警报
                UnitsInStock = 0 // 在库量
            };

            // Returns a new unsaved instance on each call; no database access happens here.
            return NewProduct;
        }
        private SuppliersNameOnly _Suppliers;

        /// <summary>
        /// FreeSql navigation keyed on SupplierID. It is filled only when a query loads it, for
        /// example with Include. Being virtual lets FreeSql lazy loading work where that is
        /// enabled. It is hidden from the grid and both exporters.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate(nameof(ProductsLite.SupplierID))]
        public virtual SuppliersNameOnly Suppliers
        {
            get => _Suppliers;
            set
            {
                // object.Equals here means reference identity unless SuppliersNameOnly overrides
                // Equals.
                if (Equals(_Suppliers, value)) return;
                _Suppliers = value;
                OnPropertyChanged(nameof(Suppliers));
            }
        }
        private CategoriesNameOnly _Categories;

        /// <summary>
        /// First of three navigations joined on CategoryID, here to CategoriesNameOnly. None of
        /// them updates CategoryName in this class.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate(nameof(ProductsLite.CategoryID))]
        public virtual CategoriesNameOnly Categories
        {
            get => _Categories;
            set
            {
                if (Equals(_Categories, value)) return;
                _Categories = value;
                OnPropertyChanged(nameof(Categories));
            }
        }

        private OrderDetailsLite _OrderDetailsA;

        /// <summary>
        /// nameof(OrderDetailsLite.ProductID) evaluates to the bare string ProductID. The type
        /// prefix does not reach FreeSql, which resolves that name by its own navigation rules for
        /// a single-object property.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate(nameof(OrderDetailsLite.ProductID))]
        public virtual OrderDetailsLite OrderDetailsA
        {
            get => _OrderDetailsA;
            set
            {
                if (Equals(_OrderDetailsA, value)) return;
                _OrderDetailsA = value;
                OnPropertyChanged(nameof(OrderDetailsA));
            }
        }
        private List<OrderDetailsLite> _OrderDetailsB;

        /// <summary>
        /// List of order lines keyed by their ProductID. List equality is reference identity, so
        /// assigning a new list with the same items still notifies, while adding items to the
        /// current list raises nothing.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate(nameof(OrderDetailsLite.ProductID))]
        public virtual List<OrderDetailsLite> OrderDetailss
        {
            get => _OrderDetailsB;
            set
            {
                if (Equals(_OrderDetailsB, value)) return;
                _OrderDetailsB = value;
                OnPropertyChanged(nameof(OrderDetailss));
            }
        }


        private List<PurchaseDetails> _PurchaseDetails;

        /// <summary>
        /// Purchase lines keyed by ProductID. It carries no JsonProperty, unlike the list
        /// navigations from promotionProducts onward.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate(nameof(PurchaseDetails.ProductID))]
        public virtual List<PurchaseDetails> PurchaseDetailss
        {
            get => _PurchaseDetails;
            set
            {
                if (Equals(_PurchaseDetails, value)) return;
                _PurchaseDetails = value;
                OnPropertyChanged(nameof(PurchaseDetailss));
            }
        }

        private List<PromotionProducts> _promotionProducts;
        
        /// <summary>
        /// Marked for JSON, so a loaded list is serialized with the product. It lacks the
        /// ExporterHeader and ExcelColumn markers that the earlier navigations carry.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Navigate(nameof(PromotionProducts.ProductID))]
        public virtual List<PromotionProducts> promotionProducts
        {
            get => _promotionProducts;
            set
            {
                if (Equals(_promotionProducts, value)) return;
                _promotionProducts = value;
                OnPropertyChanged(nameof(promotionProducts));
            }
        }

        private List<ProductsPics> _Pics;

       
        /// <summary>
        /// Picture rows keyed by ProductsPics.ProductID. The value is null until loaded or
        /// assigned, not an empty list.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Navigate(nameof(ProductsPics.ProductID))]
        public virtual List<ProductsPics> pics
        {
            get => _Pics;
            set
            {
                if (Equals(_Pics, value)) return;
                _Pics = value;
                OnPropertyChanged(nameof(pics));
            }
        }

        private ResCategories _resCategories;

        /// <summary>
        /// Second navigation joined on CategoryID, here to ResCategories; each navigation is loaded
        /// separately.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Navigate(nameof(ProductsLite.CategoryID))]
        public virtual ResCategories resCategories
        {
            get => _resCategories;
            set
            {
                if (Equals(_resCategories, value)) return;
                _resCategories = value;
                OnPropertyChanged(nameof(resCategories));
            }
        }

        private CategoriesDto2 _Categories2;

        /// <summary>
        /// Lower-case categories targets CategoriesDto2, while Categories above targets
        /// CategoriesNameOnly. Both join on CategoryID but keep separate fields (_Categories2 and
        /// _Categories).
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Navigate(nameof(ProductsLite.CategoryID))]
        public virtual CategoriesDto2 categories
        {
            get => _Categories2;
            set
            {
                if (Equals(_Categories2, value)) return;
                _Categories2 = value;
                OnPropertyChanged(nameof(categories));
            }
        }


        private List<SpecList> _resSpecList;

        /// <summary>
        /// Spec rows keyed by SpecList.ProductID, held in the field _resSpecList.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Navigate(nameof(SpecList.ProductID))]
        public virtual List<SpecList> specList
        {
            get => _resSpecList;
            set
            {
                if (Equals(_resSpecList, value)) return;
                _resSpecList = value;
                OnPropertyChanged(nameof(specList));
            }
        }

        private List<ProductMultiBarcode> _multiBarcode;

        /// <summary>
        /// Extra barcode rows, separate from the single BarCode string set in NewProductDirect.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Navigate(nameof(ProductMultiBarcode.ProductID))]
        public virtual List<ProductMultiBarcode> Barcodes
        {
            get => _multiBarcode;
            set
            {
                if (Equals(_multiBarcode, value)) return;
                _multiBarcode = value;
                OnPropertyChanged(nameof(Barcodes));
            }
        }

        private List<ProductsInTransit> _InTransit;

        /// <summary>
        /// In-transit rows keyed by ProductID. Like every list navigation here it starts null, so
        /// callers must check for null before iterating.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Navigate(nameof(ProductsInTransit.ProductID))]
        public virtual List<ProductsInTransit> InTransits
        {
            get => _InTransit;
            set
            {
                if (Equals(_InTransit, value)) return;
                _InTransit = value;
                OnPropertyChanged(nameof(InTransits));
            }
        }
    }
}
