using System;
using System.Collections.Generic;
using System.Linq;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 报表
    /// </summary>
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// 销售单启用欠款、未应用预付款扣除
        /// </summary>
        public List<Report销售单启用欠款_未应用预付款扣除> 销售单启用欠款_未应用预付款扣除(DateTime 起始日期, DateTime 结束日期, string 搜索=null)
        {
            var ts = new tl { 起始日期 = 起始日期, 结束日期 = 结束日期,  搜索=搜索 };

            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // A null Receivd counts as 0, so only fully received orders are left out; only
            // settled orders in the range with PayOthers above zero are kept.
            var orders = fsql.Select<DORVOLIO.Models.Entity.OrdersLite>()
            .Include(a => a.Customers)
            .Include(a => a.Employes1)
            .Where(a => a.Status == "已结账" && a.OrderDate.Between(ts.起始日期, ts.结束日期) && a.PayOthers > 0 && (a.SubTotal - (a.Receivd ?? 0)) != 0)
            .WhereIf(!string.IsNullOrWhiteSpace(ts.搜索), a => a.Remark.StartsWith(ts.搜索))
            .ToList(a => new Report销售单启用欠款_未应用预付款扣除());
            //查询这些单是否有预存款扣除记录
            ts.ids = orders.Select(a => a.OrderID).ToList();
            // Fills ts.selectDto2 before the ts.fup filter below runs.
            ts.selectDto2 = fsql.Select<Models.Entity.Sys_log_All>().Where(a => ts.ids.Contains(a.OrderID) && a.Employye.Contains("预付费使用"))
                .ToList(a => a.OrderID);
            return orders.Where(ts.fup).ToList();
             
        }

    }
}
