/*
 * Builds a sales payment report from orders joined with their employee commission record and
 * customer, filtered by the caller's options. The method materialises the detail rows in memory,
 * then sums their money columns into a totals list, and returns both together. Any failure yields
 * null instead of a report.
 */
using DORVOLIO;
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Helper;
using BootstrapBlazor.Components;
using FreeSql.Aop;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

using System.Linq;

using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.AccessControl;
using static DORVOLIO.Services.ReportService;

namespace DORVOLIO.Services
{
    public partial class ReportService :  ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Returns null, not an empty report, when the query or the totals step throws.
        /// </summary>
        public Report销售付款明细复合 销售付款明细(DateTime 起始日期, DateTime 结束日期, string 搜索,bool 全部日期 = false, int empid =0, bool 包含非佣金单据 = false, bool 仅欠款=false)
        {
            try
            {
                // With 多点数据选定 null the default FreeSql instance is used; otherwise a connection is
                // obtained from _connector, passing that value as both arguments.
                var sel = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
                // When 全部日期 is false, only orders in the date range with Status "已结账" are kept;
                // when true, neither date nor status is filtered. 包含非佣金单据 true keeps only orders
                // with a nonzero CommissionTotal. 仅欠款 compares SubTotal with Receivd, treating
                // null as 0. Search text matches any one of six customer or remark fields. Rows
                // are sorted by date, then by order ID.
                var query = sel
                    .Select<OrdersLite>()
                     .LeftJoin(a => a.EmployeeCommissions.Oid == a.OrderID)
                     .Include(a => a.Customers)
                     .WhereIf(!全部日期, a => a.OrderDate.Between(起始日期, 结束日期) && a.Status == "已结账")
                     .WhereIf(empid > 0, a => a.EmployeeID == empid)
                    .WhereIf(包含非佣金单据, a => (a.EmployeeCommissions.CommissionTotal.Value != 0))
                    .WhereIf(仅欠款, a => a.SubTotal!=(a.Receivd??0))
                    .WhereIf(!string.IsNullOrEmpty(搜索), a => a.Customers.CompanyName.Contains(搜索) ||
                    a.Customers.ContactName.Contains(搜索)
                    || a.Customers.Phone.Contains(搜索) || a.Customers.City.Contains(搜索)
                    || a.Remark.Contains(搜索) || a.CheckRemark.Contains(搜索)
                    )
                    .OrderBy(a => a.OrderDate)
                    .OrderBy(a => a.OrderID)
                    .ToList(a => new Report销售付款明细
                    {
                        OrderID = (int?)a.OrderID,
                        UserID = $"[{a.EmployeeID}]{a.Employes1.UserID ?? "**"}",
                        CustomerID = a.Customers.CustomerID,
                        CompanyName = a.Customers.CompanyName,
                        ContactName = a.Customers.ContactName,
                        Address = a.Customers.Address,
                        City = a.Customers.City,
                        PostalCode = a.Customers.PostalCode,
                        Phone = a.Customers.Phone,
                        OrderDate = a.OrderDate,
                        AlbaranID=a.AlbaranID,
                        FacturaID=a.FacturaID,
                        SubTotal = a.SubTotal,
                        Receivd = a.Receivd ?? 0,
                        NeedPay = a.SubTotal - (a.Receivd ?? 0),
                        Cash = a.Cash ?? 0,
                        VISA = a.VISA ?? 0,
                        Bank = a.Bank ?? 0,
                        PayOthers = a.PayOthers ?? 0,
                        Remark = a.Remark,
                        CheckRemark = a.CheckRemark,
                    });

                // Rows are grouped by whether OrderID has a value, giving one totals row per
                // group; no rows means an empty totals list. For example, SubTotals 100 and 50
                // with Receivd 60 and 50 give totals 150, 110 and NeedPay 40.
                var yongg = query.GroupBy(x => x.OrderID.HasValue).Select(g => new Report销售付款合计
                {
                    SubTotal = g.Sum(a => a.SubTotal),
                    Receivd = g.Sum(a => a.Receivd),
                    NeedPay = g.Sum(a => a.NeedPay),
                    Cash = g.Sum(a => a.Cash),
                    VISA = g.Sum(a => a.VISA),
                    Bank = g.Sum(a => a.Bank),
                    PayOthers = g.Sum(a => a.PayOthers),
                }).ToList();

                // Both lists are returned together, so the totals match the detail rows exactly.
                return new Report销售付款明细复合
                {
                    付款明细List = query,
                    付款明细TotalList = yongg,

                };
            }
            catch (Exception ex)
            {

                // The exception is discarded, so callers must check for null.
                return null;
            }

        }
    }
}
