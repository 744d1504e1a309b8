/*
 * Runs data-repair jobs against either the shared FreeSql instance or a connection built from
 * 多点数据选定. It batch-rewrites customer order and prepaid totals from their subtotal and received
 * values. It deletes purchase and sales detail rows whose order ID is missing from the header
 * query. It resets stock and quantity figures above a fixed threshold to 10, and writes recomputed
 * product stock, sales and purchase totals from caller-supplied lists. Progress goes out through
 * the Messenger or the OnStep callback, and each job returns a summary string.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services
{
    /*--  ReportService(rpt|s)报表  --*/
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        #region 调整中心
        public int 客户调整中心修复(List<CustomerFix> customerFixes)
        {
            // Every method here picks its database the same way: the shared instance when 多点数据选定
            // is null, otherwise a connection from _connector with that value passed twice.
            var db = (多点数据选定 == null) ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            int limit = 20;
            int TotalCounter = 0;
            // The new values are copied in memory first so the batched updates below only have to
            // push ConsumerOnOrder and Prepaid.
            customerFixes.ForEach(a => {
                a.ConsumerOnOrder = a.SubTotal;
                a.Prepaid = a.Receivd;
            });

            // Works in batches of 20: with 45 items the loop runs at i = 0, 20 and 40, and the
            // last batch holds 5 rows.
            for (var i = 0; i < customerFixes.Count; i += limit)
            {
                try
                {
                    // An exception in one batch is swallowed, so that batch adds nothing to
                    // TotalCounter and the loop moves on to the next.
                    TotalCounter += db.Update<CustomerFix>().SetSource(customerFixes.Skip(i).Take(limit))
                      .UpdateColumns(a => new { a.ConsumerOnOrder, a.Prepaid }).ExecuteAffrows();
                }
                catch
                {
                }
                // Sends the batch's start index rather than a processed count, so listeners see 0,
                // 20, 40 for 45 items.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(i, "MessengerCustomerFix");
            }
            return TotalCounter;
        }

        public Func<int, Task> OnStatus { get; set; }
        /// <summary>
        /// Called by the two product-tidying methods with a running 1-based item count.
        /// </summary>
        public Func<int, Task> OnStep { get; set; } //提示让循环任务,显示当前进度

        /*调整中心:数据维护*/
        public string 调整中心_清理进货详表()
        {
            var db = (多点数据选定 == null) ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var rval = string.Empty;
            // Null OrderIDs are mapped to 0 here, and the delete below uses the same mapping, so
            // detail rows with no order ID count as order 0.
            var listid = db.Select<PurchaseDetails>().GroupBy(a => a.OrderID).OrderBy(a => a.Key).ToList(a => a.Key ?? 0);
            var listxx1 = db.Select<Purchase>().OrderBy(a => a.OrderID)
                .Where<PurchaseDetails>((a, b) => b.OrderID == a.OrderID)
                .ToList(a => a.OrderID);

            // Nothing is deleted when the header query returns no IDs, even if detail rows exist.
            if (listxx1.Any())
            {
                // The detail order IDs that are not in the header list are the ones removed, and
                // their count goes into the result text.
                var ll = listid.Except(listxx1).ToList();
                db.Delete<PurchaseDetails>().Where(a => ll.Contains(a.OrderID ?? 0)).ExecuteAffrows();
                rval = string.Format("清理进货详表{0}条", ll.Count);
            };

            var listOrderDetailsLite = db.Select<OrderDetailsLite>().GroupBy(a => a.OrderID).OrderBy(a => a.Key).ToList(a => a.Key ?? 0);
            var listxx2 = db.Select<OrdersLite>().OrderBy(a => a.OrderID)
                .Where<OrderDetailsLite>((a, b) => b.OrderID == a.OrderID)
                .ToList(a => a.OrderID);

            // Sales details follow the same rule as purchase details, using OrdersLite as the
            // header table.
            if (listxx2.Any())
            {
                var ll2 = listOrderDetailsLite.Except(listxx2).ToList();
                db.Delete<OrderDetailsLite>().Where(a => ll2.Contains(a.OrderID ?? 0)).ExecuteAffrows();
                rval += string.Format("  清理销售详表{0}条", ll2.Count);
            };
            return rval;
        }

        public string 调整中心_不合理的数据处理()
        {
            var db = (多点数据选定 == null) ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var rval = string.Empty;

            // Each of the five updates sets any value above the same threshold to 10 and appends
            // the affected-row count after its label.
            rval += " 商品表库存:" + db.Update<ProductsLite>().Set(a => a.UnitsInStock == (double?)10).Where(a => a.UnitsInStock > (double?)(Int64)5434722033244).ExecuteAffrows();
            rval += " 商品表销售量:" + db.Update<ProductsLite>().Set(a => a.UnitsOnOrder == (double?)10).Where(a => a.UnitsOnOrder > (double?)(Int64)5434722033244).ExecuteAffrows();
            rval += " 商品表进货量:" + db.Update<ProductsLite>().Set(a => a.UnitsOnPurchase == (double?)10).Where(a => a.UnitsOnPurchase > (double?)(Int64)5434722033244).ExecuteAffrows();
            rval += " 进货详单数量:" + db.Update<PurchaseDetails>().Set(a => a.Quantity == new decimal(10)).Where(a => a.Quantity > new decimal(5434722033244)).ExecuteAffrows();
            rval += " 销售详单数量:" + db.Update<OrderDetails>().Set(a => a.Quantity == new decimal(10)).Where(a => a.Quantity > new decimal(5434722033244)).ExecuteAffrows();
            return "不合理的数据处理完成, " + rval + ", 请继续执行其他修复";
        }

        /// <summary>
        /// 调整中心：整理销售数据
        /// </summary>
        public string 调整中心_整理销售数据(List<调整中心_销售数据不准Dto> list不准)
        {           
            var db = (多点数据选定 == null) ? _state.fsql : _connector.ib连接数据(多点数据选定,多点数据选定);
            var listint = 0;
            var i = 0;
            List<ProductsLite> updateEntity = new List<ProductsLite>();
            foreach (var item in list不准)
            {
                // UnitsInStock1 becomes the stock figure and QuantityTotal the sales quantity,
                // keyed by ProductID.
                updateEntity.Add(new ProductsLite{ProductID = item.ProductID, UnitsInStock =(double?)item.UnitsInStock1, UnitsOnOrder = (double?) item.QuantityTotal});
                i += 1;
                // Progress is reported while the list is built, so it reaches the full count
                // before anything is written.
                OnStep?.Invoke(i);
            }
            // One update writes only the two listed columns, and the count is the number of rows
            // the database reports as changed.
            listint  = db.Update<ProductsLite> ()
                    .SetSource(updateEntity)
                    .UpdateColumns(a => new { a.UnitsInStock, a.UnitsOnOrder, })
                    .ExecuteAffrows();
            DORVOLIO.Ultis.Log(string.Format("整理销售数据, 处理{0}个商品记录", listint));
            string ll = string.Format("整理销售数据, 处理{0}个商品记录", listint);
            return ll;
        }

        /// <summary>
        /// 调整中心：整理进货数据
        /// </summary>
        public string 调整中心_整理进货数据(List<调整中心_进货数据不准Dto> list不准)
        {
            var db = (多点数据选定 == null) ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var listint = 0;
            var i = 0;
            List<ProductsLite> updateEntity = new List<ProductsLite>();
            foreach (var item in list不准)
            {
                // Same pattern as the sales version, but QuantityTotal goes into UnitsOnPurchase.
                updateEntity.Add(new ProductsLite { ProductID = item.ProductID, UnitsInStock = (double?)item.UnitsInStock, UnitsOnPurchase = (double?)item.QuantityTotal });
                i += 1;
                OnStep?.Invoke(i);
            }
            listint = db.Update<ProductsLite>()
                    .SetSource(updateEntity)
                    .UpdateColumns(a => new { a.UnitsInStock, a.UnitsOnPurchase, })
                    .ExecuteAffrows();
           
            DORVOLIO.Ultis.Log(string.Format("整理进货数据, 处理{0}个商品记录", listint));
            string ll = string.Format("整理进货数据, 处理{0}个商品记录", listint);
            return ll;
        }
        #endregion
    }
}
