/*
 * Defines the row and container types that ReportService's reports use, nested inside the partial
 * ReportService class. Attributes set how each member is shown and stored: AutoGenerateColumn sets
 * BootstrapBlazor table columns (format, alignment, visibility), ExcelColumn and ExcelIgnore shape
 * MiniExcel output, ExporterHeader names Magicodes export headers, JsonProperty marks Newtonsoft
 * serialization, and FreeSql Column sets database mapping. The MOD347 rows form a chain:
 * ReportMOD347One holds amounts and an address, F1 adds one invoice number, F23 adds two more, and
 * Full extends F23 with a date, its own invoice number and a tax-included flag. Types deriving
 * from DataTableBase use setters that return early on equal values and otherwise call
 * OnPropertyChanged, while the other types are plain auto-properties with no notification.
 */
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using Magicodes.ExporterAndImporter.Core;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{

    public partial class ReportMOD347One : DataTableBase
    {
        /// <summary>
        /// Shown as "Total" with two decimals and right-aligned. Assigning the value it already
        /// holds returns early, so no change notification fires for a no-op write.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("Total")]
        [Newtonsoft.Json.JsonProperty]
        public decimal SubTotal { get => _subTotal; set { if (decimal.Equals(_subTotal, value)) return; _subTotal = value; OnPropertyChanged(nameof(SubTotal)); } }

        /// <summary>
        /// PriceBase, TaxC and AttachTax are generated as table columns but hidden by default.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [DisplayName("Base")]
        [Newtonsoft.Json.JsonProperty]
        public decimal? PriceBase { get => _priceBase; set { if (Nullable.Equals(_priceBase, value)) return; _priceBase = value; OnPropertyChanged(nameof(PriceBase)); } }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [DisplayName("IVA")]
        [Newtonsoft.Json.JsonProperty]
        public decimal? TaxC
        {
            // A null field reads as 0, so TaxC never returns null even though it is typed
            // nullable. Assigning null still stores null, and the next read gives 0.
            get => (_TaxC ?? 0);
            set
            {
                // This compares the raw field, not the getter, so assigning 0 while the field is
                // null counts as a change and raises a notification, even though TaxC read 0
                // before and after.
                if (Nullable.Equals(_TaxC, value)) return;
                _TaxC = value;
                OnPropertyChanged(nameof(TaxC));
            }
        }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [DisplayName("REQ")]
        [Newtonsoft.Json.JsonProperty]
        public decimal? AttachTax { get => _attachTax; set { if (Nullable.Equals(_attachTax, value)) return; _attachTax = value; OnPropertyChanged(nameof(AttachTax)); } }
        /// <summary>
        /// 地址
        /// </summary>
        [AutoGenerateColumn(Order = 4, TextEllipsis = true, Width = 80)]
        [DisplayName("地址")]
        [Newtonsoft.Json.JsonProperty]
        public string Address { get => _address; set { if (String.Equals(_address, value, StringComparison.Ordinal)) return; _address = value; OnPropertyChanged(nameof(Address)); } }
        /// <summary>
        /// The three tax amounts start at 0 rather than null, so a new row shows 0.00 in those
        /// columns.
        /// </summary>
        public ReportMOD347One()
        {
            _priceBase = 0;
            _TaxC = 0;
            _attachTax = 0;
        }
    }
    /// <summary>
    /// Adds a single invoice number, which gets a width-20 column in Excel output.
    /// </summary>
    public class ReportMOD347OneF1 : ReportMOD347One
    {
        /// <summary>
        /// Starts at 0 rather than null, so a new row reports invoice 0 until it is set.
        /// </summary>
        private int? facturaID = 0;

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("Factura")]
        [ExcelColumn(Width = 20)]
        public int? FacturaID { get => facturaID; set { if (Nullable.Equals(facturaID, value)) return; facturaID = value; OnPropertyChanged(nameof(FacturaID)); } }
    }
    /// <summary>
    /// Adds two more invoice numbers. Both are hidden in the generated table but still get width-20
    /// Excel columns, and both start null.
    /// </summary>
    public class ReportMOD347OneF23 : ReportMOD347One
    {
        private int? facturaID2;
        private int? facturaID3;

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("FacturaVP")]
        [AutoGenerateColumn(Visible = false)]
        [ExcelColumn(Width = 20)]
        public int? FacturaID2 { get => facturaID2; set { if (Nullable.Equals(facturaID2, value)) return; facturaID2 = value; OnPropertyChanged(nameof(FacturaID2)); } }
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("FacturaVO")]
        [AutoGenerateColumn(Visible = false)]
        [ExcelColumn(Width = 20)]
        public int? FacturaID3 { get => facturaID3; set { if (Nullable.Equals(facturaID3, value)) return; facturaID3 = value; OnPropertyChanged(nameof(FacturaID3)); } }
    }
    /// <summary>
    /// Extends F23 rather than F1, so it declares its own FacturaID with a separate field instead
    /// of inheriting F1's.
    /// </summary>
    public class ReportMOD347OneFull : ReportMOD347OneF23
    {
        private DateTime orderDate;
        /// <summary>
        /// Starts at 0, matching F1's default.
        /// </summary>
        private int? facturaID = 0;

        /// <summary>
        /// ExcelColumn Index 0 puts the date in the first column of the Excel sheet.
        /// </summary>
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
        [DisplayName("Fecha")]
        [Newtonsoft.Json.JsonProperty]
        [ExcelColumn(Index = 0)]
        public System.DateTime OrderDate { get => orderDate; set { if (DateTime.Equals(orderDate, value)) return; orderDate = value; OnPropertyChanged(nameof(OrderDate)); } }
        [DisplayName("Factura")]
        [Newtonsoft.Json.JsonProperty]
        [ExcelColumn(Width = 20)]
        public int? FacturaID { get => facturaID; set { if (Nullable.Equals(facturaID, value)) return; facturaID = value; OnPropertyChanged(nameof(FacturaID)); } }
        #region 不含税 
        /// <summary>
        /// A null field is treated as true by the getter, so true is both the initial value and the
        /// fallback.
        /// </summary>
        private bool? _TaxInclude = true;
        /// <summary>
        /// Hidden in the table, and ExcelIgnore leaves it out of Excel output.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("含税")]
        [Newtonsoft.Json.JsonProperty]
        [ExcelIgnore]
        public bool TaxInclude
        {
            get => _TaxInclude ?? true;
            set
            {
                // The check goes through the getter, so a null field counts as true. Assigning
                // true then returns early and leaves the field null, which still reads true.
                // Assigning false stores false and raises a notification.
                if (TaxInclude == value)
                    return;
                _TaxInclude = value;
                OnPropertyChanged(nameof(TaxInclude));
            }
        }
        #endregion
    }
    /// <summary>
    /// Order row holding a total, the amount received, a payment breakdown, and an outstanding
    /// amount derived from the first two.
    /// </summary>
    public class Report定制1 : DataTableBase
    {
        private int orderID;
        private DateTime orderDate;
        private string taxNumber;
        private int? facturaID2;
        private int? facturaID3;
        private decimal subTotal;
        private decimal? receivd;
        private decimal? cash;
        private decimal? vISA;
        private decimal? bank;
        private decimal? payOthers;

        /// <summary>
        /// FreeSql treats OrderID as an identity column. It is read-only when adding and when
        /// editing, and it is the default sort in descending order.
        /// </summary>
        [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, DefaultSort = true, DefaultSortOrder = SortOrder.Desc, Order = 1)]
        [DisplayName("流水号")]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        [JsonProperty]
        public int OrderID { get => orderID; set { if (orderID == value) return; orderID = value; OnPropertyChanged(nameof(OrderID)); } }

        [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
        [DisplayName("日期")]
        [JsonProperty]
        public System.DateTime OrderDate { get => orderDate; set { if (DateTime.Equals(orderDate, value)) return; orderDate = value; OnPropertyChanged(nameof(OrderDate)); } }

        [DisplayName("CIF/NIF")]
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        public string TaxNumber { get => taxNumber; set { if (String.Equals(taxNumber, value, StringComparison.Ordinal)) return; taxNumber = value; OnPropertyChanged(nameof(TaxNumber)); } }

        [DisplayName("发票2")]
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        public int? FacturaID2 { get => facturaID2; set { if (Nullable.Equals(facturaID2, value)) return; facturaID2 = value; OnPropertyChanged(nameof(FacturaID2)); } }
        [DisplayName("发票3")]
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        public int? FacturaID3 { get => facturaID3; set { if (Nullable.Equals(facturaID3, value)) return; facturaID3 = value; OnPropertyChanged(nameof(FacturaID3)); } }

        /// <summary>
        /// Computed on read and has no setter. FreeSql's IsIgnore keeps it out of the database
        /// mapping. Its change notifications come from the SubTotal and Receivd setters.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [DisplayName("欠款")]
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        public decimal NeedPay
        {
            get
            {
                // A null Receivd counts as 0, so the full total is owed. For
                // example, SubTotal 120.50 with Receivd 100 gives 20.50, while SubTotal 120.50
                // with Receivd null gives 120.50.
                decimal? needPay = this.SubTotal - (this.Receivd ?? 0);
                return needPay ?? 0;
            }
        }

        /// <summary>
        /// 合计
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("合计")]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal SubTotal
        {
            get => subTotal;
            set
            {
                // NeedPay is notified together with SubTotal, so bound views refresh the
                // outstanding amount when the total changes. Without this, they would keep showing
                // the value computed from the old total.
                if (decimal.Equals(subTotal, value)) return; subTotal = value; OnPropertyChanged(nameof(NeedPay)); OnPropertyChanged(nameof(SubTotal));
            }
        }

        /// <summary>
        /// 已收金额
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [DisplayName("已收金额")]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? Receivd { get => receivd; set { if (Nullable.Equals(receivd, value)) return; receivd = value; OnPropertyChanged(nameof(NeedPay)); OnPropertyChanged(nameof(Receivd)); } }

        /// <summary>
        /// Cash, VISA, Bank and PayOthers are stored as decimal(19,4), shown with two decimals and
        /// hidden by default. Each setter notifies only its own property. None of them feeds
        /// NeedPay, which uses Receivd alone.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [DisplayName("现金")]
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? Cash { get => cash; set { if (Nullable.Equals(cash, value)) return; cash = value; OnPropertyChanged(nameof(Cash)); } }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [DisplayName("VISA")]
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? VISA { get => vISA; set { if (Nullable.Equals(vISA, value)) return; vISA = value; OnPropertyChanged(nameof(VISA)); } }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [DisplayName("银行转账")]
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? Bank { get => bank; set { if (Nullable.Equals(bank, value)) return; bank = value; OnPropertyChanged(nameof(Bank)); } }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [DisplayName("其他")]
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? PayOthers { get => payOthers; set { if (Nullable.Equals(payOthers, value)) return; payOthers = value; OnPropertyChanged(nameof(PayOthers)); } }

    }


    /// <summary>
    /// The class-level attribute makes the generated table searchable, filterable and sortable.
    /// Members are plain auto-properties, and each ExporterHeader repeats its DisplayName, so
    /// exported headers match the on-screen ones.
    /// </summary>
    [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
    public class Report分离式日报表
    {
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
        [DisplayName("日期")]
        [ExporterHeader(DisplayName = "日期")]
        public System.DateTime OrderDate { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("客户号")]
        [ExporterHeader(DisplayName = "客户号")]
        [Newtonsoft.Json.JsonProperty]
        public int CustomerID { get; set; }
        [DisplayName("客户")]
        [ExporterHeader(DisplayName = "客户")]
        public string CompanyName { get; set; }

        [DisplayName("流水号")]
        [ExporterHeader(DisplayName = "流水号")]
        public int OrderID { get; set; }
        [DisplayName("发票")]
        [ExporterHeader(DisplayName = "发票")]
        public int? FacturaID { get; set; }
        [DisplayName("发票2")]
        [ExporterHeader(DisplayName = "发票2")]
        public int? FacturaID2 { get; set; }
        [DisplayName("发票3")]
        [ExporterHeader(DisplayName = "发票3")]
        public int? FacturaID3 { get; set; }

        [DisplayName("付款方式")]
        [ExporterHeader(DisplayName = "付款方式")]
        public string PayMode { get; set; }
        [DisplayName("销售员")]
        [ExporterHeader(DisplayName = "销售员")]
        public string UserID { get; set; }

        /// <summary>
        /// PriceBase, TaxC and AttachTax are nullable, unlike SubTotal and TotalNeedPay, which
        /// always hold a number and default to 0.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("不含税")]
        [ExporterHeader(DisplayName = "不含税")]
        public decimal? PriceBase { get; set; }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("税")]
        [ExporterHeader(DisplayName = "税")]
        public decimal? TaxC { get; set; }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("附加税")]
        [ExporterHeader(DisplayName = "附加税")]
        public decimal? AttachTax { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("合计")]
        [ExporterHeader(DisplayName = "合计")]
        public decimal SubTotal { get; set; }
        /// <summary>
        /// Set directly. Nothing in this type derives it from SubTotal.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("未付款")]
        [ExporterHeader(DisplayName = "未付款")]
        public decimal TotalNeedPay { get; set; }
    }
    #region OrderTax
    /// <summary>
    /// Groups detail rows, total rows of the same OrderTaxDetails type, and the tax groups they
    /// relate to.
    /// </summary>
    public class ReportOrderTax
    {
        public List<OrderTaxDetails> orderList { get; set; }
        public List<OrderTaxDetails> orderListTotalList { get; set; }
        public List<DORVOLIO.Models.Entity.TaxGroup> taxlist { get; set; }
    }
    #endregion
    /// <summary>
    /// Carries no attributes, so any generated columns take the property names. All amounts are
    /// non-nullable and default to 0.
    /// </summary>
    public class Report分离式月报表
    {
        public System.DateTime OrderDate { get; set; }
        /// <summary>
        /// 合计
        /// </summary>
        public decimal SubTotal { get; set; }
        public decimal Receivd { get; set; }
        public decimal Cash { get; set; }
        public decimal VISA { get; set; }
        public decimal PayOthers { get; set; }
        public decimal Bank { get; set; }
        public decimal PriceBase { get; set; }
        public decimal TaxC { get; set; }
        public decimal AttachTax { get; set; }
    }

    /// <summary>
    /// CustomerID is nullable while the amounts are not, so a row can carry amounts without a
    /// customer number.
    /// </summary>
    public class Report客户流水
    {

        public System.DateTime OrderDate { set; get; }

        public string CompanyName { set; get; }
        public string Phone { set; get; }
        public int? CustomerID { set; get; }
        public decimal SubTotal { get; set; }

        public decimal NeedPay { get; set; }
        public decimal TotalNeedPay { get; set; }
    }
    /// <summary>
    /// Pairs the ranking rows with a separate list of quantity totals.
    /// </summary>
    public class ReportTopSale
    {
        public List<ProductsStock销售排行榜> TopSaleList { get; set; }
        public List<TopSaleTotal> TopSaleTotalList { get; set; }
    }
    public class TopSaleTotal
    {
        /// <summary>
        /// Although Quantity is decimal, N0 displays it with no decimal places, and it is
        /// right-aligned.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
        [DisplayName("数量")]
        [Newtonsoft.Json.JsonProperty]
        [ExporterHeader(DisplayName = "数量")]
        public decimal Quantity { get; set; }

    }

    /// <summary>
    /// Variant of ReportTopSale whose ranking rows include amounts and whose totals add a money
    /// sum.
    /// </summary>
    public class ReportTopSaleII
    {
        public List<ProductsStock销售排行榜带金额> TopSaleList { get; set; }
        public List<TopSaleTotalII> TopSaleTotalList { get; set; }
    }
    public class TopSaleTotalII
    {
        [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
        [DisplayName("数量")]
        [Newtonsoft.Json.JsonProperty]
        [ExporterHeader(DisplayName = "数量")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// The money total is formatted with two decimals but hidden by default, so only the
        /// quantity shows unless the column is revealed.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [DisplayName("合计")]
        public decimal Total { get; set; }
    }

    /// <summary>
    /// The commission detail list and the totals list share one row type, so totals rows carry the
    /// same columns as detail rows.
    /// </summary>
    public class Report高级销售员提成复合
    {
        public List<Report高级销售员提成_销售员报表> 提成List { get; set; }
        public List<Report高级销售员提成_销售员报表> 提成TotalList { get; set; }
    }

    public partial class Report高级销售员提成_销售员报表
    {
        [DisplayName("日期")]
        [ExporterHeader(DisplayName = "日期")]
        public System.DateTime OrderDate { get; set; }
        /// <summary>
        /// OrderID and AlbaranID are nullable, so a row may lack either number.
        /// </summary>
        [DisplayName("流水号")]
        [ExporterHeader(DisplayName = "流水号")]
        public int? OrderID { get; set; }
        [DisplayName("订单")]
        [ExporterHeader(DisplayName = "订单")]
        public int? AlbaranID { get; set; }
    }
}
