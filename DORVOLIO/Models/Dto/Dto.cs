/*
 * Row and transfer classes that FreeSql maps onto existing tables without syncing their structure,
 * that BootstrapBlazor uses to build table columns and forms, and that Json.NET serializes. The
 * classes derived from DataTableBase keep values in private backing fields and call the inherited
 * OnPropertyChanged with a name from their nested ci class. The order-detail classes fill display
 * values from whatever was set directly, otherwise from a FreeSql navigation property, otherwise
 * from a default. OrderDetailsExportDto also carries MiniExcel column widths for spreadsheet
 * export.
 */
#pragma warning disable IDE0130 // 命名空间与文件夹结构不匹配

using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// 日期,合计, 区间1单据,区间1合计,区间2单据,区间2合计,区间3单据,区间3合计,区间4单据,区间4合计,区间5单据,区间5合计
/// </summary>

[Table(DisableSyncStructure = true)]
public class MiniReports2 : DataTableBase
{
    /// <summary>
    /// Holds the names passed to OnPropertyChanged as plain string literals rather than nameof, so
    /// renaming a property also means editing the matching constant here, or listeners will receive
    /// a name that no longer exists.
    /// </summary>
    public class ci
    {
        public const string 区间1单据 = "区间1单据";
        public const string 区间1合计 = "区间1合计";
        public const string 区间2单据 = "区间2单据";
        public const string 区间2合计 = "区间2合计";
        public const string 区间3单据 = "区间3单据";
        public const string 区间3合计 = "区间3合计";
        public const string 区间4单据 = "区间4单据";
        public const string 区间4合计 = "区间4合计";
        public const string 区间5单据 = "区间5单据";
        public const string 区间5合计 = "区间5合计";
        public const string 合计 = "合计";
        public const string 日期 = "日期";
    }
    /// <summary>
    /// Backing fields for the properties below, paired in order: date, total, then a document count
    /// and an amount for each of the five bands.
    /// </summary>
    string _日期 = null!; decimal fyz; int fza; decimal fzb; int fzc; decimal fzd; int fze; decimal fzf; int fzg; decimal fzh; int fzi; decimal fzj;
    /// <summary>
    /// Each setter returns early on an equal value, so change notices fire only on a real change;
    /// the same pattern runs through the band properties.
    /// </summary>
    [JsonProperty] public string 日期 { get => _日期; set { if (string.Equals(_日期, value)) return; _日期 = value; OnPropertyChanged(ci.日期); } }


    /// <summary>
    /// The decimal(19,4) column type applies only to the FreeSql mapping and is repeated on each
    /// band amount below, while the band counts stay plain int.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal 合计 { get => fyz; set { if (decimal.Equals(fyz, value)) return; fyz = value; OnPropertyChanged(ci.合计); } }
    [JsonProperty] public int 区间1单据 { get => fza; set { if (fza == value) return; fza = value; OnPropertyChanged(ci.区间1单据); } }

    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal 区间1合计 { get => fzb; set { if (decimal.Equals(fzb, value)) return; fzb = value; OnPropertyChanged(ci.区间1合计); } }
    [JsonProperty] public int 区间2单据 { get => fzc; set { if (fzc == value) return; fzc = value; OnPropertyChanged(ci.区间2单据); } }

    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal 区间2合计 { get => fzd; set { if (decimal.Equals(fzd, value)) return; fzd = value; OnPropertyChanged(ci.区间2合计); } }
    [JsonProperty] public int 区间3单据 { get => fze; set { if (fze == value) return; fze = value; OnPropertyChanged(ci.区间3单据); } }

    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal 区间3合计 { get => fzf; set { if (decimal.Equals(fzf, value)) return; fzf = value; OnPropertyChanged(ci.区间3合计); } }
    [JsonProperty] public int 区间4单据 { get => fzg; set { if (fzg == value) return; fzg = value; OnPropertyChanged(ci.区间4单据); } }

    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal 区间4合计 { get => fzh; set { if (decimal.Equals(fzh, value)) return; fzh = value; OnPropertyChanged(ci.区间4合计); } }
    [JsonProperty] public int 区间5单据 { get => fzi; set { if (fzi == value) return; fzi = value; OnPropertyChanged(ci.区间5单据); } }

    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal 区间5合计 { get => fzj; set { if (decimal.Equals(fzj, value)) return; fzj = value; OnPropertyChanged(ci.区间5合计); } }
}


