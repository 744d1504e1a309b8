/*
 * Builds report data from FreeSql queries: a customer ledger, two sales rankings that each add a
 * summary row, and a list of invoiced sales lines. When 多点数据选定 is null the queries use
 * _state.fsql; otherwise they use the connection returned by _connector.ib连接数据. The ranking
 * methods get their per-product rows from 销售排行榜 or 销售排行榜II and then compute the summary row in
 * memory. 销售发票详情 runs its own query and turns any failure into a null result.
 */
using DORVOLIO.API;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using static DORVOLIO.Services.ServiceCollectionExtension;
using FreeSql.Extensions.EntityUtil;
using Magicodes.ExporterAndImporter.Excel;
using Microsoft.Extensions.Configuration;
using MiniExcelLibs;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.XPath;
using  DORVOLIO.Models.Dto;
using FreeSql;



namespace DORVOLIO.Services
{
    public partial class ReportService : ITransientDependency
    {
        #region 报表
        #region 10.1-客户流水账
        /// <summary>
        /// 客户流水-客户流水列表
        /// </summary>
        /// <param name="客户名称">客户名称</param>
        /// <param name="仅欠款">是否仅欠款金额</param>
        /// <returns></returns>
        public List<Report客户流水> 客户流水(string? 客户名称 = null, bool 仅欠款 = false)
        {
            // A null or empty name returns null rather than an empty list, so callers must check
            // for null before using the result.
            if (string.IsNullOrEmpty(客户名称)) { return null; };
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // With 仅欠款 set, only orders whose customer has ConsumerOnOrder different from Prepaid
            // are kept, with nulls counted as 0. The name filter matches a substring of company
            // name, contact name or phone. Rows are sorted by customer, with the newest order
            // first. NeedPay is the order's unpaid part, SubTotal minus Receivd. TotalNeedPay is
            // the customer's balance, Prepaid minus ConsumerOnOrder, so Prepaid 100 and
            // ConsumerOnOrder 150 give -50.
            var r = fsql
                .Select<OrdersLite>()
                .WhereIf(仅欠款, a => (a.Customers.ConsumerOnOrder ?? 0) != (a.Customers.Prepaid ?? 0))
                .WhereIf(!string.IsNullOrEmpty(客户名称), a => (a.Customers.CompanyName.Contains(客户名称) || a.Customers.ContactName.Contains(客户名称) || a.Customers.Phone.Contains(客户名称)))
                .OrderBy(x => x.CustomerID)
                .OrderByDescending(x => x.OrderDate)
                .ToList(a => new Report客户流水
                {
                    OrderDate = a.OrderDate,
                    CompanyName = a.Customers == null ? null : a.Customers.CompanyName == null ? "已删除或出错" : a.Customers.CompanyName,
                    Phone = a.Customers.Phone,
                    CustomerID = a.CustomerID,
                    SubTotal = a.SubTotal,
                    NeedPay = a.SubTotal - (a.Receivd ?? 0),
                    TotalNeedPay = ((a.Customers.Prepaid ?? 0) - (a.Customers.ConsumerOnOrder ?? 0))
                });
            return r;
        }
        #endregion
        #region 11.销售排行榜
        /// <summary>
        /// 销售排行榜-Top-带合计
        /// </summary>
        /// <param name="起始日期">起始日期</param>
        /// <param name="结束日期">结束日期</param>
        /// <param name="全部日期">是否全部日期这里默认：false</param>
        /// <param name="搜索">DORVOLIO.Models.Dto.Product 类的搜索</param>
        /// <param name="精确">是否精确，这里默认：false</param>
        /// <returns></returns>
        public ReportTopSale 销售排行榜带合计(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, bool 精确 = false, IFreeSql? fsql主机 = null, int? 取记录数 = null)
        {
            List<ProductsStock销售排行榜> TopSaleList = 销售排行榜(起始日期, 结束日期, 搜索, 全部日期, 精确, fsql主机, 取记录数);
            // Rows with zero quantity are dropped first, so grouping by Quantity != 0 puts every
            // remaining row into one group. The result has a single total row, or is empty if
            // nothing is left. For example, quantities 3, 0 and -1 give one row with Quantity 2.
            List<TopSaleTotal> TopSaleTotalList = TopSaleList.Where(x => x.Quantity != 0).GroupBy(x => x.Quantity != 0).Select(g => new TopSaleTotal { Quantity = g.Sum(a => a.Quantity) }).ToList();
            return new ReportTopSale { TopSaleList = TopSaleList, TopSaleTotalList = TopSaleTotalList };
        }
        public List<ProductsStock销售发票详情>? 销售发票详情(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, bool 精确 = false, IFreeSql? fsql主机 = null, int? 取记录数 = null)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            fsql主机 = 多点数据选定 == null ? fsql主机 : _state.fsql;
            List<ProductsStock销售发票详情> list;
            try
            {
                // Moves the end date to the last second of its day so that Between includes orders
                // placed at any time on that day. An end value at midnight becomes 23:59:59 of the
                // same date.
                结束日期 = 结束日期.Date.AddDays(1).AddSeconds(-1);
                // Only order lines whose order has status 已结账 and a FacturaID above zero are
                // included. An exact search compares BarCode or UserCode for equality. Otherwise
                // the search text is matched as a substring of BarCode, UserCode or ProductName.
                var select = fsql.Select<OrderDetailsTopSaleDto2>()
                    .Where(a => a.OrdersLites.Status == "已结账" && a.OrdersLites.FacturaID > 0)
                    //日期
                    .WhereIf(全部日期 == false, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期))
                    //搜索
                    .WhereIf(!string.IsNullOrEmpty(搜索) & 精确 == true, a => a.BarCode == 搜索 || a.UserCode == 搜索)
                    .WhereIf(!string.IsNullOrEmpty(搜索) && 精确 == false, a => a.BarCode.Contains(搜索) || a.UserCode.Contains(搜索) || a.ProductName.Contains(搜索))
                    .OrderBy(a => a.OrdersLites.OrderDate);
                
