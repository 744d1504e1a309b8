/*
 * Builds order reports: a filtered order list for daily reports, a merged tax list, quantity sums
 * over an order's detail lines, a stored postal-code record per order, and an analysis of orders
 * edited several times. Queries in the report and edit-analysis methods run on a connection opened
 * for 多点数据选定 when that field is set, otherwise on the default _state.fsql, while the quantity sums
 * and postal-code record always use _state.fsql. Each method is independent; none relies on
 * another having been called first.
 */
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using FreeSql.Aop;
using MiniExcelLibs;
using Microsoft.Extensions.DependencyInjection;
using DORVOLIO.Models;
using QRCoder;
using DORVOLIO.Enums;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using BootstrapBlazor.Components;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Filters on OrderDate only when 日期范围 is true and 时间范围 is false; 时间范围 switches the filter
        /// to RequiredDate; with both false no date filter applies. The status filter is skipped
        /// for 历史数据 or a null 状态.
        /// </summary>
        public List<OrdersLite> 分离式日报表_计算精度方法2(DateTime 起始日期, DateTime 结束日期, 日报表类型 _日报表类型 = 日报表类型.开票日期,
             bool 日期范围 = true, bool 时间范围 = false, string 状态 = "已结账")
        {
            var constr = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            var query = constr.Select<OrdersLite>()
                                .Include(a => a.Customers)
                                .Include(a => a.Employes1)
                                .IncludeMany(a => a.OrderListTaxDtos)
                                .WhereIf(!时间范围 && 日期范围, a => a.OrderDate.Between(起始日期, 结束日期))
                                .WhereIf(时间范围, a => a.RequiredDate.Between(起始日期, 结束日期))
                                .WhereIf(状态 != null && _日报表类型 != 日报表类型.历史数据, a => a.Status == 状态);
            // 没有发票单据 keeps orders whose AlbaranID is above zero, treating null as zero; 开票日期 keeps
            // orders with a non-zero FacturaID; the other types add no filter.
            switch (_日报表类型)
            {
                case 日报表类型.汇总单据:
                    break;
                case 日报表类型.历史数据:
                    break;
                case 日报表类型.没有发票单据:
                    query = query.Where(x => (x.AlbaranID ?? 0) > 0);
                    break;
                case 日报表类型.开票日期:
                    query = query.Where(x => (x.FacturaID ?? 0) != 0);
                    break;
                default:
                    break;
            }
            // Projects only the report columns. A missing customer or company name becomes "**";
            // UserID is built as "(EmployeeID)UserID", so employee 7 with user "ana" gives
            // "(7)ana", and a missing employee gives "(7)*".
            var list = query.ToList(a => new OrdersLite()
            {
                OrderDate = a.OrderDate,
                CompanyName = a.Customers != null ? a.Customers.CompanyName ?? "**" : "**",
                OrderID = a.OrderID,
                FacturaID2 = a.FacturaID2,
                FacturaID3 = a.FacturaID3,
                SubTotal = a.SubTotal,
                PriceBase = a.PriceBase,
                TaxC = a.TaxC,
                AttachTax = a.AttachTax,
                OrderListTaxDtos = a.OrderListTaxDtos,
                PayMode = a.PayMode,
                UserID = $"({ a.EmployeeID}){(a.Employes1 != null ? a.Employes1.UserID ?? "*" : "*")}",
            }); ;

            return list;
        }
        /// <summary>
        /// Runs 单据税率 with the same arguments and appends its total rows after the detail rows,
        /// returning the detail list itself with the totals added at its end.
        /// </summary>
        public List<OrderTaxDetails> 单据税率合并(DateTime 起始日期, DateTime 结束日期,日报表类型 _日报表类型 = 日报表类型.开票日期, 分离式月报表类型 分离式报表类型 = 分离式月报表类型.明细单据,
              bool 日期范围 = true, bool 时间范围 = false, string 状态 = "已结账",List<TaxGroup> taxlist = null, string 搜索 = null,
            bool 精确 = true, string InvoicePrefixText = "", string InvoiceSerialTitle = "")
        {
            var result1 = 单据税率(起始日期, 结束日期, _日报表类型, 分离式报表类型, 日期范围, 时间范围, 状态, taxlist, 搜索, 精确,
                InvoicePrefixText, InvoiceSerialTitle);

            result1.orderList.AddRange( result1.orderListTotalList);
            return result1.orderList;
        }
        public long OrderDetails浓酒(int OrderID)
        {
            // Sums Quantity over the order's lines whose product has Option2 equal to 1; the sum
            // is cast to long for the return.
            var query = _state.fsql.Select<OrderDetailsLite>()
                               .Include(a => a.Products)
                               .Where(a => a.OrderID == OrderID && a.Products.Option2 == 1).Sum(a => a.Quantity);
            return (long)query;
        }
        public long OrderDetails空箱(int OrderID)
        {
            // Counts in units: each line's Quantity is divided by QuantityPerUnit, with zero
            // treated as 1 to avoid dividing by zero, so 24 with 12 per unit adds 2.
            var query = _state.fsql.Select<OrderDetailsLite>()
                                .Include(a => a.Products)
                                .Where(a => a.OrderID == OrderID && a.Products.Option3 == 1).Sum(a => a.Quantity / (a.QuantityPerUnit == 0 ? 1 : a.QuantityPerUnit));
            return (long)query;
        }
        public void 单据添加邮编(OrdersLite order,string 邮编)
        {
            var repo = _state.fsql.GetRepository<OrdersAnalysis>();
            // A non-empty 邮编 wins; otherwise the customer's PostalCode is used, and "" when the
            // customer or its code is missing. The record is inserted or updated by OrderID.
            var newItem = new OrdersAnalysis()
            {
                OrderID = order.OrderID,
                SubTotal = order.SubTotal,
                PostalCode = string.IsNullOrEmpty(邮编) ? ((CustomersBase)order.Customers)?.PostalCode ?? "" : 邮编,
            };
            var result = repo.InsertOrUpdateAsync(newItem);
        }

        public List<Sys_log> 单据多次编辑分析(System.DateTime 起始日期, System.DateTime 结束日期, string 搜索 = null, bool 全部日期 = false)
        {
            var constr = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            try
            {
                // Moves the end to the last second of its day, so Between includes every entry on
                // the final day whatever time was passed in.
                结束日期 = 结束日期.Date.AddDays(1).AddSeconds(-1);

                // 全部日期 drops the date filter; a non-empty 搜索 matches as a substring of Employye.
                var result = constr.Select<Sys_log>()
                    .Include(a => a.OrdersSubtotalDtos)
                    .Include(a => a.OrdersSubtotalDtos.Customers1)
                    .Include(a => a.OrdersSubtotalDtos.Employes1)
                    .WhereIf(!全部日期, a => a.OrderDate.Between(起始日期, 结束日期))
                    .WhereIf(!string.IsNullOrEmpty(搜索), a => a.Employye.Contains(搜索))
                    .OrderBy(a => a.OrderID)
                    .ToList();

                result.ForEach(x =>
                {
                    x.FinalSubTotal = x.OrdersSubtotalDtos?.SubTotal??0M;
                    // MidSubTotal is stored with the opposite sign, so it is negated before
                    // comparing.
                    x.MidSubTotal = -x.MidSubTotal;
                    // With MidSubTotal stored as -100 and the order's SubTotal 80, MidSubTotal
                    // becomes 100 and Diff 20, marked red; a missing order gives Diff 0 and leaves
                    // the colour unset.
                    x.Diff = (x.MidSubTotal - x.OrdersSubtotalDtos?.SubTotal) ?? 0M;
                    if (x.Diff > 0)
                    {
                        x.color = System.Drawing.Color.Red;
                    }
                    else if (x.Diff < 0)
                    {
                        x.color = System.Drawing.Color.Green;
                    }
                    x.CompanyName = x.OrdersSubtotalDtos?.Customers1?.CompanyName ?? "已删除或出错";
                    x.EmployeeName = x.OrdersSubtotalDtos?.Employes1?.UserID ?? "已删除或出错";
                });
                return result;
            }
            catch (System.Exception e)
            {
                // Any failure returns null instead of a list, so callers must handle null.
                return null;
            }
        }
    }
}
