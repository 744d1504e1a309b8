/*
 * Repairs product and order data in the selected database. Each method uses the shared _state.fsql
 * unless 多点数据选定 is set, in which case _connector opens a connection for that selection. One method
 * deletes purchase and sales detail rows that have no order header. Another resets oversized stock
 * and quantity counts to 10. Two more write caller-supplied corrected totals back to product rows
 * in one batch update, and those two also log their summary and report progress through OnStep.
 */
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Linq;
using static DORVOLIO.Ultis;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        public string 调整中心_清理进货详表()
        {
            // Every method repeats this connection choice, so all four act on the same store for a
            // given selection.
            IFreeSql fsql = null;
            if (多点数据选定 == null)
                fsql = _state.fsql;
            else
                fsql = _connector.ib连接数据(多点数据选定, 多点数据选定);

            string r = string.Empty;

            //进货单详表清理
            var orderids_1 = fsql.Select<PurchaseDetails>().GroupBy(a => a.OrderID).OrderBy(a => a.Key).ToList(a => a.Key ?? 0);
            // These are the headers that own at least one detail row, so a detail whose OrderID is
            // absent here has no header. For example, details for orders 3, 5 and 7 with headers
            // only for 3 and 5 give diff = [7].
            var orderids_2 = fsql.Select<Purchase>().OrderBy(a => a.OrderID).Where(a => a.PurchaseDetailss.Any(b => b.OrderID == a.OrderID)).ToList(a => a.OrderID);
            // When no header has any details, this step is skipped and nothing is deleted or
            // reported.
            if (orderids_2.Any())
            {
                var diff = orderids_1.Except(orderids_2).ToList();
                // Detail rows with a null OrderID match when 0 is in diff, because both the query
                // above and this filter map null to 0.
                fsql.Delete<PurchaseDetails>().Where(a => diff.Contains(a.OrderID ?? 0)).ExecuteAffrows();
                r = $"清理进货详表{diff.Count}条";
            }

            //销售单详表清理
            var orderids_11 = fsql.Select<OrderDetailsLite>().GroupBy(a => a.OrderID).OrderBy(a => a.Key).ToList(a => a.Key ?? 0);
            // Same orphan check as above, applied to sales detail rows against sales headers.
            var orderids_22 = fsql.Select<OrdersLite>().OrderBy(a => a.OrderID).Where(a => a.OrderDetailsLites.Any(b => b.OrderID == a.OrderID)).ToList(a => a.OrderID);
            if (orderids_22.Any())
            {
                var diff = orderids_11.Except(orderids_22).ToList();
                fsql.Delete<OrderDetailsLite>().Where(a => diff.Contains(a.OrderID ?? 0)).ExecuteAffrows();
                r += $"  清理销售详表{diff.Count}条";
            }

            return r;
        }

        public string 调整中心_不合理的数据处理()
        {
            IFreeSql fsql = null;
            if (多点数据选定 == null)
                fsql = _state.fsql;
            else
                fsql = _connector.ib连接数据(多点数据选定, 多点数据选定);

            string r = string.Empty;

            // Each update sets values above the fixed threshold to 10 and appends the affected row
            // count to the summary.
            r += " 商品表库存:" +
            fsql.Update<ProductsLite>().Set(a => a.UnitsInStock == 10)
                .Where(a => a.UnitsInStock > 5434722033244)
                .ExecuteAffrows();

            r += " 商品表销售量:" +
            fsql.Update<ProductsLite>().Set(a => a.UnitsOnOrder == 10)
                .Where(a => a.UnitsOnOrder > 5434722033244)
                .ExecuteAffrows();

            r += " 商品表进货量:" +
            fsql.Update<ProductsLite>().Set(a => a.UnitsOnPurchase == 10)
                .Where(a => a.UnitsOnPurchase > 5434722033244)
                .ExecuteAffrows();

            r += " 进货详单数量:" +
            fsql.Update<PurchaseDetails>().Set(a => a.Quantity == 10)
                .Where(a => a.Quantity > 5434722033244)
                .ExecuteAffrows();

            r += " 销售详单数量:" +
            fsql.Update<OrderDetails>().Set(a => a.Quantity == 10)
                .Where(a => a.Quantity > 5434722033244)
                .ExecuteAffrows();

            return $"不合理的数据处理完成, {r}, 请继续执行其他修复";
        }

        public string 调整中心_整理销售数据(List<调整中心_销售数据不准Dto> list不准)
        {
            IFreeSql fsql = null;
            if (多点数据选定 == null)
                fsql = _state.fsql;
            else
                fsql = _connector.ib连接数据(多点数据选定, 多点数据选定);

            int sum = 0;
            int count = 0;
            List<ProductsLite> list = new List<ProductsLite>();
            // Only ProductID and the two corrected values are filled. OnStep receives the running
            // count, 1 for the first item, so callers can show progress.
            foreach (var item in list不准)
            {
                list.Add(new ProductsLite()
                {
                    ProductID = item.ProductID,
                    UnitsInStock = item.UnitsInStock1,
                    UnitsOnOrder = item.QuantityTotal
                });
                count++;
                OnStep?.Invoke(count);
            }

            // Each source entity is matched to its row by key, and only these two columns are
            // written, so other product columns keep their values. sum is the affected row count.
            sum = fsql.Update<ProductsLite>()
                .SetSource(list)
                .UpdateColumns(a => new { a.UnitsInStock, a.UnitsOnOrder }).ExecuteAffrows();

            Log($"整理销售数据, 处理{sum}个商品记录");
            return $"整理销售数据, 处理{sum}个商品记录";

        }

        public string 调整中心_整理进货数据(List<调整中心_进货数据不准Dto> list不准)
        {
            IFreeSql fsql = null;
            if (多点数据选定 == null)
                fsql = _state.fsql;
            else
                fsql = _connector.ib连接数据(多点数据选定, 多点数据选定);

            int sum = 0;
            int count = 0;
            List<ProductsLite> list = new List<ProductsLite>();
            // Same pattern as the sales method, but the total goes to UnitsOnPurchase and stock
            // comes from UnitsInStock instead of UnitsInStock1.
            foreach (var item in list不准)
            {
                list.Add(new ProductsLite()
                {
                    ProductID = item.ProductID,
                    UnitsInStock = item.UnitsInStock,
                    UnitsOnPurchase = item.QuantityTotal
                });
                count++;
                OnStep?.Invoke(count);
            }

            sum = fsql.Update<ProductsLite>()
                .SetSource(list)
                .UpdateColumns(a => new { a.UnitsInStock, a.UnitsOnPurchase }).ExecuteAffrows();

            Log($"整理进货数据, 处理{sum}个商品记录");
            return $"整理进货数据, 处理{sum}个商品记录";
        }
    }
}