                // Take is applied after sorting by OrderDate, so a limit keeps the earliest
                // matching lines.
                if (取记录数.HasValue)
                {
                    select = select.Take(取记录数.Value);
                }

                list = select.ToList(a => new ProductsStock销售发票详情()
                {
                    OrderDate = a.OrdersLites.OrderDate,
                    AlbaranID = a.OrdersLites.AlbaranID,
                    FacturaID = a.OrdersLites.FacturaID,
                    BarCode = a.BarCode,
                    UserCode = a.UserCode,
                    UnitPrice = a.UnitPrice,
                    Discount = a.Discount,
                    ProductName = a.ProductName,
                    Quantity = a.Quantity,
                    Total = a.PriceIncTax
                });
            }
            catch (Exception)
            {
                // Any exception ends up here, so a null result means the query failed, while an
                // empty list means nothing matched.
                list = null;
            }
            return list;
        }
        public ReportTopSaleII 销售排行榜带合计II(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, bool 精确 = false, IFreeSql? fsql主机 = null, int? 取记录数 = null)
        {
            List<ProductsStock销售排行榜带金额> TopSaleList = 销售排行榜II(起始日期, 结束日期, 搜索, 精确, 全部日期, fsql主机, 取记录数);
            // Uses the same single-group approach as the first ranking to produce at most one
            // total row, here summing both Quantity and Total over the rows with non-zero
            // quantity.
            List<TopSaleTotalII> TopSaleTotalList = TopSaleList.Where(x => x.Quantity != 0).GroupBy(x => x.Quantity != 0).Select(g => new TopSaleTotalII { Quantity = g.Sum(a => a.Quantity), Total=g.Sum(a => a.Total) }).ToList();
            return new ReportTopSaleII { TopSaleList = TopSaleList, TopSaleTotalList = TopSaleTotalList };
        }
        #endregion
        #endregion
    }
}
