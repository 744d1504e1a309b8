/*
 * Defines category and product shapes mapped onto the Categories, CategoriesParents and Products
 * tables without FreeSql schema sync, so each class is a different projection of existing rows.
 * CategoriesBase and ProductsBase carry the shared columns. Subclasses add print flags, parent
 * links, JSON settings, import fields or category names for responses. Navigation properties link
 * a category to its parent and its products, a parent to its categories, and a product to its
 * category. Several getters replace null or zero with defaults, so stored and read values can
 * differ.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using FreeSql;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using Newtonsoft.Json;
using OfficeOpenXml.Table;
using DORVOLIO.Enums;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// Opt-in JSON, Excel export sheet settings, and a unique index on CategoryName, so no two
    /// categories may share a name.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn), FreeSql.DataAnnotations.Table(Name = "Categories", DisableSyncStructure = true)]
    [Magicodes.ExporterAndImporter.Excel.ExcelExporter(Name = "类别", TableStyle = TableStyles.Light10,
        AutoFitAllColumn = true)]
    [FreeSql.DataAnnotations.Index("uk_CategoryName", nameof(CategoryName), true)]
    public class CategoriesBase : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Identity column: the database assigns the value on insert.
        /// </summary>
        [JsonProperty(), Column(IsIdentity = true), DisplayName("ID")]
        public System.Int32 CategoryID { get; set; }
        /// <summary>
        /// 类别详细图片
        /// </summary>
        [Magicodes.ExporterAndImporter.Core.ExporterHeader(IsIgnore = true)]
        [JsonProperty(), Column(IsIgnore = true), DisplayName("图片")]
        public string PhotoUrl
        {
            // Computed path that is never stored or exported: "Drinks/Juice" becomes
            // "Category/Drinks-Juice.jpg", and a null name gives "Category/.jpg". Assigned values
            // are dropped.
            get => $"Category/{CategoryName?.Replace("/", "-")}.jpg";
            set { }
        }

        /// <summary>
        /// 分类
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty(), Column(StringLength = 200), DisplayName("类别")]
        public System.String CategoryName { get; set; }
        /// <summary>
        /// 分类
        /// </summary>
        [Magicodes.ExporterAndImporter.Core.ExporterHeaderAttribute(DisplayName = "顶级分类")]
        [JsonProperty(), Column(StringLength = 200), DisplayName("顶级分类")]
        public System.String CategoryName2 { get; set; }

        /// <summary>
        /// A StringLength of -1 tells FreeSql to use an unlimited text type instead of a sized
        /// string.
        /// </summary>
        [JsonProperty(), Column(StringLength = -1), DisplayName("描述")]
        public System.String Description { get; set; }

        [JsonProperty(), Column(StringLength = 200), DisplayName("预留功能")]
        public System.String Reserve_function { get; set; }

        /// <summary>
        /// Free-text column of up to 3000 characters; nothing in these classes interprets its
        /// content.
        /// </summary>
        [JsonProperty(), Column(StringLength = 3000), DisplayName("排序")]
        public System.String type1 { get; set; }
    }

    /// <summary>
    /// Adds kitchen-ticket print options to the base category columns.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Categories", DisableSyncStructure = true)]
    public class CategoriesRes : CategoriesBase
    {
        /// <summary>
        /// The three flags start false, and each getter also turns a stored null into false, so
        /// readers never see null even though the type is nullable.
        /// </summary>
        private bool? _PrintCookTicket = false;
        private bool? _PrintCookTicket2 = false;
        private bool? _PrintCookTicketII = false;

        [JsonProperty, DisplayName("厨单")]
        public bool? PrintCookTicket
        {
            get => _PrintCookTicket ?? false;
            set => _PrintCookTicket = value;
        }

        [JsonProperty, DisplayName("厨单II")]
        public bool? PrintCookTicket2
        {
            get => _PrintCookTicket2 ?? false;
            set => _PrintCookTicket2 = value;
        }

        [JsonProperty, DisplayName("厨单III")]
        public bool? PrintCookTicketII
        {
            get => _PrintCookTicketII ?? false;
            set => _PrintCookTicketII = value;
        }

        /// <summary>
        /// No default: null when unset.
        /// </summary>
        [JsonProperty(),DisplayName("打印分组")]
        public int? PrintGroup { get; set; }
    }

    /// <summary>
    /// Adds nothing to CategoriesBase; it maps the same columns under a separate type name.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Categories", DisableSyncStructure = true)]
    public class CategoriesLite2 : CategoriesBase
    {

    }
    /// <summary>
    /// Category shape with seller, supplier, parent link and the JSON settings object.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Categories", DisableSyncStructure = true)]
    public class CategoriesLite : CategoriesBase
    {
        string pic;
        /// <summary>
        /// Null until fjson is assigned. The fjson accessors never hand out null.
        /// </summary>
        private CategoriesFjson _fJson;
        /// <summary>
        /// 图片
        /// </summary>
        [JsonProperty(), Column(IsIgnore = true), ExporterHeader(IsIgnore = true)]
        public string PIC { get => pic; set => this.SetProperty(ref pic, value); }

        /// <summary>
        /// Defaults to 1, and the SupplierID getter also turns a stored null into 1.
        /// </summary>
        private int? _SupplierID = 1;
        /// <summary>
        /// Kept in JSON only; IsIgnore means FreeSql neither reads nor writes it.
        /// </summary>
        [JsonProperty(), Column(IsIgnore = true), ExporterHeader(IsIgnore = true)]
        public bool Synced { get; set; }

        [JsonProperty(), DisplayName("店铺ID"), ExporterHeader(IsIgnore = true)]
        public int? SellerID { get; set; }

        /// <summary>
        /// JsonMap makes FreeSql store the object as JSON text in a 3000-character column. When
        /// nothing is set, the getter returns a fresh all-zero CategoriesFjson without keeping it,
        /// so editing that instance without assigning it back changes nothing stored.
        /// </summary>
        [JsonMap(), Column(StringLength = 3000), JsonProperty]
        public CategoriesFjson fjson
        {
            get
            {
                try
                {
                    return _fJson ?? new CategoriesFjson();
                }
                catch (Exception)
                {
                    return new CategoriesFjson();
                }
            }
            // Assigning null stores a new empty instance, so after fjson = null every DG and EDG
            // value reads 0.
            set => _fJson = value ?? new CategoriesFjson();
        }

        [JsonProperty(), DisplayName("供应商ID")]
        public int? SupplierID { get => _SupplierID ?? 1; set => _SupplierID = value; }


        /// <summary>
        /// 父类
        /// </summary>
        [JsonProperty(), DisplayName("顶级分类ID")]
        public Int32 CategoryParentID { get; set; }

        /// <summary>
        /// 父类
        /// </summary>
        [Navigate(nameof(CategoryParentID)), ExporterHeader(IsIgnore = true)]
        public virtual Entity.CategoriesParents CategoriesParents { get; set; }

        /// <summary>
        /// 顶级分类
        /// </summary>
        [JsonProperty(), Column(IsIgnore = true), ExporterHeader(IsIgnore = true), DisplayName("顶级分类")]
        public string CategoryParentName
        {
            // Read-only and not a column: returns null whenever the CategoriesParents navigation
            // has not been populated.
            get => CategoriesParents?.CategoryParentName;
        }
    }
    /// <summary>
    /// Adds the two ES name columns to CategoriesBase, together with the category's products.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Categories", DisableSyncStructure = true)]
    public class CategoriesESBase : CategoriesBase
    {
        [JsonProperty, Column(StringLength = 200), DisplayName("类别ES")]
        public System.String CategoryNameES { get; set; }
        [JsonProperty, Column(StringLength = 200), DisplayName("顶级分类ES")]
        public System.String CategoryName2ES { get; set; }

        /// <summary>
        /// One-to-many link to products whose CategoryID equals this category's CategoryID;
        /// excluded from Excel export.
        /// </summary>
        [JsonProperty, Navigate("CategoryID"), ExporterHeader(IsIgnore = true)]
        public virtual List<ProductsBaseRes> ProductsBaseRes { get; set; }
    }

    /// <summary>
    /// Same ES columns, but built on CategoriesLite, so it also carries the parent link, supplier,
    /// seller and fjson.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Categories", DisableSyncStructure = true)]
    public class CategoriesES : CategoriesLite
    {
        [JsonProperty, Column(StringLength = 200), DisplayName("类别ES")]
        public System.String CategoryNameES { get; set; }
        [JsonProperty, Column(StringLength = 200), DisplayName("顶级分类ES")]
        public System.String CategoryName2ES { get; set; }

    }

    /// <summary>
    /// Maps the CategoriesParents table with only the ID, name and hide flag, plus the categories
    /// that point to it.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn), FreeSql.DataAnnotations.Table(Name = "CategoriesParents", DisableSyncStructure = true)]
    public class CategoriesTopNameOnly : DataTableBase
    {
        [JsonProperty, Column(IsIdentity = true)]
        public Int32 CategoryParentID { get; set; }

        [JsonProperty, DisplayName("隐藏")]
        public Boolean Hide { get; set; } = false;
        [JsonProperty, Column(StringLength = 50), DisplayName("顶级分类")]
        public string CategoryParentName { get; set; }

        /// <summary>
        /// One-to-many link to CategoriesLite rows whose CategoryParentID equals this parent's ID.
        /// </summary>
        [JsonProperty(), Navigate(nameof(CategoryParentID))]
        public virtual List<CategoriesLite> Categories { get; set; }
    }
    /// <summary>
    /// Product columns shared by the import and response shapes. The unique indexes on BarCode and
    /// UserCode require both to be distinct across products.
    /// </summary>
    [Magicodes.ExporterAndImporter.Excel.ExcelExporter(Name = "商品表", TableStyle = TableStyles.Light10, AutoFitAllColumn = true)]
    [FreeSql.DataAnnotations.Index("uk_BarCode", nameof(BarCode), true)]
    [FreeSql.DataAnnotations.Index("uk_UserCode", nameof(UserCode), true)]
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn), FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsBase : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Identity column placed first by Position and hidden from Excel export.
        /// </summary>
        [DisplayName("ID")]
        [JsonProperty(), Column(IsIdentity = true, Position = 0)]
        [ExporterHeader(IsIgnore = true)]
        public Int32 ProductID { get; set; }

        private string userCode;
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty(), Column(StringLength = 128, Position = 1), DisplayName("编号")]
        public string UserCode
        {
            get => userCode;
            set => SetProperty(ref userCode, value);
        }
        private string barCode;
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty(), Column(StringLength = 128, Position = 2), DisplayName("条码")]
        public String BarCode
        {
            // A blank bar code falls back to the user code: barCode "" or "  " with UserCode
            // "A100" reads as "A100", while the backing field keeps the blank value.
            get => string.IsNullOrWhiteSpace(barCode) ? userCode : barCode;
            set => SetProperty(ref barCode, value);
        }
        private string productName;
        [Required(ErrorMessage = "商品{0}不能为空")]
        [JsonProperty(), Column(Position = 3), DisplayName("名称")]
        public string ProductName { get => productName; set => SetProperty(ref productName, value); }
        private decimal? pricePurchase;
        /// <summary>
        /// Stored as decimal(19,4): at most 15 digits before the point and four after.
        /// </summary>
        [JsonProperty(), Column(DbType = "decimal(19,4)", Position = 6), DisplayName("进价")]
        public decimal? PricePurchase { get => pricePurchase; set => SetProperty(ref pricePurchase, value); }
        private decimal unitPrice;
        [JsonProperty(), Column(DbType = "decimal(19,4)", Position = 7), DisplayName("售价")]
        public decimal UnitPrice { get => unitPrice; set => SetProperty(ref unitPrice, value); }
        /// <summary>
        /// 单价2
        /// </summary>
        [JsonProperty(), Column(DbType = "decimal(19,4)", Position = 8), DisplayName("售价2")]
        public decimal? UnitPrice2 { get; set; }
        private float tax;
        /// <summary>
        /// Validation accepts the rate as a fraction from 0 to 1, for example 0.13 for thirteen
        /// percent; 13 fails.
        /// </summary>
        [Range(typeof(float), "0", "1", ErrorMessage = "{0}范围 (0.00 - 1.00)")]
        [JsonProperty(), Column(Position = 15), DisplayName("税率")]
        public Single Tax { get => tax; set => this.SetProperty(ref tax, value); }
        private Int32 discount;
        /// <summary>
        /// Discount is a whole number from 0 to 100; 101 or -1 fails validation.
        /// </summary>
        [Range(typeof(Int32), "0", "100", ErrorMessage = "{0}范围 (0-100).")]
        [JsonProperty(), Column(Position = 16), DisplayName("折扣")]
        public Int32 Discount { get => discount; set => SetProperty(ref discount, value); }
        private double? unitsInStock;
        [JsonProperty(), Column(Position = 17), DisplayName("库存")]
        public Double? UnitsInStock
        {
            get => unitsInStock;
            set
            {
                // SetProperty returns true only when the value changed. Only then are change
                // notifications also raised for the names "Unit2" and "Unit3", so setting the same
                // value again raises neither.
                if (SetProperty(ref unitsInStock, value))
                {
                    OnPropertyChanged("Unit2");
                    OnPropertyChanged("Unit3");
                }
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(), DisplayName("状态")]
        [Column(MapType = typeof(int))]
        public 商品状态? MarketingNO { get; set; }

        /// <summary>
        /// 商品详细图片
        /// </summary>
        [JsonProperty(), Column(IsIgnore = true), DisplayName("图片")]
        [ExporterHeader(IsIgnore = true)]
        public string PhotoUrl
        {
            // Image path built from the user code: UserCode "A100" gives "Product/A100.jpg". It is
            // not stored or exported, and assignments are ignored.
            get => $"Product/{UserCode}.jpg";
            set { }
        }

        private string productName2;
        [JsonProperty(), DisplayName("名称2")]
        public string ProductName2 { get => productName2; set => SetProperty(ref productName2, value); }

        [JsonProperty(), DisplayName("排序")]
        public string OptionS2 { get; set; }

        /// <summary>
        /// Navigation joined on BarCode rather than on the ID; excluded from export.
        /// </summary>
        [Navigate(nameof(BarCode)), ExporterHeader(IsIgnore = true)]
        public virtual ProductsImport ProductsImports { get; set; }

        /// <summary>
        /// Navigation to ProductsReplace, matched by ProductID.
        /// </summary>
        [Navigate(nameof(ProductID))]
        public virtual ProductsReplace ProductsReplaces { get; set; }
    }

    /// <summary>
    /// Import shape that adds supplier, category, pack sizes, options and an edit date to the base
    /// product columns.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsBaseImport : ProductsBase
    {

        /// <summary>
        /// SupplierID and CategoryID start at 0 rather than null.
        /// </summary>
        [JsonProperty()]
        public int? SupplierID { get; set; }  = 0;
        [JsonProperty()]
        public int? CategoryID { get; set; } = 0;
        /// <summary>
        /// Pack sizes start at 1, and a stored 0 reads back as 1: setting QuantityPerUnit to 0 then
        /// reading it gives 1, while 12 reads as 12. QuantityPerUnit2nd follows the same rule.
        /// </summary>
        private int quantityPerUnit = 1;
        [JsonProperty(), Column(Position = 4), DisplayName("小包")]
        public Int32 QuantityPerUnit { get => quantityPerUnit == 0 ? 1 : quantityPerUnit; set => SetProperty(ref quantityPerUnit, value); }
        private int quantityPerUnit2nd = 1;
        [JsonProperty(), Column(Position = 5), DisplayName("大包")]
        public Int32 QuantityPerUnit2nd { get => quantityPerUnit2nd == 0 ? 1 : quantityPerUnit2nd; set => SetProperty(ref quantityPerUnit2nd, value); }

        [JsonProperty(), DisplayName("APP多规格")]
        public string OptionS1 { get; set; }

        /// <summary>
        /// Defaults to the local date at construction, formatted year-month-day, at column Position
        /// 22 under its edit-date display name.
        /// </summary>
        [JsonProperty(), Column(Position = 22), DisplayName("编辑日期")]
        public string ProductName3 { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");
    }
    /// <summary>
    /// 返回的视图
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsBaseRes1 : ProductsBase
    {
        /// <summary>
        /// Nullable CategoryID with no default; ProductsBaseRes navigates to the category through
        /// it.
        /// </summary>
        [JsonProperty()]
        public int? CategoryID { get; set; }

    }

    /// <summary>
    /// 返回的视图
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsBaseRes : ProductsBaseRes1
    {
        /// <summary>
        /// CategoryName prefers an explicitly assigned name, then the Categories navigation's
        /// CategoryName, then "", so it never returns null. It is not a column.
        /// </summary>
        private string categoryName;

        /// <summary>
        /// 分类名称
        /// </summary>
        [JsonProperty(), Column(IsIgnore = true), DisplayName("类别")]
        public string CategoryName { get => categoryName ?? Categories?.CategoryName ?? ""; set => categoryName = value; }


        /// <summary>
        /// 分类
        /// </summary>
        [Navigate(nameof(CategoryID)), ExporterHeader(IsIgnore = true)]
        public virtual CategoriesNameOnly Categories { get; set; }

    }

    /// <summary>
    /// 返回的视图
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsBaseRes2 : ProductsBaseRes
    {
        /// <summary>
        /// Adds ProductName3 to the response shape, defaulting to the local date at construction in
        /// year-month-day form at Position 22.
        /// </summary>
        [JsonProperty(), Column(Position = 22), DisplayName("编辑日期")]
        public string ProductName3 { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");
    }
}
