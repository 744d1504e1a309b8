/*
 * Builds retail daily-report data from order records and totals product quantities for a given set
 * of orders. Both report methods pick a database handle the same way: the shared _state.fsql when
 * 多点数据选定 is null, otherwise a handle from _connector. They then filter OrdersLite by date, status
 * and report type. 分离式日报表 projects the rows into Report分离式日报表 objects, while 日报表 also applies a
 * remark search, a store filter and per-type sorting, and returns a DataTable. 空箱统计条件 writes its
 * result into the shared 空箱统计 member instead of returning it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models;
using FreeSql;
using System.Linq;
using DORVOLIO.Enums;
using System.Security.Cryptography;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        #region  零售报表
        /// <summary>
        /// Returns one Report分离式日报表 per matching order, in whatever order the database yields,
        /// since no sorting is applied. With the defaults it lists orders whose OrderDate is in the
        /// range and whose status equals the default status value.
        /// </summary>
        public List<Report分离式日报表> 分离式日报表(DateTime 起始日期, DateTime 结束日期, 日报表类型 _日报表类型 = 日报表类型.按照Orders列出, bool 日期范围 = true, bool 时间范围 = false, string 状态 = ("已结账"))
        {

            // When 多点数据选定 is null the shared _state.fsql is used; otherwise the query runs against
            // the handle returned for that selection.
            IFreeSql ifs = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);

            // The date filters exclude each other: 时间范围 moves the range test to RequiredDate and
            // overrides 日期范围, and with both false no date filter applies. The status filter is
            // skipped when 状态 is null or for the reprint type, so reprints include orders in any
            // status.
            var c = ifs.Select<OrdersLite>()
                 .Include(a => a.Customers)
                 .Include(a => a.Employes1)

                 .WhereIf(!时间范围 & 日期范围, a => a.OrderDate.Between(起始日期, 结束日期))
                 .WhereIf(时间范围, a => a.RequiredDate.Between(起始日期, 结束日期))
                 .WhereIf(状态 != null && _日报表类型 != 日报表类型.用于重打销售报告, a => a.Status == 状态);
            // Only the Remark and FacturaID types narrow the rows here; every other type returns
            // the same rows as the default. AlbaranID must be positive, while FacturaID only has
            // to be non-zero, so negative invoice numbers stay. A null in either field counts as 0
            // and is dropped.
            switch (_日报表类型)
            {

                case 日报表类型.按照Orders列出:
                    break;
                case 日报表类型.用于重打销售报告:

                    break;
                case 日报表类型.将Remark内容作为栏目列出来:
                    c = c.Where(x => (x.AlbaranID ?? 0) > 0);
                    break;
                case 日报表类型.将FacturaID内容作为栏目列出来:
                    c = c.Where(x => (x.FacturaID ?? 0) != 0);

                    break;
            }
            // TotalNeedPay counts a null Receivd as 0, e.g. 25.00 - 20.00 = 5.00, and 25.00 with
            // nothing received gives 25.00. A missing customer becomes CustomerID 1 and name "**".
            var result =
                 c.ToList(a => new Report分离式日报表()
                  {

                      OrderDate = a.OrderDate,
                      OrderID = a.OrderID,
                      CustomerID = a.CustomerID ?? 1,

                      CompanyName = a.Customers != null ? (a.Customers.CompanyName ?? "**") : "**",
                      FacturaID = a.FacturaID,
                      FacturaID2 = a.FacturaID2,
                      FacturaID3 = a.FacturaID3,

                      SubTotal = a.SubTotal,
                      PriceBase = a.PriceBase,
                      TaxC = a.TaxC,
                      AttachTax = a.AttachTax,
                      PayMode = a.PayMode,
                      UserID = string.Format("({0}){1}", a.EmployeeID, a.Employes1 != null ? (a.Employes1.UserID ?? "*") : "*"),
                      TotalNeedPay = a.SubTotal - (a.Receivd ?? 0.0M)

                  });
            return result;
        }

        /// <summary>
        /// Uses the same base filters as 分离式日报表, plus a prefix match on Remark when 搜索 is not
        /// blank. It returns the raw OrdersLite columns as a DataTable rather than projected rows.
        /// </summary>
        public DataTable 日报表(DateTime 起始日期, DateTime 结束日期, 日报表类型 _日报表类型 = 日报表类型.按照Orders列出, bool 日期范围 = true, bool 时间范围 = false, string 状态 = ("已结账"), string 搜索 = null)
        {

            IFreeSql ifs = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);

            var 搜索前 = ifs.Select<OrdersLite>()
                 .Include(a => a.Customers)
                 .Include(a => a.Employes1)

                 .WhereIf(!string.IsNullOrWhiteSpace(搜索), a => a.Remark.StartsWith(搜索))
                 .WhereIf(!时间范围 & 日期范围, a => a.OrderDate.Between(起始日期, 结束日期))
                 .WhereIf(时间范围, a => a.RequiredDate.Between(起始日期, 结束日期))
                 .WhereIf(状态 != null && _日报表类型 != 日报表类型.用于重打销售报告, a => a.Status == 状态);

            // When DefaultSeriel() returns 0 the store filter is off and orders from every
            // StoreNumber are kept; any other value keeps only that store.
            var c = 搜索前
                 .WhereIf(DefaultSeriel() != 0, x => x.StoreNumber == DefaultSeriel());

            // Every named type sets an ordering. The Factura types also drop rows whose chosen
            // number is null or 0.
            switch (_日报表类型)
            {

                case 日报表类型.按照Orders列出:
                    c = c.OrderBy(a => a.OrderID);
                    break;
                case 日报表类型.用于重打销售报告:
                    c = c.OrderBy(a => a.OrderID);
                    break;
                case 日报表类型.将Remark内容作为栏目列出来:

                    c = c.Where(x => (x.AlbaranID ?? 0) > 0).OrderBy(a => a.AlbaranID);
                    break;
                case 日报表类型.将FacturaID内容作为栏目列出来:
                    c = c.Where(x => (x.FacturaID ?? 0) != 0)
                        .OrderBy(a => a.FacturaID);
                    break;
                case 日报表类型.将FacturaID2内容作为栏目列出来:
                    c = c.Where(x => (x.FacturaID2 ?? 0) != 0)
                        .OrderBy(a => a.FacturaID2);
                    break;
                case 日报表类型.将FacturaID3内容作为栏目列出来:
                    c = c.Where(x => (x.FacturaID3 ?? 0) != 0)
                        .OrderBy(a => a.FacturaID3);
                    break;
                case 日报表类型.将FacturaID和FacturaID3混合使用:
                    c = c.Where(x => (x.FacturaID ?? 0) != 0)
                        .OrderBy(a => a.FacturaID2)
                        .OrderBy(a => a.FacturaID3);
                    break;
                case 日报表类型.带有FreepostRemark内容的栏目:
                    c = c.Where(x => (x.FacturaID ?? 0) != 0)
                         .OrderBy(a => a.FreePosRemark)
                         .OrderBy(a => a.OrderDate)
                         .OrderBy(a => a.FacturaID);
                    break;
                default:
                    break;
            }

            // The query only executes here; the calls above only build it.
            DataTable result = c.ToDataTable();
            return result;

        }

        #endregion
        #region 空箱統計

        /// <summary>
        /// Always reads the default _state.fsql, ignoring 多点数据选定, and stores the result in 空箱统计, so
        /// callers must read that member afterwards. An empty listOID matches no rows, and a null
        /// OrderID is compared as 0.
        /// </summary>
        public void 空箱统计条件(List<int> listOID)
        {
           
            // Groups by product name, quantity and units per pack, so one product ordered in
            // different quantities yields several entries that are not summed. Each quantity is
            // divided by QuantityPerUnit, with 0 treated as 1, and truncated by the int cast: 24
            // with 6 gives 4, 25 with 6 gives 4, and 24 with 0 gives 24.
            空箱统计 =
                 _state.fsql.Select<OrderDetailsLite>()
                 .Include(a => a.Products)
                 .Where(a => a.Products.Option3 == 1 && listOID.Contains(a.OrderID ?? 0))
               .GroupBy(a => new { a.Products.ProductName, a.Quantity, a.QuantityPerUnit })
               .ToList(a => new { a.Value.Products.ProductName, Quantity = (int)(a.Value.Quantity / (decimal)(a.Value.QuantityPerUnit == 0 ? 1 : a.Value.QuantityPerUnit)) });
        }
        #endregion
    }
}