/// <summary>
/// Per-product quantity summary row; the table structure is never synced from this class.
/// </summary>
[Table(DisableSyncStructure = true)]
public class MiniReports3 : DataTableBase
{
    /// <summary>
    /// Same role as MiniReports2.ci: one constant per property, spelled like the property, used as
    /// the OnPropertyChanged argument.
    /// </summary>
    public class ci
    {
        public const string BarCode = "BarCode";
        public const string ProductName = "ProductName";
        public const string Quantity = "Quantity";
        public const string UserCode = "UserCode";
    }
    /// <summary>
    /// Starts as null despite the null-forgiving initializer, so the getter returns null until a
    /// value is assigned; UserCode and BarCode below behave the same way.
    /// </summary>
    string _productName = null!;
    [JsonProperty]
    [DisplayName("商品")] public string ProductName { get => _productName; set { if (string.Equals(_productName, value)) return; _productName = value; OnPropertyChanged(ci.ProductName); } }

    string _userCode = null!;
    [JsonProperty]
    [DisplayName("编号")] public string UserCode { get => _userCode; set { if (string.Equals(_userCode, value)) return; _userCode = value; OnPropertyChanged(ci.UserCode); } }

    string _barCode = null!;
    [JsonProperty]
    [DisplayName("条码")] public string BarCode { get => _barCode; set { if (string.Equals(_barCode, value)) return; _barCode = value; OnPropertyChanged(ci.BarCode); } }

    /// <summary>
    /// Setters on this class compare before assigning, so writing the same quantity twice raises
    /// one notice, not two.
    /// </summary>
    int _quantity;
    [JsonProperty]
    [DisplayName("数量")] public int Quantity { get => _quantity; set { if (_quantity == value) return; _quantity = value; OnPropertyChanged(ci.Quantity); } }
}


/// <summary>
/// 用来返回MiniUsers表的部分数据:　建立临时对象以映射　使用FreeSql来exec返回的类型 只用MiniUsers多列多行查询
/// </summary>
[Table(Name = "MiniUsers", DisableSyncStructure = true)]
public class MiniUsersNameOnly : DataTableBase
{
    public class ci
    {
        public const string ID = "ID";
        public const string username = "username";
    }
    int _ID;
    /// <summary>
    /// The new modifier hides an inherited member named ID; this one maps to an identity column, so
    /// the grid makes it read-only when adding and editing and sorts it descending by default.
    /// </summary>
    [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Order = 1, DefaultSort = true, DefaultSortOrder = SortOrder.Desc)]
    [JsonProperty]
    [Column(IsIdentity = true)]
    public new int ID
    {
        set
        {
            // Skips the change notice when the value is unchanged.
            if (_ID == value) return;
            _ID = value;
            // Passes ci.ID rather than a literal, so the notice name stays tied to the constant
            // table above.
            OnPropertyChanged(ci.ID);
        }
        get => _ID;
    }
    string _username = null!;
    /// <summary>
    /// The validators require 1 to 50 characters; the {0} placeholder in each error message is
    /// filled with the display name 登录名.
    /// </summary>
    [AutoGenerateColumn(Order = 2, DefaultSort = true, DefaultSortOrder = SortOrder.Desc)]
    [Required(ErrorMessage = "{0}不能为空")]
    [StringLength(50, MinimumLength = 1, ErrorMessage = "{0},最小1位,最大不能超过50位")]
    [JsonProperty]
    [DisplayName("登录名")] public string username { get => _username; set { if (string.Equals(_username, value)) return; _username = value; OnPropertyChanged(ci.username); } }
}

