/*
 * Serves the sales register and the commission settlement report: it builds filter options, lists
 * sales records and settlements, settles records in batches, counts the records that refer to a
 * product, customer or supplier, and copies an order into the register. Most methods pick the
 * connection from 多点数据选定, using _connector.ib连接数据 when it is set and _state.fsql otherwise. The
 * count helpers and 销售登记表存入 always use _state.fsql. A batch settlement inserts one Settlements row
 * first, then uses its new id to stamp each listed SalesRecord and to write one log row per
 * record.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Linq;
using SelectFilter = DORVOLIO.Models.SelectFilter;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Returns the distinct order types as filter options, plus a "全部类型" option whose value "*"
        /// stands for every type.
        /// </summary>
        public List<SelectFilter> 销售登记表_全部类型()
        {
            // When 多点数据选定 is set, the connection comes from it; otherwise the shared _state.fsql
            // is used.
            IFreeSql fsql = 多点数据选定 != null ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;
            // Grouping on the non-null OrderType gives one option per type, with the same text
            // shown and submitted.
            List<SelectFilter> dtAll = fsql.Select<SalesRecord>().Where(a => a.OrderType != null).GroupBy(a => a.OrderType).Select(a => new SelectFilter
            {
                filter = a.Key,
                filterValue = a.Key,
            }).ToList();
            dtAll.Add(new SelectFilter
            {
                filter = "全部类型",
                filterValue = "*",
            });
            // The "*" option is sorted together with the real values by filterValue, so string
            // comparison decides its place.
            return dtAll.OrderBy(a => a.filterValue).ToList();

        }
        /// <summary>
        /// Builds the customer-name filter list the same way as the type list, with "*" meaning
        /// every customer.
        /// </summary>
        public List<SelectFilter> 销售登记表_全部客户()
        {
            IFreeSql fsql = 多点数据选定 != null ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;
            List<SelectFilter> dtAll = fsql.Select<SalesRecord>().Where(a => a.CustomerName != null).GroupBy(a => a.CustomerName).Select(a => new SelectFilter
            {
                filter = a.Key,
                filterValue = a.Key,
            }).ToList();
            dtAll.Add(new SelectFilter
            {
                filter = "全部客户",
                filterValue = "*",
            });
            return dtAll.OrderBy(a => a.filterValue).ToList();

        }
        /// <summary>
        /// Returns the new Settlements id. A return of 0 means the insert gave no identity, and
        /// then no sales record or log row is touched.
        /// </summary>
        public long 销售登记表_批量结算到佣金报表(List<int> salesRecordIDs,
             string employeeName,
             decimal OrderTotal, DateTime settlementDate, decimal orderTotal, decimal received, decimal commission, decimal Arrears, DateTime RemindDate, string Remark, int SettlementEmployeeID, string SettlementEmployeeName, string OrderType = "路单")
        {
            int OrderId = 9999; 
            IFreeSql fsql = 多点数据选定 != null ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;
            // The employee id is not passed in; it is read from the first sales record that
            // carries this employee name.
            int? employeeID = fsql.Select<SalesRecord>().Where(a => a.EmployeeName == employeeName).First(a => a.EmployeeID);
            Settlements o = new Settlements
            {
                SettlementDate = settlementDate,
                OrderTotal = orderTotal,
                Received = received,
                Commission = commission,
                Arrears = Arrears,
                RemindDate = RemindDate,
                SalesRecordIDs = String.Join(",", salesRecordIDs),
                Remark = Remark,
                SettlementEmployeeID = SettlementEmployeeID,
                SettlementEmployeeName = SettlementEmployeeName,
                EmployeeID = employeeID,
                EmployeeName = employeeName,
                ModifyDate = DateTime.Now,
                OrderType = OrderType,
            };
            long newid = fsql.Insert<Settlements>().AppendData(o).ExecuteIdentity();
            if (newid != 0)
            {
                List<SalesRecord> salesUpdate = new List<SalesRecord>();
                List<Sys_log_All> syslog = new List<Sys_log_All>();
                foreach (var id in salesRecordIDs)
                {
                    // Each entity holds only the key and the two settlement columns. UpdateColumns
                    // on the batch update keeps every other column of these records unchanged.
                    salesUpdate.Add(new SalesRecord()
                    {
                        RecordID = id,
                        SettlementID = (int)newid,
                        CommissionSettlementDate = DateTime.Today
                    });
                    // Every log row repeats the full joined id list in its text, so settling three
                    // records writes three rows, each naming all three ids.
                    syslog.Add(new Sys_log_All()
                    {
                        OrderID = id,
                        OrderDate = DateTime.Today,
                        Employye = "业务员佣金结算，单号： " + String.Join(",", salesRecordIDs),
                        SubTotal = OrderId,
                        type = SysLog类型.业务员佣金结算.ToString(),
                    });
                }
                fsql.Update<SalesRecord>().SetSource(salesUpdate).UpdateColumns(a => new { a.CommissionSettlementDate, a.SettlementID }).ExecuteAffrows();
                fsql.Insert<Sys_log_All>().AppendData(syslog).ExecuteAffrows();
            }
            return newid;
        }

        /// <summary>
        /// Lists settlements, newest id first. The values "*", "全部" and "无" each switch their
        /// filter off. Any exception returns null.
        /// </summary>
        public List<Settlements> Settlements佣金报表(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, string remindDate = "全部", string orderType = "无", string settlementEmployeeName="*")
        {
            try
            {
                IFreeSql fsql = 多点数据选定 != null ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;
                // These three steps move the end date to the last second of its day, so anything
                // up to 23:59:59 on that day falls within Between.
                结束日期 = 结束日期.Date;
                结束日期 = 结束日期.AddDays(1);
                结束日期 = 结束日期.AddSeconds(-1);
                List<Settlements> dt = fsql.Select<Settlements>()
                    .WhereIf(settlementEmployeeName != "*", a => (a.SettlementEmployeeName ?? "") == settlementEmployeeName)
                    .WhereIf(remindDate != "全部", a => (a.RemindDate == null ? "无到期" : "有到期") == remindDate)
                    .WhereIf(orderType != "无", a => (a.OrderType ?? "无") == orderType)

                    .WhereIf(!全部日期, a => a.SettlementDate.Between(起始日期, 结束日期))
                    .WhereIf(!string.IsNullOrEmpty(搜索), a => a.OrderType.Contains(搜索) || a.SalesRecordIDs.Contains(搜索) || a.SettlementEmployeeName.Contains(搜索))
                    .OrderByDescending(a => a.SettlementID)
                    .ToList();
                return dt;
            }
            catch (Exception ex)
            {
                // Callers get null rather than an exception, and must handle it.
                return null;
            }
        }

        public List<SalesRecord> SalesRecord销售记录表(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, bool 有到期日 = false, string 业务员 = null)
        {
            IFreeSql fsql = 多点数据选定 != null ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;
            try
            {
                结束日期 = 结束日期.Date;
                结束日期 = 结束日期.AddDays(1);
                结束日期 = 结束日期.AddSeconds(-1);
                List<SalesRecord> dt = fsql.Select<SalesRecord>()
                    .WhereIf(!全部日期, a => a.OrderDate.Value.Between(起始日期, 结束日期))
                    .WhereIf(!string.IsNullOrEmpty(搜索), a => a.OrderType.Contains(搜索))
                    .WhereIf(!string.IsNullOrEmpty(业务员) && 业务员 != "*", a => a.EmployeeName == 业务员)
                    .WhereIf(有到期日, a => a.CheckDueDate != null)
                    .OrderByDescending(a => a.SettlementID)
                    .ToList();
                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// The count of order-detail rows that reference this product. The next two helpers count
        /// orders per customer and purchases per supplier.
        /// </summary>
        public long 商品关联单据(int ProductID) =>
           _state.fsql.Select<OrderDetailsLite>()
                        .Where(x => x.ProductID == ProductID)
                        .Count();
        public long 客户关联单据(int CustomerID) =>
           _state.fsql.Select<OrdersLite>()
                        .Where(x => x.CustomerID == CustomerID)
                        .Count();
        public long 供应商关联单据(int SupplierID) =>
           _state.fsql.Select<Purchase>()
                        .Where(x => x.SupplierID == SupplierID)
                        .Count();

        /// <summary>
        /// Returns 1 when an existing register row was updated, 2 when a new one was inserted, and
        /// 0 when no row was affected.
        /// </summary>
        public int 销售登记表存入(int OrderID)
        {
            //如果存在就改 不存在就新增
            SalesRecord o = _state.fsql.Select<SalesRecord>().Where(a => a.OrderID == OrderID).First();
            bool isExist = o != null;
            o = o ?? new SalesRecord();
            // Missing order values get fixed defaults in the projection: customer 1, company "*",
            // employee 1, and 0 for the albarán id, factura id and price base.
            var table = _state.fsql.Select<OrdersLite>()
                        .Include(a => a.Customers)
                        .Include(a => a.EmployeeCommissions)
                        .Include(a => a.Employes1)
                        .Where(a => a.OrderID == OrderID)
                        .First(a => new
                        {
                             a.OrderDate,
                            CustomerID = a.CustomerID ?? 1,
                            CompanyName = a.Customers.CompanyName ?? "*",
                            a.OrderID ,
                            AlbaranID = a.AlbaranID ?? 0,
                            FacturaID = a.FacturaID ?? 0,
                            DiscountTotal = a.DiscountTotalString ,
                            PriceBase = a.PriceBase ?? 0 ,
                            a.TaxC ,
                            a.SubTotal ,
                            a.EmployeeCommissions.Commission ,
                            a.EmployeeCommissions.CommissionTotal,
                            EmployeeID = a.EmployeeID ?? 1,
                            a.Employes1.UserID ,
                            a.Remark ,

                        });
            o.CustomerID = table.CustomerID;
            o.CustomerName = table.CompanyName;
            o.OrderID = table.OrderID;
            o.AlbID = table.AlbaranID;
            o.facID = table.FacturaID;
            // The discount text goes through ToDbl and then its sign is flipped, so a discount
            // total of 5 is stored as -5.
            o.Discount = -table.DiscountTotal.ToDbl();
            o.ExcludingTax = table.PriceBase;
            o.Tax = table.TaxC;
            o.OrderTotal = table.SubTotal;
            o.CommissionRate = (double)table.Commission;
            o.Commission = table.CommissionTotal;
            o.EmployeeID = table.EmployeeID;
            o.EmployeeName = table.UserID;
            o.Remark = table.Remark;
            o.ModifyDate = DateTime.Now;


            // The update writes the loaded entity back, so OrderDate, SalesmanID and Salesman keep
            // the values they had when first inserted.
            if (isExist)
            {
                //更新时不应该更新OrderDate
                int a = _state.fsql.Update<SalesRecord>().SetSource(o).ExecuteAffrows();
                return a > 0 ? 1 : 0;
            }
            else
            {
                // These three fields are set only on insert. The original salesman stays on the
                // record even when later updates change EmployeeID and EmployeeName to follow the
                // order.
                o.OrderDate = table.OrderDate;
                o.SalesmanID = table.EmployeeID;
                o.Salesman = table.UserID;
                int a = _state.fsql.Insert<SalesRecord>().AppendData(o).ExecuteAffrows();
                return a > 0 ? 2 : 0;
            }

        }

    }
}
