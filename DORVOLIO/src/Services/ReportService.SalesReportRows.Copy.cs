/*
 * Declares the row and summary shapes that ReportService report queries fill and that grids,
 * exporters and spreadsheets read. Most are plain property bags whose attributes carry column
 * captions: ExporterHeader for Magicodes exports, DisplayName for on-screen labels,
 * AutoGenerateClass and AutoGenerateColumn for BootstrapBlazor tables, and ExcelColumn widths for
 * MiniExcel. Composite types pair a detail list with a totals list so one result carries both. The
 * DataTableBase subclasses keep backing fields and call OnPropertyChanged only when a setter
 * receives a different value, passing names from their nested 提示消息 constants.
 */
using DORVOLIO.Connector;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {

        public partial class Report高级销售员提成_销售员报表
        {
            /// <summary>
            /// Nullable, so a row without an invoice holds null here rather than 0. Every property
            /// in this class pairs an ExporterHeader and a DisplayName with the same caption, so
            /// exported files and on-screen columns show matching headers.
            /// </summary>
            [ExporterHeader(DisplayName = "发票")]
            [DisplayName("发票")]
            public int? FacturaID { get; set; }
            [ExporterHeader(DisplayName = "客户ID")]
            [DisplayName("客户ID")]
            public int CustomerID { get; set; }
            [ExporterHeader(DisplayName = "客户")]
            [DisplayName("客户")]
            public string CompanyName { get; set; }
            [ExporterHeader(DisplayName = "地址")]
            [DisplayName("地址")]
            public string Address { get; set; }
            [ExporterHeader(DisplayName = "城市")]
            [DisplayName("城市")]
            public string City { get; set; }
            [ExporterHeader(DisplayName = "电话")]
            [DisplayName("电话")]
            public string Phone { get; set; }
            /// <summary>
            /// NeedPay and Total are non-nullable decimals, so an unset value reads as 0, not null.
            /// </summary>
            [ExporterHeader(DisplayName = "未付款")]
            [DisplayName("未付款")]
            public decimal NeedPay { get; set; }
            [ExporterHeader(DisplayName = "合计")]
            [DisplayName("合计")]
            public decimal Total { get; set; }
            /// <summary>
            /// FreeSql treats StringLength = -1 as an unbounded text column. JsonProperty makes
            /// Newtonsoft serialize the property even under opt-in serialization.
            /// </summary>
            [ExporterHeader(DisplayName = "备注")]
            [DisplayName("备注")]
            [JsonProperty]
            [Column(StringLength = -1)]
            public string Remark { get; set; }
            [ExporterHeader(DisplayName = "支票备注")]
            [DisplayName("支票备注")]
            public string CheckRemark { get; set; }
            /// <summary>
            /// UserID is a string here, unlike the int CustomerID above, and it is the only field
            /// the summary type below shares with these rows besides Total and CommissionTotal.
            /// </summary>
            [ExporterHeader(DisplayName = "用户ID")]
            [DisplayName("用户ID")]
            public string UserID { get; set; }
            [ExporterHeader(DisplayName = "推销员单号")]

            [DisplayName("推销员单号")]
            public int? OidFromEmp { get; set; }
            [ExporterHeader(DisplayName = "提成日期")]
            [DisplayName("提成日期")]
            public DateTime CommissionsDate { get; set; }
            [ExporterHeader(DisplayName = "提成备注")]
            [DisplayName("提成备注")]
            public string CommissionsRemark { get; set; }
            /// <summary>
            /// A whole-number int, so a fractional rate cannot be stored. CommissionTotal below is
            /// nullable, while the same field on the summary type is not, so a null row value needs
            /// converting before it can go into a summary.
            /// </summary>
            [ExporterHeader(DisplayName = "提成%")]
            [DisplayName("提成%")]
            public int CommissionRate { get; set; }
            [ExporterHeader(DisplayName = "提成")]
            [DisplayName("提成")]
            public decimal? CommissionTotal { get; set; }
        }
        /// <summary>
        /// Holds only UserID, Total and CommissionTotal. AutoGenerateClass turns on searching,
        /// filtering and sorting when BootstrapBlazor builds a table from this type.
        /// </summary>
        [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
        public class Report高级销售员提成_合计
        {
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

        public class Report商品经营记录
        {
            /// <summary>
            /// New instances start with FacturaID set to 0 rather than null until a query
            /// overwrites it. FacturaID2 and FacturaID3 are not set here and stay null.
            /// </summary>
            public Report商品经营记录()
            {
                FacturaID = 0;
            }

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
            /// Three separate nullable invoice numbers, so one row can hold up to three, with null
            /// where none applies.
            /// </summary>
            public int? FacturaID { get; set; }
            public int? FacturaID2 { get; set; }
            public int? FacturaID3 { get; set; }
            public decimal Quantity { get; set; }
        }

        /// <summary>
        /// Tax is a float, while TaxC and the three price fields are nullable decimals. Any
        /// comparison between them needs a float-to-decimal conversion and a null check.
        /// </summary>
        public class Report单据税率异常
        {
            public int? OrderID { get; set; }
            public int? FacturaID { get; set; }

            public DateTime OrderDate { get; set; }

            public decimal SubTotal { get; set; }
            public string BarCode { get; set; }

            public string ProductName { get; set; }

            public float Tax { get; set; }
            public decimal? TaxC { get; set; }
            public decimal? PriceBasePrint { get; set; }
            public decimal? PriceBase { get; set; }
            public decimal? PriceIncTax { get; set; }
        }

        /// <summary>
        /// Carries detail rows and their totals together. Neither list has an initializer, so both
        /// are null until assigned.
        /// </summary>
        public class Report商品经营记录II
        {
            public List<商品经营记录II_Orderlist> orderList { set; get; }
            public List<商品经营记录II_Orderstotallist> ordersTotalList { set; get; }
        }

      public  class 商品经营记录II_Orderlist
    {
        public string SupplierName { get; set; }
        public string UserCode { get; set; }
        public string BarCode { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// The purchase price is nullable while UnitPrice is not. The two stock quantities are
        /// double? while UnitsOnOrder is an int, so mixing them in arithmetic needs conversions.
        /// </summary>
        public decimal? UnitPricePuchase { get; set; }
        public decimal UnitPrice { get; set; }
        public int UnitsOnOrder { get; set; }
        public decimal TotalCost { get; set; }
        public decimal TotalSales { get; set; }
        public decimal TotalProfit { get; set; }
        public double? UnitsOnPurchase { get; set; }
        public double? UnitsInStock { get; set; }
    }

        /// <summary>
        /// Repeats the three money columns of the order-list rows under the same names, so a totals
        /// row lines up with the detail columns.
        /// </summary>
        public class 商品经营记录II_Orderstotallist
        {
          
            public decimal TotalCost { get; set; } 
            public decimal TotalSales { get; set; }
            public decimal TotalProfit { get; set; } 
        }

        /// <summary>
        /// Same customer and date columns as Report商品经营记录, but with VO and VP instead of the
        /// invoice numbers. There is no constructor, so both stay null until set.
        /// </summary>
        public class Report商品经营记录III
        {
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
        /// Pairs the payment detail rows with their totals rows. Both lists are null until
        /// assigned.
        /// </summary>
        public class Report销售付款明细复合
        {

            public List<Report销售付款明细> 付款明细List { set; get; }

            public List<Report销售付款合计> 付款明细TotalList { set; get; }
        }

        [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
        public class Report销售付款明细 {
            [ExporterHeader(DisplayName = "流水号")]
            [System.ComponentModel.DisplayName("流水号")]
            public int? OrderID { get; set; }

            /// <summary>
            /// UserID, ContactName and PostalCode carry only a DisplayName and no ExporterHeader,
            /// unlike the other fields in this class.
            /// </summary>
            [System.ComponentModel.DisplayName("销售员")]
            public string UserID { get; set; }
            [ExporterHeader(DisplayName = "客户ID")]
            [System.ComponentModel.DisplayName("客户ID")]
            public int CustomerID { get; set; }
            [ExporterHeader(DisplayName = "客户")]
            [System.ComponentModel.DisplayName("客户")]
            public string CompanyName { get; set; }

            [System.ComponentModel.DisplayName("联系人")]
            public string ContactName { get; set; }
            [ExporterHeader(DisplayName = "地址")]
            [System.ComponentModel.DisplayName("地址")]
            public string Address { get; set; }
            [ExporterHeader(DisplayName = "城市")]
            [System.ComponentModel.DisplayName("城市")]
            public string City { get; set; }

            [System.ComponentModel.DisplayName("邮编")]
            public string PostalCode { get; set; }
            [ExporterHeader(DisplayName = "电话")]
            [System.ComponentModel.DisplayName("电话")]
            public string Phone { get; set; }
            [ExporterHeader(DisplayName = "日期")]
            [System.ComponentModel.DisplayName("日期")]
            public DateTime OrderDate { get; set; }
            [ExporterHeader(DisplayName = "订单")]
            [System.ComponentModel.DisplayName("订单")]
            public int? AlbaranID { get; set; }
            [ExporterHeader(DisplayName = "发票")]
            [System.ComponentModel.DisplayName("发票")]
            public int? FacturaID { get; set; }
            [ExporterHeader(DisplayName = "单据金额")]
            [System.ComponentModel.DisplayName("单据金额")]
            public decimal SubTotal { get; set; }
            [ExporterHeader(DisplayName = "付款金额")]
            [System.ComponentModel.DisplayName("付款金额")]
            public decimal Receivd { get; set; }
            [ExporterHeader(DisplayName = "未付款")]
            [System.ComponentModel.DisplayName("未付款")]
            public decimal NeedPay { get; set; }
            /// <summary>
            /// N2 shows two decimal places, right-aligned, in the generated table. Only the four
            /// payment-method columns carry this, not SubTotal, Receivd or NeedPay.
            /// </summary>
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "现金")]
            [System.ComponentModel.DisplayName("现金")]
            public decimal Cash { get; set; }
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "刷卡")]
            [System.ComponentModel.DisplayName("刷卡")]
            public decimal VISA { get; set; }
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "银行转账")]
            [System.ComponentModel.DisplayName("银行转账")]
            public decimal Bank { get; set; }
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "其他")]
            [System.ComponentModel.DisplayName("其他")]
            public decimal PayOthers { get; set; }
            [ExporterHeader(DisplayName = "备注")]
            [System.ComponentModel.DisplayName("备注")]
            public string Remark { get; set; }
            [ExporterHeader(DisplayName = "支票备注")]
            [System.ComponentModel.DisplayName("支票备注")]
            public string CheckRemark { get; set; }
        }

        /// <summary>
        /// Repeats the money columns of Report销售付款明细 with the same attributes and formats, leaving
        /// out the identifying columns, so a totals row matches the detail grid.
        /// </summary>
        public class Report销售付款合计
        {
            [ExporterHeader(DisplayName = "单据金额")]
            [System.ComponentModel.DisplayName("单据金额")]
            public decimal SubTotal { get; set; }
            [ExporterHeader(DisplayName = "付款金额")]
            [System.ComponentModel.DisplayName("付款金额")]
            public decimal Receivd { get; set; }
            [ExporterHeader(DisplayName = "未付款")]
            [System.ComponentModel.DisplayName("未付款")]
            public decimal NeedPay { get; set; }
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "现金")]
            [System.ComponentModel.DisplayName("现金")]
            public decimal Cash { get; set; }
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "刷卡")]
            [System.ComponentModel.DisplayName("刷卡")]
            public decimal VISA { get; set; }
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "银行转账")]
            [System.ComponentModel.DisplayName("银行转账")]
            public decimal Bank { get; set; }
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
            [ExporterHeader(DisplayName = "其他")]
            [System.ComponentModel.DisplayName("其他")]
            public decimal PayOthers { get; set; }
        }

        /// <summary>
        /// PreOrder is an int count per product line, keyed by UserCode and BarCode.
        /// </summary>
        public class Report订货单合计
        {
            public string UserCode { get; set; }
            public string BarCode { get; set; }
            public string ProductName { get; set; }
            public int PreOrder { get; set; }
        }

        /// <summary>
        /// Pairs per-order line counts with a totals list. Both lists are null until assigned.
        /// </summary>
        public class Report订货单行数合计
        {
            public List<Report_orderList> orderList { set; get; }
            public List<行数合计> ordersTotalList { set; get; }
        }

        /// <summary>
        /// OrderID is nullable, while Lines is a non-nullable int that defaults to 0.
        /// </summary>
        public class Report_orderList
        {
            public int? OrderID { set; get; }
            public int Lines { set; get; }
        }

        /// <summary>
        /// The detail list is named 付款明细List, like the payment composite, but it holds
        /// OrderDetailsDto001 rows, and its totals use Report销售合计.
        /// </summary>
        public class Report销售明细汇总复合
        {

            public List<OrderDetailsDto001> 付款明细List { set; get; }

            public List<Report销售合计> 付款明细TotalList { set; get; }
        }

        /// <summary>
        /// A single totals shape of amount and quantity. Both are non-nullable decimals that
        /// default to 0.
        /// </summary>
        [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
        public class Report销售合计
        {
            [ExporterHeader(DisplayName = "合计")]
            [System.ComponentModel.DisplayName("合计")]
            public decimal SubTotal { get; set; }
            [ExporterHeader(DisplayName = "数量")]
            [System.ComponentModel.DisplayName("数量")]
            public decimal Quantity { get; set; }
        }


        // 经营状况项类
        public class 经营状况
        { // 日期
            /// <summary>
            /// Date is a string, not a DateTime, so any ordering done on it is textual. Hour is
            /// nullable, so a row can be per day with no hour.
            /// </summary>
            [JsonProperty]
            [DisplayName("日期")]
            public string Date { get; set; }

            // 小时数
            [JsonProperty]
            [DisplayName("时间段")]
            public int? Hour { get; set; }

            // 小计金额
            [JsonProperty]
            [DisplayName("合计")]
            public decimal SubTotal { get; set; }

            // 单据数
            [JsonProperty]
            [DisplayName("单据数")]
            public int TicketsCount { get; set; }
        }

        /// <summary>
        /// Per-date totals split by payment method, plus Count, an int defaulting to 0, held beside
        /// the amounts.
        /// </summary>
        public class Report月报表带单据数量
        {
            public DateTime OrderDate { get; set; }
            public decimal SubTotal { get; set; }
            public decimal Cash { get; set; }
            public decimal VISA { get; set; }
            public decimal PayOthers { get; set; }
            public decimal Bank { get; set; }
            public int Count { get; set; }
        }

        /// <summary>
        /// Holds a single version string whose change is reported through OnPropertyChanged under
        /// the name in 提示消息.Ver.
        /// </summary>
        public class PosVer : DataTableBase
        {
            public class 提示消息
            {
                public const string Ver = "Ver";
            }
            private string ver;
            /// <summary>
            /// Ordinal comparison, so a change in letter case counts as a change. Two nulls compare
            /// equal and raise nothing.
            /// </summary>
            public string Ver { get { return ver; } set { if (string.Equals(ver, value, StringComparison.Ordinal)) { return; } ver = value; OnPropertyChanged(提示消息.Ver); } }
        }

        /// <summary>
        /// Keeps order id and date as nullable backing fields. Each setter notifies only on a real
        /// change.
        /// </summary>
        public class OrdersDateID : DataTableBase
        {
            public class 提示消息
            {
                public const string OrderDate = "OrderDate";
                public const string OrderID = "OrderID";
            }
            private int? orderID;
            /// <summary>
            /// Nullable.Equals treats two nulls as equal, so setting null over null is silent,
            /// while null to a value, or a value to null, raises OnPropertyChanged.
            /// </summary>
            public int? OrderID { get { return orderID; } set { if (Nullable.Equals(orderID, value)) { return; } orderID = value; OnPropertyChanged(提示消息.OrderID); } }
            private DateTime? orderDate;
            public DateTime? OrderDate { get { return orderDate; } set { if (Nullable.Equals(orderDate, value)) { return; } orderDate = value; OnPropertyChanged(提示消息.OrderDate); } }
        }

        /// <summary>
        /// Tax is a string here, unlike the float Tax in Report单据税率异常, so it holds whatever text is
        /// assigned.
        /// </summary>
        public class ProductsTax : DataTableBase
        {
            public class 提示消息
            {
                public const string BarCode = "BarCode";
                public const string ProductName = "ProductName";
                public const string Tax = "Tax";
            }
            private string barCode;
            /// <summary>
            /// Each setter returns early on an ordinal-equal value, so reassigning the same
            /// barcode, tax or name raises no notification.
            /// </summary>
            public string BarCode { get { return barCode; } set { if (string.Equals(barCode, value, StringComparison.Ordinal)) { return; } barCode = value; OnPropertyChanged(提示消息.BarCode); } }
            private string tax;
            public string Tax { get { return tax; } set { if (string.Equals(tax, value, StringComparison.Ordinal)) { return; } tax = value; OnPropertyChanged(提示消息.Tax); } }
            private string productName;
            public string ProductName { get { return productName; } set { if (string.Equals(productName, value, StringComparison.Ordinal)) { return; } productName = value; OnPropertyChanged(提示消息.ProductName); } }
        }
        /// <summary>
        /// Adds tax, user code and product name to the inherited order id and date. The inherited
        /// setters still notify on their own.
        /// </summary>
        public class OrdersDateIDTax : OrdersDateID
        {
            /// <summary>
            /// Inside this class the name 提示消息 refers to this nested class, which hides the base
            /// one. The base constants OrderDate and OrderID are not reachable here by that short
            /// name, while the base setters keep using their own.
            /// </summary>
            public class 提示消息
            {
                public const string ProductName = "ProductName";
                public const string Tax = "Tax";
                public const string UserCode = "UserCode";
            }
            private string tax;
            /// <summary>
            /// The same ordinal early-return rule as ProductsTax: only a different string raises
            /// OnPropertyChanged.
            /// </summary>
            public string Tax { get { return tax; } set { if (string.Equals(tax, value, StringComparison.Ordinal)) { return; } tax = value; OnPropertyChanged(提示消息.Tax); } }
            private string userCode;
            public string UserCode { get { return userCode; } set { if (string.Equals(userCode, value, StringComparison.Ordinal)) { return; } userCode = value; OnPropertyChanged(提示消息.UserCode); } }
            private string productName;
            public string ProductName { get { return productName; } set { if (string.Equals(productName, value, StringComparison.Ordinal)) { return; } productName = value; OnPropertyChanged(提示消息.ProductName); } }
        }

        /// <summary>
        /// Details and Total use the same element type, so totals rows carry the same columns as
        /// detail rows. Both lists are null until assigned.
        /// </summary>
        public class ReportOrderRemark2
        {
            public List<OrdersPaymode2> Details { set; get; }
            public List<OrdersPaymode2> Total { set; get; }

        }

        public partial class Report销售单带付款期限  
        {
            /// <summary>
            /// ExcelColumn only sets the MiniExcel column width. The DisplayName values here are
            /// fixed strings rather than the Chinese captions used elsewhere in this file.
            /// </summary>
            [ExcelColumn( Width = 20)]
            [DisplayName("TxtNumFra")]
            public int? FacturaID { get; set; }
            [ExcelColumn(Width = 30)]
            [DisplayName("TxtgNombre")]
            public string CompanyName { get; set; }
            [ExcelColumn(Width = 20)]
            [DisplayName("TxtTotalFra")]
            public decimal SubTotal { get; set; }

            [ExcelColumn(Width = 20)]
            [DisplayName("Provincia")]
            public string Provincia { get; set; }
            /// <summary>
            /// FormaPago has a width but no DisplayName, unlike the other four columns.
            /// </summary>
            [ExcelColumn(Width = 25)]
            public string FormaPago { get; set; }
        }
    }
}