/// <summary>
/// 用来返回MiniUsers表的部分数据以及附表联合传输:　建立临时对象以映射　使用FreeSql来exec返回的类型 只用MiniUsers多列多行查询
/// </summary>
[Table(Name = "MiniUsers", DisableSyncStructure = true)]
public class MiniUsersNameOnlyLinkWithOpenId : DataTableBase
{
    public class ci
    {
        public const string MiniUsersAtt = "MiniUsersAtt";
        public const string openId = "openId";
        public const string Type = "Type";
        public const string TypeText = "TypeText";
        public const string username = "username";
    }
    /// <summary>
    /// openId is the mapped primary key (up to 100 characters) and the key that MiniUsersAtt
    /// navigates by; Order -3 places it first among the generated columns, but Visible = false
    /// hides it.
    /// </summary>
    string _openId = null!;
    [JsonProperty]
    [AutoGenerateColumn(Order = -3, TextEllipsis = true, Visible = false)]
    [DisplayName("外联ID")]
    [Column(IsPrimary = true, StringLength = 100)] public string openId { get => _openId; set { if (string.Equals(_openId, value)) return; _openId = value; OnPropertyChanged(ci.openId); } }
    string _username = null!;
    [JsonProperty]
    [Required(ErrorMessage = "{0}不能为空")]
    [StringLength(50, MinimumLength = 1, ErrorMessage = "{0},最小1位,最大不能超过50位")]
    [AutoGenerateColumn(Order = 2, DefaultSort = true, DefaultSortOrder = SortOrder.Desc)]
    [DisplayName("登录名")] public string username { get => _username; set { if (string.Equals(_username, value)) return; _username = value; OnPropertyChanged(ci.username); } }
    /// <summary>
    /// Type and TypeText are both derived from this object, so its setter raises their notices as
    /// well as its own whenever the attached record is replaced.
    /// </summary>
    MiniUsersAtt _miniUsersAtt = null!;
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(openId))] public virtual MiniUsersAtt MiniUsersAtt { get => _miniUsersAtt; set { if (object.Equals(_miniUsersAtt, value)) return; _miniUsersAtt = value; OnPropertyChanged(ci.Type); OnPropertyChanged(ci.TypeText); OnPropertyChanged(ci.MiniUsersAtt); } }
    /// <summary>
    /// Not stored in MiniUsers (IsIgnore); the getter reads the attached record and returns 零售普通散户
    /// when there is none. The setter first returns when the value equals the current one, so
    /// assigning 零售普通散户 with no attachment creates nothing. Otherwise it creates the attachment
    /// with the current openId, so openId should be set before Type. Assigning through the
    /// MiniUsersAtt property raises the Type and TypeText notices once, and this setter raises them
    /// again after storing the value.
    /// </summary>
    [JsonProperty]
    [AutoGenerateColumn(Order = -1)]
    [DisplayName("类型")]
    [Column(IsIgnore = true)]
    public Enum客户类型 Type { get => MiniUsersAtt?.Type ?? Enum客户类型.零售普通散户; set { if (Type == value) return; MiniUsersAtt = MiniUsersAtt ?? new MiniUsersAtt { openId = openId }; MiniUsersAtt.Type = value; OnPropertyChanged(ci.TypeText); OnPropertyChanged(ci.Type); } }
    /// <summary>
    /// Read-only text form of Type via GetDescription; it has no backing field, so it follows every
    /// change to Type or to the attached record.
    /// </summary>
    [JsonProperty]
    [DisplayName("类型")]
    [Column(IsIgnore = true)]
    public string TypeText { get => Type.GetDescription(); }
}


/// <summary>
/// Not derived from DataTableBase, so nothing here raises change notices; the grid sees new values
/// only when it reloads.
/// </summary>
[JsonObject]
[Table(Name = "Order Details", DisableSyncStructure = true)]

public class OrderDetailsDto001
{

