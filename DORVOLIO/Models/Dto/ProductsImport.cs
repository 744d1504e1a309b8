/*
 * Holds one editable product row for the purchase-import screen. BootstrapBlazor generates its
 * table columns, Magicodes and MiniExcel attributes shape spreadsheet import and export, and
 * FreeSql orders its columns by the Position values. Every setter returns early when the new value
 * equals the stored field, then raises change notification through the base class's
 * OnPropertyChanged, some after also calling SetProperty. The constructor seeds defaults for a new
 * row. Two getters substitute values: BarCode falls back to UserCode, and the pack sizes read 0 as
 * 1. ProductsBases navigates to a related base-product record and is kept out of grid and
 * spreadsheet output.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 进货导入界面模块
    /// </summary>
    [AutoGenerateClass(Filterable = true, Sortable = true, TextWrap = true, Searchable = true)]
    public class ProductsImport : DataTableBase
    {
        /// <summary>
        /// Sets defaults for a freshly created import row. Because each setter skips equal values,
        /// Discount = 0 changes nothing. QuantityPerUnit and QuantityPerUnit2nd move their fields
        /// from 0 to 1, UnitPrice2 goes from null to 0, and Tax becomes 0.21, inside its 0 to 1
        /// Range.
        /// </summary>
        public ProductsImport()
        {
            Discount = 0;
            QuantityPerUnit = 1;
            QuantityPerUnit2nd = 1;
            UnitPrice2 = 0;
            Tax = 0.21f;
        }
        private int _ProductID;

        /// <summary>
        /// This is the identity key. Ignore removes it from the generated grid, and both importer
        /// and exporter skip it, so imported rows never supply their own ID.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [DisplayName("ID")]
        [ImporterHeader(Name = "ID", IsIgnore = true)]
        [ExporterHeader(IsIgnore = true, DisplayName = "ID")]
        [Column(IsIdentity = true, Position = 0)]
        [JsonProperty]
        public int ProductID
        {
            get => _ProductID;
            set
            {
                if (_ProductID == value) return;
                _ProductID = value;
                OnPropertyChanged(nameof(ProductID));
            }
        }

        /// <summary>
        /// The identifier is nullable, so a row may have none. It is stored in a column capped at
        /// 450 characters and hidden from grid and spreadsheets like ProductID.
        /// </summary>
        private Guid? id;
        [AutoGenerateColumn(Ignore = true)]
        [DisplayName("UUID")]
        [ImporterHeader(Name = "UUID", IsIgnore = true)]
        [ExporterHeader(IsIgnore = true, DisplayName = "UUID")]
        [Column(StringLength = 450)]
        [JsonProperty]
        public Guid? UUID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(UUID));
            }
        }

        private string userCode;
        [ExporterHeader(IsBold = true, DisplayName = "编号")]
        [ImporterHeader(Description = "不能为空,最大长度128")]
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty] //类型:字符串,最大长度:128
        [Column(StringLength = 128, Position = 1)]
        [DisplayName("编号")]
        public string UserCode
        {
            get => userCode;
            // Changing UserCode also raises a change for BarCode. The BarCode getter shows
            // UserCode whenever its own field is blank, so a bound barcode cell must refresh when
            // the code changes.
            set
            {
                // The comparison is ordinal, so a change in letter case alone counts as a new
                // value.
                if (string.Equals(userCode, value, StringComparison.Ordinal)) return;
                SetProperty(ref userCode, value, nameof(UserCode));
                OnPropertyChanged(nameof(BarCode));
                OnPropertyChanged(nameof(UserCode));
            }
        }

        private string barCode;
        [ExporterHeader(DisplayName = "条码")]
        [ImporterHeader(Description = "不能为空,最大长度128")]
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty] //类型:字符串,最大长度:128
        [Column(StringLength = 128, Position = 2)]
        [DisplayName("条码")]
        public string BarCode
        {
            // When barCode is null, empty or whitespace and userCode is "A100", BarCode reads
            // "A100". Once a non-blank barcode is stored, it takes precedence. The Required check
            // on BarCode therefore passes whenever UserCode is set.
            get => string.IsNullOrWhiteSpace(barCode) ? userCode : barCode;
            set
            {
                // The setter compares against the raw field, not the fallback. Assigning the same
                // text that UserCode already shows still stores it as an explicit barcode.
                if (string.Equals(barCode, value, StringComparison.Ordinal)) return;
                SetProperty(ref barCode, value, nameof(BarCode));
                OnPropertyChanged(nameof(BarCode));
            }
        }

        private string productName;
        [ExporterHeader(DisplayName = "名称", IsAutoFit = true)]
        [ImporterHeader(Description = "不能为空")]
        [Required(ErrorMessage = "商品{0}不能为空")]
        [JsonProperty] //类型:字符串
        [Column(Position = 3)]
        [DisplayName("名称")]
        public string ProductName
        {
            get => productName;
            set
            {
                if (string.Equals(productName, value, StringComparison.Ordinal)) return;
                SetProperty(ref productName, value, nameof(ProductName));
                OnPropertyChanged(nameof(ProductName));
            }
        }

        private Decimal? _PricePurchase;
        /// <summary>
        /// The "#,##0" format exports prices with thousands separators and no decimals, so 1234.56
        /// is written as 1,235.
        /// </summary>
        [ExporterHeader(DisplayName = "进价", Format = "#,##0")]
        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)", Position = 6)]
        [DisplayName("进价")]
        public Decimal? PricePurchase
        {
            get => _PricePurchase;
            set
            {
                if (_PricePurchase == value) return;
                _PricePurchase = value;
                OnPropertyChanged(nameof(PricePurchase));
            }
        }

        /// <summary>
        /// The sale price is non-nullable, so a row always carries a value, 0 when never set, while
        /// the purchase price above may stay null.
        /// </summary>
        private decimal unitPrice;
        [ExporterHeader(DisplayName = "售价", Format = "#,##0")]
        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)", Position = 7)]
        [DisplayName("售价")]
        public decimal UnitPrice
        {
            get => unitPrice;
            set
            {
                if (unitPrice == value) return;
                unitPrice = value;
                OnPropertyChanged(nameof(UnitPrice));
            }
        }


        /// <summary>
        /// Validation accepts 0 through 100 inclusive. The setter itself stores any value, so
        /// out-of-range numbers are caught only by validation.
        /// </summary>
        private int discount;
        [Range(typeof(Int32), "0", "100", ErrorMessage = "{0}范围 (0-100).")]
        [JsonProperty] //类型:整数(int)
        [Column(Position = 16)]
        [DisplayName("折扣")]
        public int Discount
        {
            get => discount;
            set
            {
                if (discount == value) return;
                discount = value;
                OnPropertyChanged(nameof(Discount));
            }
        }

        /// <summary>
        /// Stock is an integer count here and sits last among the positioned columns at Position
        /// 17.
        /// </summary>
        private int _UnitsInStock;
        [JsonProperty]
        [Column(Position = 17)]
        [DisplayName("库存")]
        public int UnitsInStock
        {
            get => _UnitsInStock;
            set
            {
                if (_UnitsInStock == value) return;
                _UnitsInStock = value;
                OnPropertyChanged(nameof(UnitsInStock));
            }
        }

        private string _CategoryName;
        [JsonProperty]
        [DisplayName("类别")]
        public string CategoryName
        {
            get => _CategoryName;
            set
            {
                if (string.Equals(_CategoryName, value, StringComparison.Ordinal)) return;
                _CategoryName = value;
                OnPropertyChanged(nameof(CategoryName));
            }
        }

        private string _CategoryTopName;
        [JsonProperty]
        [DisplayName("顶层类别")]
        public string CategoryTopName
        {
            get => _CategoryTopName;
            set
            {
                if (string.Equals(_CategoryTopName, value, StringComparison.Ordinal)) return;
                _CategoryTopName = value;
                OnPropertyChanged(nameof(CategoryTopName));
            }
        }


        private string _Remark;
        [JsonProperty]
        [Column(StringLength = -1)]
        [DisplayName("备注")]
        public string Remark
        {
            get => _Remark;
            set
            {
                if (string.Equals(_Remark, value, StringComparison.Ordinal)) return;
                _Remark = value;
                OnPropertyChanged(nameof(Remark));
            }
        }

        private string _OptionS1;
        [JsonProperty]
        [DisplayName("APP多规格")]
        public string OptionS1
        {
            get => _OptionS1;
            set
            {
                if (string.Equals(_OptionS1, value, StringComparison.Ordinal)) return;
                _OptionS1 = value;
                OnPropertyChanged(nameof(OptionS1));
            }
        }

        /// <summary>
        /// Positions 4 and 5 place the two pack sizes directly after ProductName in FreeSql column
        /// order.
        /// </summary>
        private int quantityPerUnit;
        [ExporterHeader(DisplayName = "小包")]
        [JsonProperty] //类型:整数(int)
        [Column(Position = 4)]
        [DisplayName("小包")]
        public int QuantityPerUnit
        {
            // A stored 0 reads as 1, so callers can divide by the pack size safely. Because the
            // setter compares the raw field, assigning 1 while the field holds 0 still stores it
            // and notifies.
            get => quantityPerUnit == 0 ? 1 : quantityPerUnit;
            set
            {
                if (quantityPerUnit == value) return;
                SetProperty(ref quantityPerUnit, value, nameof(QuantityPerUnit));
                OnPropertyChanged(nameof(QuantityPerUnit));
            }
        }

        private int quantityPerUnit2nd;
        [ExporterHeader(DisplayName = "大包")]
        [JsonProperty] //类型:整数(int)
        [Column(Position = 5)]
        [DisplayName("大包")]
        public int QuantityPerUnit2nd
        {
            get => quantityPerUnit2nd == 0 ? 1 : quantityPerUnit2nd;
            set
            {
                if (quantityPerUnit2nd == value) return;
                SetProperty(ref quantityPerUnit2nd, value, nameof(QuantityPerUnit2nd));
                OnPropertyChanged(nameof(QuantityPerUnit2nd));
            }
        }

        private string productName2;
        /// <summary>
        /// Visible = false hides the column by default in the generated table. Unlike Ignore, it
        /// keeps the column defined.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty] //类型:字符串
        [DisplayName("名称2")]
        public string ProductName2
        {
            get => productName2;
            set
            {
                if (string.Equals(productName2, value, StringComparison.Ordinal)) return;
                SetProperty(ref productName2, value, nameof(ProductName2));
                OnPropertyChanged(nameof(ProductName2));
            }
        }

        private Decimal? _UnitPrice2;
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty] //类型:浮点数(float)
        [Column(DbType = "decimal(19,4)", Position = 8)]
        [DisplayName("售价2")]
        public Decimal? UnitPrice2
        {
            get => _UnitPrice2;
            set
            {
                if (_UnitPrice2 == value) return;
                _UnitPrice2 = value;
                OnPropertyChanged(nameof(UnitPrice2));
            }
        }

        private float tax;
        /// <summary>
        /// The Range bounds are doubles from 0 to 1, so a tax of 0.21 passes and 21 fails
        /// validation.
        /// </summary>
        [Range(0d, 1d, ErrorMessage = "{0}范围 (0.00 - 1.00)")]
        [JsonProperty] //类型:浮点数(float)
        [Column(Position = 15)]
        [DisplayName("税率")]
        public float Tax
        {
            get => tax;
            set
            {
                if (tax == value) return;
                SetProperty(ref tax, value, nameof(Tax));
                OnPropertyChanged(nameof(Tax));
            }
        }

        private string supplier;
        [JsonProperty]
        [DisplayName("供应商")]
        public string Supplier
        {
            get => supplier;
            set
            {
                if (string.Equals(supplier, value, StringComparison.Ordinal)) return;
                supplier = value;
                OnPropertyChanged(nameof(Supplier));
            }
        }

        private string storageLocation;
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(StringLength = 100)]
        [DisplayName("存放位置")]
        public string StorageLocation
        {
            get => storageLocation;
            set
            {
                if (string.Equals(storageLocation, value, StringComparison.Ordinal)) return;
                storageLocation = value;
                OnPropertyChanged(nameof(StorageLocation));
            }
        }

        private DateTime? dtoStartDate;
 
        /// <summary>
        /// The yyyy-MM-dd format applies only to exported cells, and the stored value keeps its
        /// time part.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [ExporterHeader(DisplayName = "折扣开始日期", Format = "yyyy-MM-dd")]
        [JsonProperty]
        [DisplayName("折扣开始")]
        public DateTime? DtoStartDate
        {
            get => dtoStartDate;
            set
            {
                if (dtoStartDate == value) return;
                dtoStartDate = value;
                OnPropertyChanged(nameof(DtoStartDate));
            }
        }

        private DateTime? dtoExipDate;
        [AutoGenerateColumn(Visible = false)]
        [ExporterHeader(DisplayName = "折扣结束日期", Format = "yyyy-MM-dd")]
        [JsonProperty]
        [DisplayName("折扣结束")]
        public DateTime? DtoExipDate
        {
            get => dtoExipDate;
            set
            {
                if (dtoExipDate == value) return;
                dtoExipDate = value;
                OnPropertyChanged(nameof(DtoExipDate));
            }
        }
        private DateTime? expirationDate;
        [AutoGenerateColumn(Visible = false)]
        [ExporterHeader(DisplayName = "过期日", Format = "yyyy-MM-dd")]
        [JsonProperty]
        [DisplayName("过期日")]
        public DateTime? ExpirationDate
        {
            get => expirationDate;
            set
            {
                if (expirationDate == value) return;
                expirationDate = value;
                OnPropertyChanged(nameof(ExpirationDate));
            }
        }

        /// <summary>
        /// This is a FreeSql navigation to the related ProductsBase, linked through the property
        /// named BarCode. It is hidden from the grid, the Magicodes exporter and MiniExcel, so
        /// spreadsheets carry only the flat columns.
        /// </summary>
        private ProductsBase _ProductsBases;
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate(nameof(Models.Dto.ProductsBase.BarCode))]
        public virtual ProductsBase ProductsBases
        {
            get => _ProductsBases;
            set
            {
                // The static Equals tolerates null on either side, so clearing an already empty
                // navigation raises no notification.
                if (Equals(_ProductsBases, value)) return;
                _ProductsBases = value;
                OnPropertyChanged(nameof(ProductsBases));
            }
        }


    }
}
