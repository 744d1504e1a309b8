using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Enums;

namespace DORVOLIO.Services
{
    /// <summary>
    /// Members that the other ReportService pieces call and no piece declares, written from their callers.
    /// </summary>
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Workstation name and device id ("x-PC-DEVICE") written into the log lines of the e-invoice exports.
        /// </summary>
        public string pcNameAndUid { get; set; }

        /// <summary>
        /// Empty-box count per product, filled by 经营历程(仅空箱), or per product, quantity and unit size, filled by 空箱统计条件.
        /// </summary>
        public IList 空箱统计 { get; set; }

        public partial class ReportMOD347One
        {
            private decimal _subTotal;
            private decimal? _priceBase;
            private decimal? _attachTax;
            private string _address;
        }

        /// <summary>
        /// Receipt tax summary of one order: one row per tax rate with base, REQ and total (prices include tax).
        /// Returns null when the order does not exist.
        /// </summary>
        public (List<TaxInfo>, OrdersLite)? 生成税率信息S(int OrderID, List<TaxGroup> taxlist = null, DebugOutput debugOutput = DebugOutput.none, bool forceCalcTax = false)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var order = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First();
            if (order == null) return null;
            var details = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList();
            return (税率分组(details, TaxListSafe(GenTaxList(taxlist)), forceCalcTax), order);
        }

        /// <summary>
        /// Tax summary of the closed orders between two dates (OrderDate, or RequiredDate when 时间范围);
        /// Item2 is true when any group carries REQ.
        /// </summary>
        public (List<TaxInfo>, bool)? 生成时间段税率信息2(DateTime date1, DateTime date2, List<TaxGroup> taxlist = null, bool 时间范围 = false)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var ids = fsql.Select<OrdersLite>()
                .WhereIf(!时间范围, a => a.OrderDate.Between(date1, date2))
                .WhereIf(时间范围, a => a.RequiredDate.Between(date1, date2))
                .Where(a => a.Status == "已结账")
                .ToList(a => a.OrderID);
            if (ids.Count == 0) return null;
            var details = fsql.Select<OrderDetailsLite>().Where(a => ids.Contains(a.OrderID ?? 0)).ToList();
            var list = 税率分组(details, TaxListSafe(GenTaxList(taxlist)), false);
            return (list, list.Any(a => a.ReqTotal != 0));
        }

        private static List<TaxInfo> 税率分组(List<OrderDetailsLite> details, List<TaxGroup> taxlist, bool forceCalcTax)
        {
            // Lines with a surcharge (EC) and lines without one are summed apart, also at one rate.
            return details.GroupBy(a => (a.Tax, Req: (a.EC ?? 0) != 0)).OrderBy(g => g.Key.Tax).ThenBy(g => g.Key.Req).Select(g =>
            {
                var req = g.Key.Req ? (taxlist.FirstOrDefault(t => t.Iva == g.Key.Tax)?.Req ?? 0) : 0;
                var subTotal = g.Sum(a => a.Total);
                // The stored line bases are used unless a line lacks one or the caller forces the calculation.
                var baseTotal = !forceCalcTax && g.All(a => a.PriceBase != null)
                    ? g.Sum(a => a.PriceBase.Value)
                    : Math.Round(subTotal / (1 + (decimal)g.Key.Tax + (decimal)req), 2);
                var reqTotal = req == 0 ? 0 : (!forceCalcTax && g.All(a => a.EC != null) ? g.Sum(a => a.EC.Value) : Math.Round(baseTotal * (decimal)req, 2));
                return new TaxInfo { Count = g.Count(), Quantity = g.Sum(a => a.Quantity), Tax = g.Key.Tax, Req = req, BaseTotal = baseTotal, BaseTotalBak = baseTotal, ReqTotal = reqTotal, SubTotal = subTotal };
            }).ToList();
        }

        /// <summary>
        /// Lines of the closed orders in the period (all dates when 全部日期), optionally for one product
        /// (精确: BarCode or UserCode equal to 搜索) or matching 搜索 in name, barcode or code.
        /// </summary>
        private List<OrderDetailsLite> 排行榜详单(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期, bool 精确, IFreeSql fsql主机)
        {
            var fsql = fsql主机 ?? (多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定));
            var ids = fsql.Select<OrdersLite>()
                .WhereIf(!全部日期, a => a.OrderDate.Between(起始日期, 结束日期))
                .Where(a => a.Status == "已结账")
                .ToList(a => a.OrderID);
            return fsql.Select<OrderDetailsLite>()
                .Where(a => ids.Contains(a.OrderID ?? 0))
                .WhereIf(!string.IsNullOrEmpty(搜索) && 精确, a => a.BarCode == 搜索 || a.UserCode == 搜索)
                .WhereIf(!string.IsNullOrEmpty(搜索) && !精确, a => a.ProductName.Contains(搜索) || a.BarCode.Contains(搜索) || a.UserCode.Contains(搜索))
                .ToList();
        }

        /// <summary>
        /// Quantity sold per product, largest first, at most 取记录数 rows.
        /// </summary>
        public List<ProductsStock销售排行榜> 销售排行榜(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, bool 精确 = false, IFreeSql fsql主机 = null, int? 取记录数 = null)
        {
            var list = 排行榜详单(起始日期, 结束日期, 搜索, 全部日期, 精确, fsql主机)
                .GroupBy(a => new { a.UserCode, a.BarCode })
                .Select(g => new ProductsStock销售排行榜
                {
                    UserCode = g.Key.UserCode,
                    BarCode = g.Key.BarCode,
                    ProductName = g.First().ProductName,
                    UnitPrice = g.First().UnitPrice,
                    Quantity = g.Sum(a => a.Quantity)
                })
                .OrderByDescending(a => a.Quantity);
            return (取记录数 == null ? list : list.Take(取记录数.Value)).ToList();
        }

        /// <summary>
        /// Quantity and amount sold per product, largest quantity first, at most 取记录数 rows.
        /// </summary>
        public List<ProductsStock销售排行榜带金额> 销售排行榜II(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 精确 = false, bool 全部日期 = false, IFreeSql fsql主机 = null, int? 取记录数 = null)
        {
            var list = 排行榜详单(起始日期, 结束日期, 搜索, 全部日期, 精确, fsql主机)
                .GroupBy(a => new { a.UserCode, a.BarCode })
                .Select(g => new ProductsStock销售排行榜带金额
                {
                    UserCode = g.Key.UserCode,
                    BarCode = g.Key.BarCode,
                    ProductName = g.First().ProductName,
                    Quantity = g.Sum(a => a.Quantity),
                    Total = g.Sum(a => a.Total)
                })
                .OrderByDescending(a => a.Quantity);
            return (取记录数 == null ? list : list.Take(取记录数.Value)).ToList();
        }

        /// <summary>
        /// The ranking 销售排行榜带合计替换旧版 shows: the same rows as 销售排行榜II.
        /// </summary>
        public List<ProductsStock销售排行榜带金额> 销售排行榜替换旧版(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 精确 = false, bool 全部日期 = false, IFreeSql fsql主机 = null, int? 取记录数 = null)
            => 销售排行榜II(起始日期, 结束日期, 搜索, 精确, 全部日期, fsql主机, 取记录数);

        /// <summary>
        /// Takings of the period per day (DateString yyyy-MM-dd): totals, profit, each payment mode and
        /// the number of orders. 时间范围 filters on RequiredDate instead of OrderDate; 状态 is skipped
        /// for the reprint type. fsql is the store's database (the selected one when null).
        /// </summary>
        public List<OrdersPaymode> 日报表收款方式(DateTime 起始日期, DateTime 结束日期, 日报表类型 _日报表类型 = 日报表类型.结账时间, bool 日期范围 = true, bool 时间范围 = false, string 状态 = "已结账", IFreeSql fsql = null, 报表分组 类型 = 报表分组.按日分组)
        {
            fsql ??= 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var orders = 收款方式单据(fsql, 起始日期, 结束日期, _日报表类型, 日期范围, 时间范围, 状态, null);
            return orders.GroupBy(a => (时间范围 ? a.RequiredDate : a.OrderDate).Date).OrderBy(g => g.Key).Select(g => new OrdersPaymode
            {
                DateString = g.Key.ToString("yyyy-MM-dd"),
                OrderDate = g.Key,
                SubTotal = g.Sum(a => a.SubTotal),
                Receivd = g.Sum(a => a.Receivd ?? 0),
                Profits = g.Sum(a => a.Profits ?? 0),
                Cash = g.Sum(a => a.Cash ?? 0),
                VISA = g.Sum(a => a.VISA ?? 0),
                Bank = g.Sum(a => a.Bank ?? 0),
                PayOthers = g.Sum(a => a.PayOthers ?? 0),
                PayOthersCount = g.Count(a => (a.PayOthers ?? 0) != 0),
                OrderRecord = g.Count(),
            }).ToList();
        }

        /// <summary>
        /// Takings of the period per day and remark II (FreePosRemark), one row each; 搜索 keeps only
        /// that remark. frmmode filters on RequiredDate instead of OrderDate.
        /// </summary>
        public List<OrdersPaymode2> 日报表收款方式2(DateTime 起始日期, DateTime 结束日期, 日报表类型 _日报表类型 = 日报表类型.销售单备注II报表导出, bool 日期范围 = true, bool frmmode = false, string strstatus = "已结账", string 搜索 = null)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var orders = 收款方式单据(fsql, 起始日期, 结束日期, _日报表类型, 日期范围, frmmode, strstatus, 搜索);
            return orders.GroupBy(a => new { Date = (frmmode ? a.RequiredDate : a.OrderDate).Date, a.FreePosRemark })
                .OrderBy(g => g.Key.Date).ThenBy(g => g.Key.FreePosRemark)
                .Select(g => new OrdersPaymode2
                {
                    OrderDate = g.Key.Date,
                    FreePosRemark = g.Key.FreePosRemark,
                    Status = strstatus,
                    SubTotal = g.Sum(a => a.SubTotal),
                    Receivd = g.Sum(a => a.Receivd ?? 0),
                    Cash = g.Sum(a => a.Cash ?? 0),
                    VISA = g.Sum(a => a.VISA ?? 0),
                    Bank = g.Sum(a => a.Bank ?? 0),
                    PayOthers = g.Sum(a => a.PayOthers ?? 0),
                }).ToList();
        }

        private List<OrdersLite> 收款方式单据(IFreeSql fsql, DateTime 起始日期, DateTime 结束日期, 日报表类型 _日报表类型, bool 日期范围, bool 时间范围, string 状态, string 搜索)
        {
            var c = fsql.Select<OrdersLite>()
                .WhereIf(!时间范围 && 日期范围, a => a.OrderDate.Between(起始日期, 结束日期))
                .WhereIf(时间范围, a => a.RequiredDate.Between(起始日期, 结束日期))
                .WhereIf(状态 != null && _日报表类型 != 日报表类型.用于重打销售报告, a => a.Status == 状态)
                .WhereIf(!string.IsNullOrEmpty(搜索), a => a.FreePosRemark == 搜索);
            switch (_日报表类型)
            {
                case 日报表类型.将Remark内容作为栏目列出来:
                case 日报表类型.没有发票单据:
                    c = c.Where(x => (x.AlbaranID ?? 0) > 0);
                    break;
                case 日报表类型.开票日期:
                case 日报表类型.将FacturaID内容作为栏目列出来:
                    c = c.Where(x => (x.FacturaID ?? 0) != 0);
                    break;
                case 日报表类型.将FacturaID2内容作为栏目列出来:
                    c = c.Where(x => (x.FacturaID2 ?? 0) != 0);
                    break;
                case 日报表类型.将FacturaID3内容作为栏目列出来:
                    c = c.Where(x => (x.FacturaID3 ?? 0) != 0);
                    break;
            }
            return c.ToList();
        }

        /// <summary>
        /// Per-order tax rows of the period: base, tax and REQ in the column of the order's rate in the
        /// tax list (Base1 = first group ...), untaxed lines in BaseTotalSP, plus the payment modes;
        /// orderListTotalList holds one total row. 搜索 matches the customer name (equal when 精确);
        /// InvoicePrefixText/InvoiceSerialTitle keep the orders of that invoice series.
        /// </summary>
        public ReportOrderTax 单据税率(DateTime 起始日期, DateTime 结束日期, 日报表类型 _日报表类型 = 日报表类型.开票日期, 分离式月报表类型 分离式报表类型 = 分离式月报表类型.明细单据,
              bool 日期范围 = true, bool 时间范围 = false, string 状态 = "已结账", List<TaxGroup> taxlist = null, string 搜索 = null,
            bool 精确 = true, string InvoicePrefixText = "", string InvoiceSerialTitle = "")
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            taxlist = TaxListSafe(GenTaxList(taxlist));
            var orders = 收款方式单据(fsql, 起始日期, 结束日期, _日报表类型, 日期范围, 时间范围, _日报表类型 == 日报表类型.历史数据 ? null : 状态, null);
            if (!string.IsNullOrEmpty(搜索))
            {
                var cids = orders.Select(a => a.CustomerID ?? 0).Distinct().ToList();
                var names = fsql.Select<DORVOLIO.Models.Entity.CustomersLite>().Where(a => cids.Contains(a.CustomerID)).ToList().ToDictionary(a => a.CustomerID, a => a.CompanyName ?? "");
                orders = orders.Where(a => names.TryGetValue(a.CustomerID ?? 0, out var n) && (精确 ? n == 搜索 : n.Contains(搜索))).ToList();
            }
            if (!string.IsNullOrEmpty(InvoicePrefixText) || !string.IsNullOrEmpty(InvoiceSerialTitle))
            {
                var ids = orders.Select(a => a.OrderID).ToList();
                var series = fsql.Select<InvoiceSerial>().Where(a => ids.Contains(a.OrderID))
                    .WhereIf(!string.IsNullOrEmpty(InvoicePrefixText), a => a.InvoicePrefixText == InvoicePrefixText)
                    .WhereIf(!string.IsNullOrEmpty(InvoiceSerialTitle), a => a.InvoiceTitle == InvoiceSerialTitle)
                    .ToList(a => a.OrderID);
                orders = orders.Where(a => series.Contains(a.OrderID)).ToList();
            }
            var orderIds = orders.Select(a => a.OrderID).ToList();
            var details = fsql.Select<OrderDetailsLite>().Where(a => orderIds.Contains(a.OrderID ?? 0)).ToList().ToLookup(a => a.OrderID ?? 0);
            var list = orders.OrderBy(a => a.OrderID).Select(o =>
            {
                var row = new OrderTaxDetails { OrderDate = o.OrderDate, Cash = o.Cash ?? 0, VISA = o.VISA ?? 0, Bank = o.Bank ?? 0, PayOthers = o.PayOthers ?? 0, Vouchers = o.Vouchers ?? 0 };
                foreach (var t in 税率分组(details[o.OrderID].ToList(), taxlist, false))
                {
                    var i = t.Tax == 0 ? -1 : taxlist.FindIndex(a => a.Iva == t.Tax);
                    switch (i)
                    {
                        case 0: row.Base1 += t.BaseTotal; row.Tax1 += t.TaxTotal; row.Req1 += t.ReqTotal; break;
                        case 1: row.Base2 += t.BaseTotal; row.Tax2 += t.TaxTotal; row.Req2 += t.ReqTotal; break;
                        case 2: row.Base3 += t.BaseTotal; row.Tax3 += t.TaxTotal; row.Req3 += t.ReqTotal; break;
                        case 3: row.Base4 += t.BaseTotal; row.Tax4 += t.TaxTotal; row.Req4 += t.ReqTotal; break;
                        case 4: row.Base5 += t.BaseTotal; row.Tax5 += t.TaxTotal; row.Req5 += t.ReqTotal; break;
                        case 5: row.Base6 += t.BaseTotal; row.Tax6 += t.TaxTotal; row.Req6 += t.ReqTotal; break;
                        case 6: row.Base7 += t.BaseTotal; row.Tax7 += t.TaxTotal; row.Req7 += t.ReqTotal; break;
                        default: row.BaseTotalSP += t.SubTotal; break;
                    }
                }
                return row;
            }).ToList();
            var total = new OrderTaxDetails
            {
                Base1 = list.Sum(a => a.Base1), Base2 = list.Sum(a => a.Base2), Base3 = list.Sum(a => a.Base3), Base4 = list.Sum(a => a.Base4), Base5 = list.Sum(a => a.Base5), Base6 = list.Sum(a => a.Base6), Base7 = list.Sum(a => a.Base7),
                Tax1 = list.Sum(a => a.Tax1), Tax2 = list.Sum(a => a.Tax2), Tax3 = list.Sum(a => a.Tax3), Tax4 = list.Sum(a => a.Tax4), Tax5 = list.Sum(a => a.Tax5), Tax6 = list.Sum(a => a.Tax6), Tax7 = list.Sum(a => a.Tax7),
                Req1 = list.Sum(a => a.Req1), Req2 = list.Sum(a => a.Req2), Req3 = list.Sum(a => a.Req3), Req4 = list.Sum(a => a.Req4), Req5 = list.Sum(a => a.Req5), Req6 = list.Sum(a => a.Req6), Req7 = list.Sum(a => a.Req7),
                BaseTotalSP = list.Sum(a => a.BaseTotalSP), Cash = list.Sum(a => a.Cash), VISA = list.Sum(a => a.VISA), Bank = list.Sum(a => a.Bank), PayOthers = list.Sum(a => a.PayOthers), Vouchers = list.Sum(a => a.Vouchers)
            };
            return new ReportOrderTax { orderList = list, orderListTotalList = new List<OrderTaxDetails> { total }, taxlist = taxlist };
        }

        /// <summary>
        /// Closed orders of the period with their tax columns (Orders) and the tax list the columns follow.
        /// </summary>
        public (List<OrderTaxDetails> Orders, List<TaxGroup> Taxes) 获取一周的销售额(DateTime from, DateTime to)
        {
            var res = 单据税率(from, to, 日报表类型.汇总单据);
            return (res.orderList, res.taxlist);
        }

        /// <summary>
        /// Today's takings (DayTotal) and the invoiced part of them (DayTotalF: Factura orders), each
        /// also without card payments (SinVisa), and the cash taken on invoices (DayTotalFCash).
        /// </summary>
        public DORVOLIO.Models.Dto.OrderTotalDay 获取日总结()
        {
            var today = DateTime.Today;
            var tomorrow = today.AddDays(1);
            var orders = _state.fsql.Select<OrdersLite>().Where(a => a.OrderDate >= today && a.OrderDate < tomorrow).ToList();
            var invoiced = orders.Where(a => a.OrderType == OrdersLite.OrderType_Factura).ToList();
            return new DORVOLIO.Models.Dto.OrderTotalDay
            {
                DayTotal = orders.Sum(a => a.SubTotal),
                DayTotalSinVisa = orders.Sum(a => a.SubTotal - (a.VISA ?? 0)),
                DayTotalF = invoiced.Sum(a => a.SubTotal),
                DayTotalFSinVisa = invoiced.Sum(a => a.SubTotal - (a.VISA ?? 0)),
                DayTotalFCash = invoiced.Sum(a => a.Cash ?? 0),
            };
        }
    }
}

namespace DORVOLIO.Sale
{
    /// <summary>
    /// 自定义发票展示样式: the invoice name shown when the second invoice series (InvoicePrefix_Two) is in use.
    /// </summary>
    public class SaleInvoiceNameService
    {
        /// <summary>Second-series prefix and order number, e.g. prefix "B" and OrderID 1234 give "B-1234".</summary>
        public string invocef(OrdersLite order, decimal amount, DORVOLIO.Models.EInvoiceOptions options)
            => options.InvoicePrefix_Two + "-" + order.OrderID;
    }
}

namespace DORVOLIO.Ventas
{
    public static class CalcsHelper
    {
        /// <summary>General VAT rate (%) the tax-included totals carry.</summary>
        public const decimal IVA = 21;

        /// <summary>Taxable base of a tax-included total at the general rate, e.g. 121 gives 100.</summary>
        public static decimal ObtenerBase(decimal total) => Math.Round(total / (1 + IVA / 100), 2);
    }
}