    /// <summary>
    /// Precedence is an explicitly set value, then the joined order's OrderDate, then null;
    /// IsIgnore keeps FreeSql from reading it as an Order Details column.
    /// </summary>
    private DateTime? orderDate;
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("日期")]
    public DateTime? OrderDate { get => orderDate ?? OrdersLites?.OrderDate; set => orderDate = value; }

    [JsonProperty]
    public int? OrderID { get; set; }


    /// <summary>
    /// Same precedence as OrderDate: a set value wins, otherwise the invoice number comes from the
    /// joined OrdersLites, otherwise null.
    /// </summary>
    private int? f1;
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("发票")]
    public int? FacturaID { get => f1 ?? OrdersLites?.FacturaID; set => f1 = value; }

    /// <summary>
    /// Falls back to OrdersLites.FacturaID2 like FacturaID does, but the generated grid hides this
    /// column.
    /// </summary>
    private int? f2;
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("发票2")]
    [AutoGenerateColumn(Visible = false)]
    public int? FacturaID2 { get => f2 ?? OrdersLites?.FacturaID2; set => f2 = value; }

    /// <summary>
    /// Same fallback to OrdersLites.FacturaID3, also hidden in the grid.
    /// </summary>
    private int? f3;
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("发票3")]
    [AutoGenerateColumn(Visible = false)]
    public int? FacturaID3 { get => f3 ?? OrdersLites?.FacturaID3; set => f3 = value; }

    [JsonProperty]
    [AutoGenerateColumn(Ignore = true)]
    public int ProductID { get; set; }


    /// <summary>
    /// Resolves the set name, then the order's customer name through OrdersLites.Customers, then
    /// the literal "**"; because the field starts as null, the chain is used until a name is set,
    /// and setting null brings it back.
    /// </summary>
    private string companyName = null!;
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("客户")] public string CompanyName { get => companyName ?? OrdersLites?.Customers?.CompanyName ?? "**"; set => companyName = value; }

    /// <summary>
    /// FreeSql navigation that loads the order row by OrderID; the date, invoice and customer
    /// fallbacks above all read through it.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(OrderID))]
    public virtual OrdersLite OrdersLites { get; set; }
    /// <summary>
    /// The order's customer, joined by the queries (LeftJoin on OrdersLites.CustomerID).
    /// </summary>
    public virtual CustomersNameOnly CustomersNameOnly { get; set; }

    /// <summary>
    /// A new row starts at 0.21 and keeps it unless a query or caller overwrites it.
    /// </summary>
    [JsonProperty]
    public float Tax { get; set; } = 0.21f;//增值税

    [JsonProperty]
    [Column(StringLength = 128)]
    public string UserCode { get; set; } = null!;
    /// <summary>
    /// In FreeSql a StringLength of -1 asks for an unbounded text column instead of a sized one.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -1)]
    public string BarCode { get; set; } = null!;
    [JsonProperty]
    public string ProductName { get; set; } = null!;
    [JsonProperty]
    public double Discount { get; set; }
    /// <summary>
    /// Stored with three decimal places but displayed with N0, so the grid shows no fractional part
    /// of a quantity.
    /// </summary>
    [AutoGenerateColumn(Align = Alignment.Center, FormatString = "N0")]

    [JsonProperty]
    [Column(DbType = "numeric(18,3)")]
    [DisplayName("数量")]
    public decimal Quantity { get; set; }
    [JsonProperty]
    public decimal UnitPrice { get; set; }
    /// <summary>
    /// The getter computes from quantity, price and percent discount: Quantity 3, UnitPrice 10,
    /// Discount 20 gives 3 × 10 × (100 − 20) / 100 = 24. The double Discount is converted to
    /// decimal before the arithmetic.
    /// </summary>
    private decimal _Total;
    [AutoGenerateColumn(Align = Alignment.Right, FormatString = "N2", Visible = false)]
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("合计")] public decimal Total { get => Quantity * UnitPrice * (100 - Convert.ToDecimal(Discount)) / 100; set => _Total = value; }

    [JsonProperty]
    public decimal UnitPricePuchase { get; set; }

    /// <summary>
    /// Navigation that loads product pricing by ProductID for the two average-price properties
    /// below.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(ProductID))]
    public virtual ProductsDto3Price Productss { get; set; }

    /// <summary>
    /// Resolves the set value, then Productss.PricePurchase, then 0, so the getter never returns
    /// null despite the nullable type; with no product loaded and nothing set it reads 0.
    /// </summary>
    private decimal? pricePurchaseAVG;
    [AutoGenerateColumn(Align = Alignment.Right, FormatString = "N2", Visible = false)]
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("平均进价")] public decimal? PricePurchaseAVG { get => pricePurchaseAVG ?? Productss?.PricePurchase ?? 0; set => pricePurchaseAVG = value; }

    /// <summary>
    /// Same three-step fallback as PricePurchaseAVG, taking Productss.UnitPriceAVG instead.
    /// </summary>
    private decimal? unitPriceAVG;
    [AutoGenerateColumn(Align = Alignment.Right, FormatString = "N2", Visible = false)]
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("平均售价")] public decimal? UnitPriceAVG { get => unitPriceAVG ?? Productss?.UnitPriceAVG ?? 0; set => unitPriceAVG = value; }
}
/// <summary>
/// 导出数据时使用
/// </summary>
[JsonObject]
[Table(Name = "Order Details", DisableSyncStructure = true)]
public class OrderDetailsExportDto
{

