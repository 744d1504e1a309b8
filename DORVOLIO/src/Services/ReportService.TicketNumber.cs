/*
 * Assigns a ticket or invoice number to one order and returns it. The caller can pass a
 * TicketFormat row ID; that row's S0 counter is then bumped and written into the order's
 * FacturaID3. Otherwise a 发票序列 value picks one of the counters S0–S3 in the first
 * SystemSerialNumber row, along with its matching order column (AlbaranID, FacturaID, FacturaID2
 * or FacturaID3). Each of these four counters is pushed to at least one above the largest number
 * already stored in its column. Any exception is logged, and the work is handed to 处理票号 with the
 * same order and series.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI;
using BootstrapBlazor.Components;
using CSRedis;
using FreeSql.Internal.Model;
using Magicodes.ExporterAndImporter.Excel;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;
using static FreeSql.Internal.GlobalFilter;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// 设置票号
        /// </summary>
        /// <param name="OrderID"></param>
        public async Task<int> 设置票号(long OrderID, string pcNameAndUid, 发票序列? 序列, int? 序号)
        {
            _log.sale(OrderID, $"{pcNameAndUid} 4.设置票号", 0);
            try
            {
                //暂时决定和发票序号一样的大小，防止场景中有需求。

                var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
                if (序号.HasValue)
                {
                    // A value in 序号 takes precedence over 序列. The increment runs as a single
                    // UPDATE that returns the new value, and ?? 0 lets a NULL counter start at 1.
                    // First() on the next line throws if no TicketFormat row has that ID, which
                    // sends control to the catch.
                    var Num = fsql.Select<TicketFormat>().Where(a => a.ID == 序号).Take(1).ToUpdate().Set(a => a.S0 == (a.S0 ?? 0) + 1).UpdateColumns(a => a.S0).ExecuteUpdated(a => a.S0);
                    var 发票号 = Num.First();

                    // Writes only when the order has no number yet (0 or NULL), so an existing
                    // FacturaID3 is kept.
                    fsql.Update<OrdersLite>().Set(a => a.FacturaID3, 发票号).Where(a => a.OrderID == OrderID && (a.FacturaID3 == 0 || a.FacturaID3 == null)).ExecuteAffrows();

                    // Returns 0 when the counter came back NULL.
                    return 发票号.GetValueOrDefault();
                }

                //设置发票序号，然后指定发票号
                switch (序列)
                {
                    case 发票序列.序列0:
                        // Increments S0 in the first SystemSerialNumber row and reads back the new
                        // value. First() throws if the table is empty.
                        var temp0 = fsql.Select<SystemSerialNumber>().Take(1).ToUpdate()
                            .Set(a => a.S0 == a.S0 + 1)
                            .UpdateColumns(a => a.S0).ExecuteUpdated(a => a.S0);
                        var FacturaID0 = temp0.First();
                        // The largest AlbaranID already stored across all orders, or 0 if there is
                        // none.
                        var 票号0 = fsql.Select<OrdersLite>().Max(a => a.AlbaranID).GetValueOrDefault();
                        //如果比最大的票号小 就使用最大的票号+1
                        if ((票号0 + 1) > FacturaID0)
                        {
                            // Example: the counter becomes 5 but the highest AlbaranID is 9, so 10
                            // > 5 and the number becomes 10. If the highest were 3, then 4 > 5
                            // fails and 5 is kept.
                            FacturaID0 = (票号0 + 1);
                            // Stores the raised value back so the next call continues from it.
                            fsql.Select<SystemSerialNumber>().Take(1).ToUpdate().Set(a => a.S0 == FacturaID0).ExecuteUpdated();
                        }

                        // As with FacturaID3, an order that already has an AlbaranID keeps it. The
                        // computed number is returned either way.
                        fsql.Update<OrdersLite>().Set(a => a.AlbaranID, FacturaID0).Where(a => a.OrderID == OrderID && (a.AlbaranID == 0 || a.AlbaranID == null)).ExecuteAffrows();
                        return FacturaID0.GetValueOrDefault();
                    // Same steps as 序列0, using S1 and FacturaID.
                    case 发票序列.序列1:
                        var temp1 = fsql.Select<SystemSerialNumber>().Take(1).ToUpdate()
                            .Set(a => a.S1 == a.S1 + 1)
                            .UpdateColumns(a => a.S1).ExecuteUpdated(a => a.S1);
                        var FacturaID1 = temp1.First();
                        var 票号1 = fsql.Select<OrdersLite>().Max(a => a.FacturaID).GetValueOrDefault();
                        //如果比最大的票号小 就使用最大的票号+1
                        if ((票号1 + 1) > FacturaID1)
                        {
                            FacturaID1 = (票号1 + 1);
                            fsql.Select<SystemSerialNumber>().Take(1).ToUpdate().Set(a => a.S1 == FacturaID1).ExecuteUpdated();
                        }

                        fsql.Update<OrdersLite>().Set(a => a.FacturaID, FacturaID1).Where(a => a.OrderID == OrderID && (a.FacturaID == 0 || a.FacturaID == null)).ExecuteAffrows();
                        return FacturaID1.GetValueOrDefault();
                    // Same steps, using S2 and FacturaID2.
                    case 发票序列.序列2:
                        var temp2 = fsql.Select<SystemSerialNumber>().Take(1).ToUpdate()
                            .Set(a => a.S2 == a.S2 + 1)
                            .UpdateColumns(a => a.S2).ExecuteUpdated(a => a.S2);
                        var FacturaID2 = temp2.First();
                        var 票号2 = fsql.Select<OrdersLite>().Max(a => a.FacturaID2).GetValueOrDefault();
                        //如果比最大的票号小 就使用最大的票号+1
                        if ((票号2 + 1) > FacturaID2)
                        {
                            FacturaID2 = (票号2 + 1);
                            fsql.Select<SystemSerialNumber>().Take(1).ToUpdate().Set(a => a.S2 == FacturaID2).ExecuteUpdated();
                        }

                        fsql.Update<OrdersLite>().Set(a => a.FacturaID2, FacturaID2).Where(a => a.OrderID == OrderID && (a.FacturaID2 == 0 || a.FacturaID2 == null)).ExecuteAffrows();
                        return FacturaID2.GetValueOrDefault();
                    // Same steps, using S3 and FacturaID3, the same column the 序号 path writes.
                    case 发票序列.序列3:
                        var temp3 = fsql.Select<SystemSerialNumber>().Take(1).ToUpdate()
                            .Set(a => a.S3 == a.S3 + 1)
                            .UpdateColumns(a => a.S3).ExecuteUpdated(a => a.S3);
                        var FacturaID3 = temp3.First();
                        var 票号3 = fsql.Select<OrdersLite>().Max(a => a.FacturaID3).GetValueOrDefault();
                        //如果比最大的票号小 就使用最大的票号+1
                        if ((票号3 + 1) > FacturaID3)
                        {
                            FacturaID3 = (票号3 + 1);
                            fsql.Select<SystemSerialNumber>().Take(1).ToUpdate().Set(a => a.S3 == FacturaID3).ExecuteUpdated();
                        }

                        fsql.Update<OrdersLite>().Set(a => a.FacturaID3, FacturaID3).Where(a => a.OrderID == OrderID && (a.FacturaID3 == 0 || a.FacturaID3 == null)).ExecuteAffrows();
                        return FacturaID3.GetValueOrDefault();
                    default:
                        break;
                }

                // Reached when 序列 is null or outside the four cases; nothing is written and 0 is
                // returned.
                return 0;
            }
            catch (Exception ex)
            {
                _log.sale(OrderID, $"{pcNameAndUid} 4.设置票号 Error " + ex.Message, 0);

                // The fallback's result becomes this method's result; an exception thrown by the
                // fallback is not caught here.
                return await 处理票号(OrderID, pcNameAndUid, 序列);
            }
        }
    }
}
