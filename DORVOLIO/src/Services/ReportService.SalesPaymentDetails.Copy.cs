/*
 * Builds two sales reports from the selected database. Each picks that database, filters and
 * orders records with FreeSql, then sums the rows in memory into a totals list. Each returns the
 * rows and totals together. Any exception yields null instead of a report.
 */
using DORVOLIO.Connector;
using DORVOLIO.Models;
using DORVOLIO.Models.ALBARANES;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.GridModel;
using DORVOLIO.Models.MobileModel;
using System;
using System.Linq;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Returns one payment row per order with its totals. When 多点数据选定 is null the shared
        /// _state.fsql is queried; otherwise a connection is opened through _connector using that
        /// value for both arguments.
        /// </summary>
        public Report销售付款明细复合 销售付款明细(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false,
            int empid = 0, bool 包含非佣金单据 = false, bool 仅欠款 = false)
        {
            try
            {
                //查找指定公司数据表
                IFreeSql db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, asmx: false);

                // Unless 全部日期 is set, only orders in the date range with the fixed status string
                // qualify. The 仅欠款 filter treats a null Receivd as 0, so an order with SubTotal
                // 100 and no Receivd still counts as owing. The second OrderBy adds OrderID as a
                // tie-breaker after OrderDate.
                var list = db.Select<OrdersLite>()
                    .LeftJoin(a => a.EmployeeCommissions.Oid == a.OrderID)
                    .Include(a => a.Customers)
                    .WhereIf(!全部日期, a => a.OrderDate.Between(起始日期, 结束日期) && a.Status == "已结账")
                    .WhereIf(empid > 0, a => a.EmployeeID == empid)
                    .WhereIf(包含非佣金单据, a => a.EmployeeCommissions.CommissionTotal.Value != 0)
                    .WhereIf(仅欠款, a => a.SubTotal != (a.Receivd ?? 0))
                    .WhereIf(!string.IsNullOrEmpty(搜索), r =>
                        r.Customers.CompanyName.Contains(搜索) || r.Customers.ContactName.Contains(搜索) ||
                        r.Customers.Phone.Contains(搜索) || r.Customers.City.Contains(搜索) ||
                        r.Remark.Contains(搜索) || r.CheckRemark.Contains(搜索))
                    .OrderBy(a => a.OrderDate).OrderBy(a => a.OrderID);

                // 先查询数据并在内存中处理
                var result = list.ToList(a => new Report销售付款明细()
                {
                    OrderID = a.OrderID,
                    UserID = $"[{a.EmployeeID}]{a.Employes1.UserID ?? "**"}",
                    CustomerID = a.Customers.CustomerID,
                    CompanyName = a.Customers.CompanyName,
                    ContactName = a.Customers.ContactName,
                    Address = a.Customers.Address,
                    City = a.Customers.City,
                    PostalCode = a.Customers.PostalCode,
                    Phone = a.Customers.Phone,
                    OrderDate = a.OrderDate,
                    AlbaranID = a.AlbaranID,
                    FacturaID = a.FacturaID,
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

                // Grouping on OrderID != null gives at most two total rows. If no order matched,
                // the list is empty rather than holding a zero row. The sums run over the
                // projected values, where null payments were already turned into 0.
                var totalList = result.GroupBy(x => x.OrderID != null).Select(g => new Report销售付款合计
                {
                    SubTotal = g.Sum(a => a.SubTotal),
                    Receivd = g.Sum(a => a.Receivd),
                    NeedPay = g.Sum(a => a.NeedPay),
                    Cash = g.Sum(a => a.Cash),
                    VISA = g.Sum(a => a.VISA),
                    Bank = g.Sum(a => a.Bank),
                    PayOthers = g.Sum(a => a.PayOthers),
                }).ToList();

                Report销售付款明细复合 dd = new()
                {
                    付款明细List = result,
                    付款明细TotalList = totalList
                };
                return dd;
            }
            catch (System.Exception x)
            {
                // The exception is discarded, so callers see only null and must check for it
                // before reading either list.
                return null;
            }
        }
        /// <summary>
        /// Returns order-detail lines with totals. An order is chosen by date and status,
        /// CustomerID and employee, and the search also matches product barcode, code and name.
        /// </summary>
        public Report销售明细汇总复合 销售明细汇总(DateTime 起始日期, DateTime 结束日期, string 搜索,
            bool 全部日期 = false, int CustomerID = 0, int empid = 0, bool 包含非佣金单据 = false, bool 仅欠款 = false)
        {
            try
            {
                //查找指定公司数据表
                IFreeSql db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, asmx: false);

                // The detail entities are materialized directly with their order, customer and
                // product loaded. The same objects become the report rows, with no projection as
                // in the payment report.
                var list = db.Select<OrderDetailsDto001>()
                    .Include(a => a.OrdersLites.Customers)
                    .Include(a => a.Productss)
                    .WhereIf(!全部日期, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期) && a.OrdersLites.Status == "已结账")
                    .WhereIf(CustomerID > 0, a => a.OrdersLites.CustomerID == CustomerID)
                    .WhereIf(empid > 0, a => a.OrdersLites.EmployeeID == empid)
                    .WhereIf(!string.IsNullOrEmpty(搜索), r =>
                        r.BarCode.Contains(搜索) || r.UserCode.Contains(搜索) || r.ProductName.Contains(搜索) ||
                        r.OrdersLites.Customers.CompanyName.Contains(搜索) || r.OrdersLites.Customers.ContactName.Contains(搜索) ||
                        r.OrdersLites.Customers.Phone.Contains(搜索) || r.OrdersLites.Customers.City.Contains(搜索) ||
                        r.OrdersLites.Remark.Contains(搜索) || r.OrdersLites.CheckRemark.Contains(搜索))
                    .OrderBy(a => a.OrdersLites.OrderDate).OrderBy(a => a.OrderID)
                    .ToList();

                // Lines are split by whether their parent order's SubTotal is zero. This gives up
                // to two rows, in order of first appearance. Each row sums line Total and
                // Quantity. For example, lines totalling 30 and 20 on nonzero orders give one row
                // with SubTotal 50.
                var totalList = list.GroupBy(x => x.OrdersLites.SubTotal != 0).Select(g => new Report销售合计
                {
                    SubTotal = g.Sum(a => a.Total),
                    Quantity = g.Sum(a => a.Quantity),
                }).ToList();

                Report销售明细汇总复合 dd = new()
                {
                    付款明细List = list,
                    付款明细TotalList = totalList
                };
                return dd;
            }
            catch (System.Exception x)
            {
                // Failure returns null, matching the payment report's behaviour.
                return null;
            }
        }
    }
}