    /// <summary>
    /// ExcelColumn Width sets the MiniExcel column width for each exported field; Lote below has
    /// none and keeps the default width.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 128)]
    [DisplayName("Referencia")]
    [ExcelColumn(Width = 15)]
    public string UserCode { get; set; } = null!;

    [JsonProperty]
    [Column(StringLength = -1)]
    [DisplayName("Código")]
    [ExcelColumn(Width = 15)]
    public string BarCode { get; set; } = null!;

    [DisplayName("Articulo")]
    [JsonProperty]
    [ExcelColumn(Width = 30)]
    public string ProductName { get; set; } = null!;

    [DisplayName("Nombre2")]
    [JsonProperty]
    [ExcelColumn(Width = 20)]
    public string ProductName2 { get; set; } = null!;

    [JsonProperty]
    [Column(StringLength = 300)]
    [DisplayName("Lote")]
    public string Lote { get; set; } = null!;

    /// <summary>
    /// Stored as numeric(18,3); it is the divisor in PriceIncTax.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "numeric(18,3)")]
    [DisplayName("Cantidad")]
    [ExcelColumn(Width = 15)]
    public decimal QuantityTotal { get; set; }


    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    [DisplayName("Precio")]
    [ExcelColumn(Width = 12)]
    public decimal UnitPrice { get; set; }

    [JsonProperty]
    [DisplayName("Dto%")]
    [ExcelColumn(Width = 10)]
    public double Discount { get; set; }

    /// <summary>
    /// Read-only: Subtotal divided by QuantityTotal, rounded to two places, and 0 when the quantity
    /// is zero so the division never throws. Example: Subtotal 25 and QuantityTotal 3 give 8.333…
    /// rounded to 8.33. Math.Round without a mode rounds midpoints to even.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    [DisplayName("Precio Final")]
    [ExcelColumn(Width = 15)]
    public decimal PriceIncTax => QuantityTotal == 0 ? 0 : Math.Round(Subtotal / QuantityTotal, 2);



    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    [DisplayName("Subtotal")]
    [ExcelColumn(Width = 15)]
    public decimal Subtotal { get; set; }

    /// <summary>
    /// A new row defaults to 0.21, matching OrderDetailsDto001.Tax.
    /// </summary>
    [JsonProperty]
    [DisplayName("IVA")]
    [ExcelColumn(Width = 10)]
    public float Tax { get; set; } = 0.21f;//增值税

}


/// <summary>
/// OptIn means Json.NET serializes only members marked with JsonProperty, so a new property here
/// needs that attribute to appear in the output.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "Order Details", DisableSyncStructure = true)]

public class OrderDetailsRowID : OrderDetailsLite
{
    /// <summary>
    /// Names for the two properties this class adds; they are passed to OnPropertyChanged.
    /// </summary>
    public class ci
    {
        public const string QuantityText = "QuantityText";
        public const string RowID = "RowID";
    }
    /// <summary>
    /// Not a stored column (IsIgnore); Order 1 shows it in the grid, but it is hidden from the add
    /// and edit forms, so the value comes from code.
    /// </summary>
    private int _RowID;
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("行号")]
    [AutoGenerateColumn(Order = 1, IsVisibleWhenAdd = false, IsVisibleWhenEdit = false)]
    public int RowID { get => _RowID; set { if (_RowID == value) return; _RowID = value; OnPropertyChanged(ci.RowID); } }
    /// <summary>
    /// Also not stored and hidden from the forms; Order -1 places this packaging text ahead of the
    /// normally ordered columns.
    /// </summary>
    private string quantityText = null!;
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("包装")]
    [AutoGenerateColumn(Order = -1, IsVisibleWhenAdd = false, IsVisibleWhenEdit = false)]
    public string QuantityText { get => quantityText; set { if (string.Equals(quantityText, value)) return; quantityText = value; OnPropertyChanged(ci.QuantityText); } }
}
