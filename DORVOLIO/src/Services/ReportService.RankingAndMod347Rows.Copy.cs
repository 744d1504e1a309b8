/*
 * Declares the row and container types that report pages bind to, display and export; it holds
 * data shapes only, with no queries or calculations beyond one derived amount. Property attributes
 * drive several consumers: BootstrapBlazor's AutoGenerateColumn sets table format, order and
 * default visibility, while Magicodes ExporterHeader and MiniExcel ExcelColumn/ExcelIgnore shape
 * spreadsheet output, and DisplayName supplies captions. The container types pair a list of detail
 * rows with a separate totals list, so a page can show a table and its summary row from one
 * object. The MOD 347 rows and Report定制1 derive from DataTableBase and call OnPropertyChanged from
 * each setter, returning early without notifying when the new value equals the old one.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using MiniWord;
using System;
using Microsoft.Extensions.Configuration;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using BootstrapBlazor.Components;
using Magicodes.ExporterAndImporter.Html;
using Magicodes.ExporterAndImporter.Excel;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System.IO.Compression;
using Magicodes.ExporterAndImporter.Core;
using System.Data;
using Magicodes.IE.Excel;
using FreeSql.DataAnnotations;
using FreeSql.Internal;
using Magicodes.IE.Core;

using System.Data.Common;

using FreeSql.Internal.Model;
using OfficeOpenXml.ConditionalFormatting;
using OfficeOpenXml;
using static FreeSql.Internal.GlobalFilter;

using static DORVOLIO.Services.SignalRService;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// AutoGenerateClass makes searching, filtering and sorting the class-wide default for the
        /// generated table columns of this daily row.
        /// </summary>
        [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
        public class Report分离式日报表
        {
            /// <summary>
            /// The yyyy-MM-dd format shows only the date part in the table, so any time of day held
            /// in OrderDate is not displayed there.
            /// </summary>
            [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
            [ExporterHeader(DisplayName = "日期")]
            [DisplayName("日期")]
            public DateTime OrderDate { get; set; }

            /// <summary>
            /// 客户号
            /// </summary>
            [AutoGenerateColumn(Visible = false)]
            [DisplayName("客户号")]
            [ExporterHeader(DisplayName = "客户号")]
            [JsonProperty]
            public int CustomerID { get; set; }
            /// <summary>
            /// CompanyName is the visible customer column; CustomerID above is hidden in the table
            /// by Visible = false but keeps its ExporterHeader caption and JsonProperty.
            /// </summary>
            [ExporterHeader(DisplayName = "客户")]
            [DisplayName("客户")]
            public string CompanyName { get; set; }

            /// <summary>
            /// 发票
            /// </summary>
            [ExporterHeader(DisplayName = "流水号")]
            [DisplayName("流水号")]
            public int OrderID { get; set; }
            /// <summary>
            /// 发票
            /// </summary>
            [ExporterHeader(DisplayName = "发票")]
            [DisplayName("发票")]
            public int? FacturaID { get; set; }
            /// <summary>
            /// FacturaID, FacturaID2 and FacturaID3 are independent nullable slots, so a row can
            /// carry any combination of the three invoice numbers or none.
            /// </summary>
            [ExporterHeader(DisplayName = "发票2")]
            [DisplayName("发票2")]
            public int? FacturaID2 { get; set; }
            [ExporterHeader(DisplayName = "发票3")]
            [DisplayName("发票3")]
            public int? FacturaID3 { get; set; }
            /// <summary>
            /// 付款方式
            /// </summary>
            [ExporterHeader(DisplayName = "付款方式")]
            [DisplayName("付款方式")]
            public string PayMode { get; set; }
            /// <summary>
            /// 销售员
            /// </summary>
            [ExporterHeader(DisplayName = "销售员")]
            [DisplayName("销售员")]
            public string UserID { get; set; }
            /// <summary>
            /// 不含税
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "不含税")]
            [DisplayName("不含税")]
            public decimal? PriceBase { get; set; }
            /// <summary>
            /// 税
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "税")]
            [DisplayName("税")]
            public decimal? TaxC { get; set; }
            /// <summary>
            /// 附加税
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "附加税")]
            [DisplayName("附加税")]
            public decimal? AttachTax { get; set; }
            /// <summary>
            /// 小计
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "合计")]
            [DisplayName("合计")]
            public decimal SubTotal { get; set; }

            /// <summary>
            /// 欠款
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "未付款")]
            [DisplayName("未付款")]
            public decimal TotalNeedPay { get; set; }
        }

        /// <summary>
        /// Monthly summary row with no display or export attributes; every amount is a non-nullable
        /// decimal, so an amount that is never set reads 0 rather than null.
        /// </summary>
        public class Report分离式月报表
        {

            public DateTime OrderDate { get; set; }
            /// <summary>
            /// 小计
            /// </summary>
            public decimal SubTotal { get; set; }

            /// <summary>
            /// Receivd sits beside Cash, VISA, PayOthers and Bank, and nothing in this type keeps
            /// it equal to their sum.
            /// </summary>
            public decimal Receivd { get; set; }

            public decimal Cash { get; set; }
            public decimal VISA { get; set; }
            public decimal PayOthers { get; set; }
            public decimal Bank { get; set; }
            /// <summary>
            /// 不含税
            /// </summary>
            public decimal PriceBase { get; set; }
            /// <summary>
            /// IVA
            /// </summary>

            public decimal TaxC { get; set; }
            /// <summary>
            /// Unlike the daily row, where PriceBase, TaxC and AttachTax are nullable, all three
            /// are plain decimals here and default to 0.
            /// </summary>
            public decimal AttachTax { get; set; }
        }


        #region 客户流水表

        /// <summary>
        /// Plain row without attributes; CustomerID is nullable while the amounts are not, so a row
        /// without a customer id can still carry amounts.
        /// </summary>
        public class Report客户流水
        {

            public DateTime OrderDate { get; set; }
            public string CompanyName { get; set; }

            public string Phone { get; set; }
            public int? CustomerID { get; set; }


            /// <summary>
            /// SubTotal, NeedPay and TotalNeedPay are independent stored values here; unlike
            /// Report定制1, NeedPay is not computed from SubTotal.
            /// </summary>
            public decimal SubTotal { get; set; }

            public decimal NeedPay { get; set; }

            public decimal TotalNeedPay {  get; set; }
        }
        #endregion


        #region 销售TOP100


        /// <summary>
        /// Pairs the ranking rows with a separate totals list whose element type carries only
        /// Quantity, so the totals row can show a quantity and nothing else.
        /// </summary>
        public class ReportTopSale
        {
            public List<ProductsStock销售排行榜> TopSaleList { get; set; }


            public List<TopSaleTotal> TopSaleTotalList { get; set; }
        }

        /// <summary>
        /// Quantity uses N0, so the table shows whole units with group separators, e.g. 1234.6
        /// displays as 1,235 in an English culture.
        /// </summary>
        public class TopSaleTotal
        {
            /// <summary>
            /// 小计
            /// </summary>
            [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "数量")]
            [DisplayName("数量")]
            [JsonProperty]
            public decimal Quantity { get; set; }
        }

        /// <summary>
        /// Same shape as ReportTopSale, but its rows are the amount-bearing ranking type and its
        /// totals type adds Total.
        /// </summary>
        public class ReportTopSaleII
        {
            public List<ProductsStock销售排行榜带金额> TopSaleList { get; set; }


            public List<TopSaleTotalII> TopSaleTotalList { get; set; }
        }

        /// <summary>
        /// Total is formatted N2 but hidden by default in the generated table and, unlike Quantity,
        /// has no ExporterHeader or JsonProperty.
        /// </summary>
        public class TopSaleTotalII
        {
            /// <summary>
            /// 小计
            /// </summary>
            [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "数量")]
            [DisplayName("数量")]
            [JsonProperty]
            public decimal Quantity { get; set; }
            /// <summary>
            /// 小计
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("合计")]
            public decimal Total { get; set; }
        }

        #endregion 销售TOP100

        #region 459订单报表
        /// <summary>
        /// Groups the tax order report: detail rows, a totals list, and per-rate groups held as
        /// TaxGroup.
        /// </summary>
        public class ReportOrderTax
        {
            public List<OrderTaxDetails> orderList { get; set; }


            /// <summary>
            /// The totals list reuses OrderTaxDetails, so a totals row has exactly the same columns
            /// as a detail row.
            /// </summary>
            public List<OrderTaxDetails> orderListTotalList { get; set; }
            public List<TaxGroup> taxlist { get; set; }
        }


        #endregion 459订单报表


        #region 高级销售员提成
        /// <summary>
        /// The detail list and the totals list share Report高级销售员提成_销售员报表, so the totals row renders
        /// with the same columns as the details.
        /// </summary>
        public class Report高级销售员提成复合
        {
            public List<Report高级销售员提成_销售员报表> 提成List { get; set; }


            public List<Report高级销售员提成_销售员报表> 提成TotalList { get; set; }
        }
        [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]

        public partial class Report高级销售员提成_销售员报表
        {
            [ExporterHeader(DisplayName = "日期")]
            [DisplayName("日期")]
            public DateTime OrderDate { get; set; }

            /// <summary>
            /// OrderID and AlbaranID are both nullable here, unlike the non-nullable OrderID of the
            /// daily row, so a row may carry one without the other.
            /// </summary>
            [ExporterHeader(DisplayName = "流水号")]
            [DisplayName("流水号")]
            public int? OrderID { get; set; }

            [ExporterHeader(DisplayName = "订单")]
            [DisplayName("订单")]
            public int? AlbaranID { get; set; }
        }
        #endregion


        #region MOD 347
        public partial class ReportMOD347One : DataTableBase
        {
            /// <summary>
            /// 小计
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]

            [JsonProperty]
            [DisplayName("Total")]
            public decimal SubTotal { get => _subTotal; set { if (Equals(_subTotal, value)) return; _subTotal = value; OnPropertyChanged(nameof(SubTotal)); } }
            /// <summary>
            /// 不含税
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("Base")]
            [JsonProperty]
            public decimal? PriceBase { get => _priceBase; set { if (Equals(_priceBase, value)) return; _priceBase = value; OnPropertyChanged(nameof(PriceBase)); } }
            /// <summary>
            /// IVA
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("IVA")]
            [JsonProperty]
            public decimal? TaxC { get => _TaxC ?? 0; set { if (Equals(_TaxC, value)) return; _TaxC = value; OnPropertyChanged(nameof(TaxC)); } }
            /// <summary>
            /// 附加税
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("REQ")]
            [JsonProperty]
            public decimal? AttachTax { get => _attachTax; set { if (Equals(_attachTax, value)) return; _attachTax = value; OnPropertyChanged(nameof(AttachTax)); } }
            /// <summary>
            /// 地址
            /// </summary>
            [AutoGenerateColumn(Order = 4, TextEllipsis = true, Width = 80)]
            [JsonProperty]
            [DisplayName("地址")]
            public string Address { get => _address; set { if (Equals(_address, value)) return; _address = value; OnPropertyChanged(nameof(Address)); } }


        }

        /// <summary>
        /// Adds the single FacturaID column to the MOD 347 base row, with a fixed width of 20 in
        /// MiniExcel output.
        /// </summary>
        public class ReportMOD347OneF1 :  ReportMOD347One
        {
            [JsonProperty]
            [DisplayName("Factura")]
            [ExcelColumn(Width = 20.0)]
            public int? FacturaID { get => _FacturaID; set { if (Equals(_FacturaID, value)) return; _FacturaID = value; OnPropertyChanged(nameof(FacturaID)); } }

            /// <summary>
            /// Starting at 0 rather than null means that on a fresh row assigning 0 returns early
            /// with no change event, while assigning null does notify.
            /// </summary>
            private int? _FacturaID = 0;
        }
        /// <summary>
        /// Variant carrying the second and third invoice numbers instead of FacturaID; both are
        /// hidden by default in the generated table but keep a fixed Excel width.
        /// </summary>
        public class ReportMOD347OneF23 :  ReportMOD347One
        {
            /// <summary>
            /// Unlike F1's field, these start as null, so on a fresh row a first assignment of null
            /// raises nothing while assigning 0 notifies.
            /// </summary>
            private int? _FacturaID2;
            private int? _FacturaID3;

            [JsonProperty]
            [DisplayName("FacturaVP")]
            [AutoGenerateColumn(Visible = false)]
            [ExcelColumn(Width = 20.0)]
            public int? FacturaID2 { get => _FacturaID2; set { if (Equals(_FacturaID2, value)) return; _FacturaID2 = value; OnPropertyChanged(nameof(FacturaID2)); } }

            [JsonProperty]
            [DisplayName("FacturaVO")]
            [AutoGenerateColumn(Visible = false)]
            [ExcelColumn(Width = 20.0)]
            public int? FacturaID3 { get => _FacturaID3; set { if (Equals(_FacturaID3, value)) return; _FacturaID3 = value; OnPropertyChanged(nameof(FacturaID3)); } }
        }
        /// <summary>
        /// Widest MOD 347 row: inherits the totals, address and FacturaID2/FacturaID3 through
        /// ReportMOD347OneF23, then adds date, FacturaID and TaxInclude. It does not derive from
        /// ReportMOD347OneF1, so FacturaID is declared again here with the same 0 default.
        /// </summary>
        public class ReportMOD347OneFull :  ReportMOD347OneF23
        {
            /// <summary>
            /// OrderDate is pinned to the first Excel column by Index = 0. Its setter uses
            /// DateTime.Equals, which compares ticks and ignores Kind, so assigning the same ticks
            /// with a different Kind returns early and keeps the old Kind.
            /// </summary>
            private DateTime _OrderDate;

            /// <summary>
            /// 订单日期
            /// </summary>
            [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
            [JsonProperty]
            [DisplayName("Fecha")]

            [ExcelColumn(Index = 0)]
            public DateTime OrderDate { get => _OrderDate; set { if (DateTime.Equals(_OrderDate, value)) return; _OrderDate = value; OnPropertyChanged(nameof(OrderDate)); } }

            [JsonProperty]
            [DisplayName("Factura")]
            [ExcelColumn(Width = 20.0)]
            public int? FacturaID { get => _FacturaID; set { if (Equals(_FacturaID, value)) return; _FacturaID = value; OnPropertyChanged(nameof(FacturaID)); } }

          

            /// <summary>
            /// TaxInclude is left out of Excel by ExcelIgnore and hidden in the table. The getter
            /// maps a null field to true, and the setter compares against that getter rather than
            /// the field, so with the field null, assigning true returns early and the field stays
            /// null.
            /// </summary>
            [JsonProperty]
            [DisplayName("含税")]

            [ExcelIgnore]
            [AutoGenerateColumn(Visible = false)]
            public bool TaxInclude { get => _TaxInclude ?? true; set { if (TaxInclude == value) return; _TaxInclude = value; OnPropertyChanged(nameof(TaxInclude)); } }

            private int? _FacturaID = 0;
            private bool? _TaxInclude = true;
        }
        #endregion

        /// <summary>
        /// Editable order row mapped by FreeSql attributes: OrderID is an identity column, NeedPay
        /// is ignored for storage and computed on read, and amounts are stored as decimal(19,4)
        /// while shown with two decimals.
        /// </summary>
        public class Report定制1 : DataTableBase
        {
            private int _OrderID;
            private DateTime _OrderDate;
            private string _TaxNumber;
            private int? _FacturaID2;
            private int? _FacturaID3;
            private decimal _SubTotal;
            private decimal? _Receivd;
            private decimal? _Cash;
            private decimal? _VISA;
            private decimal? _Bank;
            private decimal? _PayOthers;

            /// <summary>
            /// OrderID cannot be edited when adding or editing, matching its identity mapping, and
            /// the generated table sorts by it descending by default, so the highest numbers appear
            /// first.
            /// </summary>
            [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, DefaultSort = true, DefaultSortOrder = SortOrder.Desc, Order = 1)]
            [JsonProperty]
            [Column(IsIdentity = true)]
            [DisplayName("流水号")]
            public int OrderID { get => _OrderID; set { if (_OrderID == value) return; _OrderID = value; OnPropertyChanged(nameof(OrderID)); } }

            [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
            [JsonProperty]
            [DisplayName("日期")]
            public DateTime OrderDate { get => _OrderDate; set { if (DateTime.Equals(_OrderDate, value)) return; _OrderDate = value; OnPropertyChanged(nameof(OrderDate)); } }

            [JsonProperty]
            [DisplayName("CIF/NIF")]
            [AutoGenerateColumn(Visible = false)]
            public string TaxNumber { get => _TaxNumber; set { if (Equals(_TaxNumber, value)) return; _TaxNumber = value; OnPropertyChanged(nameof(TaxNumber)); } }

            [JsonProperty]
            [DisplayName("发票2")]
            [AutoGenerateColumn(Visible = false)]
            public int? FacturaID2 { get => _FacturaID2; set { if (Equals(_FacturaID2, value)) return; _FacturaID2 = value; OnPropertyChanged(nameof(FacturaID2)); } }

            [JsonProperty]
            [DisplayName("发票3")]
            [AutoGenerateColumn(Visible = false)]
            public int? FacturaID3 { get => _FacturaID3; set { if (Equals(_FacturaID3, value)) return; _FacturaID3 = value; OnPropertyChanged(nameof(FacturaID3)); } }

            /// <summary>
            /// 欠款
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("欠款")]
            [JsonProperty]
            [Column(IsIgnore = true)]
            public decimal NeedPay => SubTotal - Receivd.GetValueOrDefault();

            /// <summary>
            /// Stored with four fractional digits but shown with N2, e.g. 12.3456 displays as
            /// 12.35. The setter also raises NeedPay, since that read-only value is derived from
            /// SubTotal and has no setter to notify on its own.
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [JsonProperty]
            [Column(DbType = "decimal(19,4)")]
            [DisplayName("合计")]
            public decimal SubTotal { get => _SubTotal; set { if (Equals(_SubTotal, value)) return; _SubTotal = value; OnPropertyChanged(nameof(NeedPay)); OnPropertyChanged(nameof(SubTotal)); } }

            /// <summary>
            /// NeedPay is SubTotal minus Receivd, and a null Receivd counts as 0, so NeedPay
            /// reads SubTotal. For example, SubTotal 100 with Receivd 30 gives 70, and
            /// SubTotal 100 with Receivd null gives 100. This setter therefore also raises
            /// NeedPay's change.
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("已收金额")]
            [JsonProperty]
            [Column(DbType = "decimal(19,4)")]
            public decimal? Receivd { get => _Receivd; set { if (Equals(_Receivd, value)) return; _Receivd = value; OnPropertyChanged(nameof(NeedPay)); OnPropertyChanged(nameof(Receivd)); } }

            /// <summary>
            /// Cash, VISA, Bank and PayOthers are separate nullable amounts; none of them feeds
            /// NeedPay, which uses only SubTotal and Receivd, so changing them raises only their
            /// own event.
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("现金")]
            [JsonProperty]
            [Column(DbType = "decimal(19,4)")]
            public decimal? Cash { get => _Cash; set { if (Equals(_Cash, value)) return; _Cash = value; OnPropertyChanged(nameof(Cash)); } }

            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("VISA")]
            [JsonProperty]
            [Column(DbType = "decimal(19,4)")]
            public decimal? VISA { get => _VISA; set { if (Equals(_VISA, value)) return; _VISA = value; OnPropertyChanged(nameof(VISA)); } }

            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("银行转账")]
            [JsonProperty]
            [Column(DbType = "decimal(19,4)")]
            public decimal? Bank { get => _Bank; set { if (Equals(_Bank, value)) return; _Bank = value; OnPropertyChanged(nameof(Bank)); } }

            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("其他")]
            [JsonProperty]
            [Column(DbType = "decimal(19,4)")]
            public decimal? PayOthers { get => _PayOthers; set { if (Equals(_PayOthers, value)) return; _PayOthers = value; OnPropertyChanged(nameof(PayOthers)); } }
        }
    }
}
