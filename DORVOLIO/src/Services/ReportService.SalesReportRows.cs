/*
 * Defines the row and result shapes that the sales reports in ReportService are filled into and
 * exported from. Attributes drive how they are shown: ExporterHeader gives the Magicodes Excel
 * column title, DisplayName gives the on-screen label, and the BootstrapBlazor
 * AutoGenerateClass/AutoGenerateColumn attributes set table behaviour and number formatting.
 * Several composite classes pair a detail list with a totals list so that one result carries both
 * parts of a report. The DataTableBase-derived classes store each value in a private backing field
 * and call OnPropertyChanged only when the incoming value really differs. None of these types
 * holds logic beyond those setters, so any totals or commission figures arrive already computed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using Microsoft.Extensions.Configuration;
using MiniExcelLibs;
using Newtonsoft.Json;

namespace DORVOLIO.Services
{

    /// <summary>
    /// 报表
    /// </summary>
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// 高级销售员提成_销售员报表
        /// </summary>
        [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
        public partial class Report高级销售员提成_销售员报表
        {
            /// <summary>
            /// Nullable, so a row with no invoice holds null rather than 0; ExporterHeader and
            /// DisplayName carry the same text so the exported column title matches the on-screen
            /// label.
            /// </summary>
            [ExporterHeader(DisplayName = "发票")]
            [DisplayName("发票")]
            public int? FacturaID { get; set; }
            /// <summary>
            /// Non-nullable, so a row that never receives a customer id reads 0 rather than null.
            /// </summary>
            [ExporterHeader(DisplayName = "客户ID")]
            [DisplayName("客户ID")]
            public int CustomerID { get; set; }
            [ExporterHeader(DisplayName = "客户")]
            [DisplayName("客户")]
            public string? CompanyName { get; set; }
            [ExporterHeader(DisplayName = "地址")]
            [DisplayName("地址")]
            public string? Address { get; set; }
            [ExporterHeader(DisplayName = "城市")]
            [DisplayName("城市")]
            public string? City { get; set; }
            [ExporterHeader(DisplayName = "电话")]
            [DisplayName("电话")]
            public string? Phone { get; set; }
            /// <summary>
            /// NeedPay and Total are non-nullable decimals, so an unset amount reads 0; this class
            /// does nothing to keep them consistent with each other.
            /// </summary>
            [ExporterHeader(DisplayName = "未付款")]
            [DisplayName("未付款")]
            public decimal NeedPay { get; set; }
            [ExporterHeader(DisplayName = "合计")]
            [DisplayName("合计")]
            public decimal Total { get; set; }
            /// <summary>
            /// JsonProperty makes Newtonsoft include this member even under opt-in serialization,
            /// and FreeSql StringLength = -1 maps the column to an unbounded text type rather than
            /// a fixed-length string.
            /// </summary>
            [ExporterHeader(DisplayName = "备注")]
            [DisplayName("备注")]
            [JsonProperty]
            [FreeSql.DataAnnotations.Column(StringLength = -1)]
            public string Remark { get; set; }
            [ExporterHeader(DisplayName = "支票备注")]
            [DisplayName("支票备注")]
            public string CheckRemark { get; set; }
            [ExporterHeader(DisplayName = "用户ID")]
            [DisplayName("用户ID")]
            public string UserID { get; set; }
            /// <summary>
            /// Nullable, so rows without this number stay null instead of showing 0.
            /// </summary>
            [ExporterHeader(DisplayName = "推销员单号")]
            [DisplayName("推销员单号")]
            public int? OidFromEmp { get; set; }
            /// <summary>
            /// A non-nullable DateTime, so a row with no date set reads DateTime.MinValue rather
            /// than null.
            /// </summary>
            [ExporterHeader(DisplayName = "提成日期")]
            [DisplayName("提成日期")]
            public DateTime CommissionsDate { get; set; }
            [ExporterHeader(DisplayName = "提成备注")]
            [DisplayName("提成备注")]
            public string CommissionsRemark { get; set; }
            /// <summary>
            /// The percentage is a whole int, so a rate like 2.5 cannot be held here; nothing in
            /// this class derives CommissionTotal from it and Total.
            /// </summary>
            [ExporterHeader(DisplayName = "提成%")]
            [DisplayName("提成%")]
            public int CommissionRate { get; set; }
            /// <summary>
            /// Nullable here, while the summary class below declares CommissionTotal as a
            /// non-nullable decimal.
            /// </summary>
            [ExporterHeader(DisplayName = "提成")]
            [DisplayName("提成")]
            public decimal? CommissionTotal { get; set; }
        }

        /// <summary>
        /// 高级销售员提成_合计
        /// </summary>
        [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
        public class Report高级销售员提成_合计
        {
            /// <summary>
            /// Summary row shape with the same UserID, Total and CommissionTotal names as the
            /// detail row; it is not partial, unlike the detail class.
            /// </summary>
            [ExporterHeader(DisplayName = "用户ID")]
            [DisplayName("用户ID")]
            public string UserID { get; set; }

            [ExporterHeader(DisplayName = "合计")]
            [DisplayName("合计")]
            public decimal Total { get; set; }

            [ExporterHeader(DisplayName = "提成")]
            [DisplayName("提成")]
            public decimal CommissionTotal { get; set; }
        }


        /// <summary>
        /// 商品经营记录
        /// </summary>
        public class Report商品经营记录
        {
            /// <summary>
            /// Plain data row with no display or export attributes, so any column titles come from
            /// the property names.
            /// </summary>
            public int CustomerID { get; set; }
            public string TaxNumber { get; set; }
            public string CompanyName { get; set; }
            public string Address { get; set; }
            public string PostalCode { get; set; }
            public string City { get; set; }
            public string Region { get; set; }
            public string Phone { get; set; }
            public DateTime OrderDate { get; set; }
            /// <summary>
            /// FacturaID starts at 0 while FacturaID2 and FacturaID3 start null, so a check on
            /// HasValue treats an unset FacturaID as present and the other two as absent.
            /// </summary>
            public int? FacturaID { get; set; } = 0;
            public int? FacturaID2 { get; set; } = null;
            public int? FacturaID3 { get; set; } = null;
            public decimal Quantity { get; set; }
        }


        /// <summary>
        /// 单据税率异常
        /// </summary>
        public class Report单据税率异常
        {
            /// <summary>
            /// Tax-check row: OrderID and FacturaID are nullable, so a document may carry either
            /// number or neither.
            /// </summary>
            public int? OrderID { get; set; }
            public int? FacturaID { get; set; }
            public DateTime OrderDate { get; set; }
            public decimal SubTotal { get; set; }
            public string BarCode { get; set; }
            public string ProductName { get; set; }
            /// <summary>
            /// Tax is a float while TaxC and the prices are nullable decimals, so comparing them
            /// needs an explicit conversion.
            /// </summary>
            public float Tax { get; set; }
            public decimal? TaxC { get; set; }
            public decimal? PriceBasePrint { get; set; }
            public decimal? PriceBase { get; set; }
            /// <summary>
            /// Three price fields, all nullable, so each may be missing independently of the
            /// others.
            /// </summary>
            public decimal? PriceIncTax  { get; set; }
        }

        /// <summary>
        /// Composite result pairing detail rows with totals rows; both lists start null until
        /// assigned, so callers must set or null-check them.
        /// </summary>
        public class Report商品经营记录II
        {
            public List<商品经营记录II_Orderlist> orderList { get; set; }
            public List<商品经营记录II_Orderstotallist> ordersTotalList { get; set; }
        }

        /// <summary>
        /// Detail row with no attributes, mixing decimal money fields with int and double quantity
        /// fields.
        /// </summary>
        public class 商品经营记录II_Orderlist
        {
            public string SupplierName { get; set; }
            public string UserCode { get; set; }
            public string BarCode { get; set; }
            public string ProductName { get; set; }
            /// <summary>
            /// Purchase price is nullable while UnitPrice is not, so a product without a purchase
            /// price reads null here but UnitPrice always has a number.
            /// </summary>
            public decimal? UnitPricePuchase { get; set; }
            public decimal UnitPrice { get; set; }
            /// <summary>
            /// UnitsOnOrder is an int whereas UnitsOnPurchase and UnitsInStock are double?, so
            /// summing them together requires conversion.
            /// </summary>
            public int UnitsOnOrder { get; set; }
            /// <summary>
            /// TotalCost, TotalSales and TotalProfit are independent setters; nothing here enforces
            /// that profit equals sales minus cost.
            /// </summary>
            public decimal TotalCost { get; set; }
            public decimal TotalSales { get; set; }
            public decimal TotalProfit { get; set; }
            public double? UnitsOnPurchase { get; set; }
            public double? UnitsInStock { get; set; }
        }


        /// <summary>
        /// Totals row holding the same three money columns as the detail row.
        /// </summary>
        public class 商品经营记录II_Orderstotallist
        {
            public decimal TotalCost { get; set; }
            public decimal TotalSales { get; set; }
            public decimal TotalProfit { get; set; }         
        }


        /// <summary>
        /// 商品经营记录III
        /// </summary>
        public class Report商品经营记录III
        {
            /// <summary>
            /// Same customer and date columns as Report商品经营记录, but the invoice fields are replaced
            /// by VO and VP, which have no initializers and so both start null.
            /// </summary>
            public int CustomerID { get; set; }
            public string TaxNumber { get; set; }
            public string CompanyName { get; set; }
            public string Address { get; set; }
            public string PostalCode { get; set; }
            public string City { get; set; }
            public string Region { get; set; }
            public string Phone { get; set; }
            public DateTime OrderDate { get; set; }
            public int? VO { get; set; }
            public int? VP { get; set; }
            public decimal Quantity { get; set; }
        }


        /// <summary>
        /// Composite result for payment details: one list of per-document rows and one list of
        /// totals rows, both null until assigned.
        /// </summary>
        public class Report销售付款明细复合
        {
            public List<Report销售付款明细> 付款明细List { get; set; }
            public List<Report销售付款合计> 付款明细TotalList { get; set; }
        }
        /// <summary>
        /// 销售付款明细
        /// </summary>
        [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
        public class Report销售付款明细
        {
            /// <summary>
            /// Nullable, so a payment row without a serial number shows null.
            /// </summary>
            [ExporterHeader(DisplayName = "流水号")]
            [DisplayName("流水号")]
            public int? OrderID { get; set; }
            /// <summary>
            /// Has DisplayName but no ExporterHeader, unlike most neighbours; ContactName and
            /// PostalCode below are the same.
            /// </summary>
            [DisplayName("销售员")]
            public string UserID { get; set; }
            [ExporterHeader(DisplayName = "客户ID")]
            [DisplayName("客户ID")]
            public int CustomerID { get; set; }
            [ExporterHeader(DisplayName = "客户")]
            [DisplayName("客户")]
            public string? CompanyName { get; set; }
            [DisplayName("联系人")]
            public string? ContactName { get; set; }
            [ExporterHeader(DisplayName = "地址")]
            [DisplayName("地址")]
            public string? Address { get; set; }
            /// <summary>
            /// 城市
            /// </summary>
            [ExporterHeader(DisplayName = "城市")]
            [DisplayName("城市")]
            public string? City { get; set; }
            /// <summary>
            /// 邮编
            /// </summary>
            [DisplayName("邮编")]
            public string? PostalCode { get; set; }
            /// <summary>
            /// Phone, like CompanyName and Address, is a nullable string, so missing contact data
            /// stays null rather than empty.
            /// </summary>
            [ExporterHeader(DisplayName = "电话")]
            [DisplayName("电话")]
            public string? Phone { get; set; }
            [ExporterHeader(DisplayName = "日期")]
            [DisplayName("日期")]
            public DateTime OrderDate { get; set; }
            /// <summary>
            /// Both document numbers are nullable, so a row may carry an order number, an invoice
            /// number, both or neither.
            /// </summary>
            [ExporterHeader(DisplayName = "订单")]
            [DisplayName("订单")]
            public int? AlbaranID { get; set; }
            [ExporterHeader(DisplayName = "发票")]
            [DisplayName("发票")]
            public int? FacturaID { get; set; }
            [ExporterHeader(DisplayName = "单据金额")]
            [DisplayName("单据金额")]
            public decimal SubTotal { get; set; }
            /// <summary>
            /// Document amount, amount received and amount unpaid are separate non-nullable
            /// decimals; their relation is not checked here.
            /// </summary>
            [ExporterHeader(DisplayName = "付款金额")]
            [DisplayName("付款金额")]
            public decimal Receivd { get; set; }
            [ExporterHeader(DisplayName = "未付款")]
            [DisplayName("未付款")]
            public decimal NeedPay { get; set; }
            /// <summary>
            /// FormatString "N2" shows two decimals with group separators, so 1234.5 displays as
            /// 1,234.50 under an English culture, and Align.Right lines up the digits; the same
            /// applies to VISA, Bank and PayOthers.
            /// </summary>
            [ExporterHeader(DisplayName = "现金")]
            [DisplayName("现金")]
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            public decimal Cash { get; set; }
            [ExporterHeader(DisplayName = "刷卡")]
            [DisplayName("刷卡")]
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            public decimal VISA { get; set; }
            [ExporterHeader(DisplayName = "银行转账")]
            [DisplayName("银行转账")]
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            public decimal Bank { get; set; }
            [ExporterHeader(DisplayName = "其他")]
            [DisplayName("其他")]
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            public decimal PayOthers { get; set; }
            [ExporterHeader(DisplayName = "备注")]
            [DisplayName("备注")]
            public string? Remark { get; set; }
            [ExporterHeader(DisplayName = "支票备注")]
            [DisplayName("支票备注")]
            public string? CheckRemark { get; set; }
        }

        /// <summary>
        /// 销售付款合计
        /// </summary>
        public class Report销售付款合计
        {
            /// <summary>
            /// Totals row with only the money columns of Report销售付款明细 and the same names, but
            /// without AutoGenerateClass on the class.
            /// </summary>
            [ExporterHeader(DisplayName = "单据金额")]
            [DisplayName("单据金额")]
            public decimal SubTotal { get; set; }
            [ExporterHeader(DisplayName = "付款金额")]
            [DisplayName("付款金额")]
            public decimal Receivd { get; set; }
            [ExporterHeader(DisplayName = "未付款")]
            [DisplayName("未付款")]
            public decimal NeedPay { get; set; }
            [ExporterHeader(DisplayName = "现金")]
            [DisplayName("现金")]
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            public decimal Cash { get; set; }
            [ExporterHeader(DisplayName = "刷卡")]
            [DisplayName("刷卡")]
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            public decimal VISA { get; set; }
            [ExporterHeader(DisplayName = "银行转账")]
            [DisplayName("银行转账")]
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            public decimal Bank { get; set; }
            [ExporterHeader(DisplayName = "其他")]
            [DisplayName("其他")]
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            public decimal PayOthers { get; set; }
        }


        /// <summary>
        /// Row with no attributes; PreOrder is an int, so quantities are whole units.
        /// </summary>
        public class Report订货单合计
        {
            public string UserCode { get; set; }
            public string BarCode { get; set; }
            public string ProductName { get; set; }
            public int PreOrder { get; set; }
        }

        /// <summary>
        /// 订货单行数合计
        /// </summary>
        public class Report订货单行数合计
        {
            /// <summary>
            /// Uses the same property names orderList and ordersTotalList as Report商品经营记录II, but
            /// with different element types.
            /// </summary>
            public List<Report_orderList> orderList { get; set; }
            public List<行数合计> ordersTotalList { get; set; }

        }

        public class Report_orderList
        {
            /// <summary>
            /// OrderID is nullable while Lines is a non-nullable int that reads 0 when unset.
            /// </summary>
            public int? OrderID { get; set; }
            public int Lines { get; set; }

        }


        /// <summary>
        /// 销售明细及合计
        /// </summary>
        public class Report销售明细汇总复合
        {
            /// <summary>
            /// Reuses the name 付款明细List, but the elements here are OrderDetailsDto001 rather than
            /// payment rows.
            /// </summary>
            public List<OrderDetailsDto001> 付款明细List { get; set; }
            public List<Report销售合计> 付款明细TotalList { get; set; }
        }
        /// <summary>
        /// 销售明细合计
        /// </summary>
        [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
        public class Report销售合计
        {
            /// <summary>
            /// Both totals are decimals, so Quantity can hold fractional amounts here even where
            /// other rows use ints.
            /// </summary>
            [ExporterHeader(DisplayName = "合计")]
            [DisplayName("合计")]
            public decimal SubTotal { get; set; }
            [ExporterHeader(DisplayName = "数量")]
            [DisplayName("数量")]
            public decimal Quantity { get; set; }
        }



        /// <summary>
        /// 经营记录
        /// </summary>
        public class 经营状况
        {
            /// <summary>
            /// Date is a string rather than a DateTime, so its format is whatever the producer
            /// writes; JsonProperty on every member makes Newtonsoft include each one.
            /// </summary>
            [JsonProperty]
            [DisplayName("日期")]
            public string Date { get; set; }
            /// <summary>
            /// Nullable, so a row can carry a date with no hour value.
            /// </summary>
            [JsonProperty]
            [DisplayName("时间段")]
            public int? Hour { get; set; }
            [JsonProperty]
            [DisplayName("合计")]            
            public decimal SubTotal { get; set; }            
            /// <summary>
            /// Non-nullable count, reading 0 when no value is set.
            /// </summary>
            [JsonProperty]
            [DisplayName("单据数")]
            public int TicketsCount { get; set; }
        }


        public class Report月报表带单据数量
        {
            /// <summary>
            /// Monthly row with no attributes: one date, the total, four payment-method amounts and
            /// an int count.
            /// </summary>
            public DateTime OrderDate { get; set; }
            public decimal SubTotal { get; set; }
            public decimal Cash { get; set; }
            public decimal VISA { get; set; }        
            public decimal PayOthers { get; set; }
            public decimal Bank { get; set; }
            /// <summary>
            /// Non-nullable int, so a row with no documents reads 0.
            /// </summary>
            public int Count { get; set; }

        }

        /// <summary>
        /// POS版本
        /// </summary>
        public class PosVer:DataTableBase
        {            
            /// <summary>
            /// Backing field that the Ver property reads and writes.
            /// </summary>
            private string? _Ver;

            /// <summary>
            /// 版本
            /// </summary>
            public string? Ver
            {
                get => _Ver;
                set
                {
                    // Ordinal comparison is case-sensitive and culture-independent, so "v1" to
                    // "V1" counts as a change and raises the event, while null to null returns
                    // early with no event.
                    if (string.Equals(_Ver, value, StringComparison.Ordinal)) return;
                    _Ver = value;
                    // nameof keeps the event's property name correct if the property is renamed.
                    OnPropertyChanged(nameof(Ver));
                }
            }

        }

        /// <summary>
        /// 更新单据
        /// </summary>
        public class OrdersDateID : DataTableBase
        {
            /// <summary>
            /// Backing fields for the two properties, both nullable so an unset row reads null.
            /// </summary>
            private int? _OrderID;
            private DateTime? _OrderDate;

            /// <summary>
            /// 流水号
            /// </summary>
            public int? OrderID
            {
                get => _OrderID;
                set
                {
                    // int has no static two-argument Equals, so this resolves to
                    // object.Equals(object, object) on boxed int? values: null and null compare
                    // equal, null and 5 differ, and 5 and 5 compare equal and skip the event.
                    if (int.Equals(_OrderID, value)) return;
                    _OrderID = value;
                    OnPropertyChanged(nameof(OrderID));
                }
            }

            /// <summary>
            /// Date
            /// </summary>
            public DateTime? OrderDate
            {
                get => _OrderDate;
                set
                {
                    // With DateTime? arguments this also resolves to object.Equals(object,
                    // object), and DateTime equality compares ticks only, so a UTC and a local
                    // value with the same ticks count as equal and raise no event.
                    if (DateTime.Equals(_OrderDate, value)) return;
                    _OrderDate = value;
                    OnPropertyChanged(nameof(OrderDate));
                }
            }
        }


        /// <summary>
        /// 产品税
        /// </summary>
        public class ProductsTax : DataTableBase
        {
            /// <summary>
            /// Backing fields; Tax is a string here, whereas Report单据税率异常 holds tax as a float.
            /// </summary>
            private string? _BarCode;
            private string? _Tax;
            private string? _ProductName;

            /// <summary>
            /// 商品条码
            /// </summary>
            public string? BarCode
            {
                get => _BarCode;
                set
                {
                    // Same ordinal early return as PosVer.Ver: an identical value raises no event.
                    if (string.Equals(_BarCode, value, StringComparison.Ordinal)) return;
                    _BarCode = value;
                    OnPropertyChanged(nameof(BarCode));
                }
            }

            /// <summary>
            /// 税
            /// </summary>
            public string? Tax
            {
                get => _Tax;
                set
                {
                    // Because Tax is compared as text, "21" and "21.0" count as different and
                    // raise the event.
                    if (string.Equals(_Tax, value, StringComparison.Ordinal)) return;
                    _Tax = value;
                    OnPropertyChanged(nameof(Tax));
                }
            }

            /// <summary>
            /// 商品名称
            /// </summary>
            public string? ProductName
            {
                get => _ProductName;
                set
                {
                    if (string.Equals(_ProductName, value, StringComparison.Ordinal)) return;
                    _ProductName = value;
                    OnPropertyChanged(nameof(ProductName));
                }
            }
        }


        /// <summary>
        /// 更新单据
        /// </summary>
        public class OrdersDateIDTax: OrdersDateID
        {
            /// <summary>
            /// Inherits OrderID and OrderDate with their change checks from OrdersDateID and adds
            /// three string fields that use the same ordinal pattern.
            /// </summary>
            private string? _Tax;
            private string? _UserCode;
            private string? _ProductName;

            /// <summary>
            /// 税
            /// </summary>
            public string? Tax
            {
                get => _Tax;
                set
                {
                    // Ordinal comparison: differences in case or in text form alone count as a
                    // change.
                    if (string.Equals(_Tax, value, StringComparison.Ordinal)) return;
                    _Tax = value;
                    OnPropertyChanged(nameof(Tax));
                }
            }

            /// <summary>
            /// 商品编码
            /// </summary>
            public string? UserCode
            {
                get => _UserCode;
                set
                {
                    // Setting an unchanged code returns before assignment, so no OnPropertyChanged
                    // call is made.
                    if (string.Equals(_UserCode, value, StringComparison.Ordinal)) return;
                    _UserCode = value;
                    OnPropertyChanged(nameof(UserCode));
                }
            }

            /// <summary>
            /// 商品名称
            /// </summary>
            public string? ProductName
            {
                get => _ProductName;
                set
                {
                    // Same early return as the other setters; only a different value triggers the
                    // event.
                    if (string.Equals(_ProductName, value, StringComparison.Ordinal)) return;
                    _ProductName = value;
                    OnPropertyChanged(nameof(ProductName));
                }
            }
        }


        /// <summary>
        /// 更新单据
        /// </summary>
        public class ReportOrderRemark2
        {
            /// <summary>
            /// 详情
            /// </summary>
            public List<OrdersPaymode2> Details { get; set; }

            /// <summary>
            /// 合计
            /// </summary>
            public List<OrdersPaymode2> Total { get; set; }


        }


        /// <summary>
        /// 销售带付款期限
        /// </summary>
        public partial class Report销售单带付款期限
        {

            /// <summary>
            /// MiniExcel ExcelColumn Width sets the exported column width; the DisplayName strings
            /// are kept as written.
            /// </summary>
            [MiniExcelLibs.Attributes.ExcelColumn(Width = 20)]
            [DisplayName("TxtNumFra")]
            public int? FacturaID { get; set; }
            /// <summary>
            /// Width 30 gives the company name the widest exported column of this row.
            /// </summary>
            [DisplayName("TxtgNombre")]
            [MiniExcelLibs.Attributes.ExcelColumn(Width = 30)]
            public string CompanyName { get; set; }
            [DisplayName("TxtTotalFra")]
            [MiniExcelLibs.Attributes.ExcelColumn(Width = 20)]
            public decimal SubTotal { get; set; }
            [DisplayName("Provincia")]
            [MiniExcelLibs.Attributes.ExcelColumn(Width = 20)]
            public string? Provincia { get; set; }           
            /// <summary>
            /// FormaPago has a width but no DisplayName, unlike the other columns of this row.
            /// </summary>
            [MiniExcelLibs.Attributes.ExcelColumn(Width = 25)]            
            public string? FormaPago { get; set; }


        }

    }

}
