/*
 * Allocates a sequential ticket number for one order and stores it on that order's row. When a 序号
 * is given, the number comes from the S0 counter of the matching TicketFormat row and is stored in
 * FacturaID3. Otherwise 序列 picks one of four counters, S0 to S3, in the first SystemSerialNumber
 * row, each paired with its own order column. Each counter is incremented in the database and its
 * new value read back; the 序列 paths also raise it above the highest number already stored on any
 * order. The number is written only to an order that has none yet, and on any error the failure is
 * logged and the call repeats without 序号.
 */
using DORVOLIO.Connector;
using DORVOLIO.Extensions;
using DORVOLIO.Models.Base;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    /// <summary>
    /// Returns the allocated number, or 0 when 序号 is null and 序列 matches no case.
    /// </summary>
    public async Task<int> 处理票号(long OrderID, String pcNameAndUid, 发票序列? 序列, int? 序号)
    {
        try
        {


            // Uses the default FreeSql instance unless 多点数据选定 is set, in which case every query
            // below goes to the connection _connector builds for it.
            var ib = _state.fsql;
            if (多点数据选定 != null)
            {
                ib = _connector.ib连接数据(多点数据选定, 多点数据选定);
            }

            if (序号 != null)
            {
                // Increments S0 of the TicketFormat row whose ID is 序号 and returns the value after
                // the update, so the increment and the read happen in one statement. A null S0
                // counts as 0, so the first number issued is 1.
                var SS = await ib.Select<TicketFormat>()
                    .Where(a => a.ID == 序号)
                    .Take(1)
                    .ToUpdate()
                    .Set(a => a.S0 == (a.S0 ?? 0) + 1)
                    .UpdateColumns(a => new {
                        a.S0
                    })
                    .ExecuteUpdatedAsync(x => new {
                        x.S0
                    });

                // First() throws when no TicketFormat row has that ID, and the catch then retries
                // through the 序列 branch.
                var FacturaID3 = SS.First().S0;


                // The filter fills FacturaID3 only while it is still 0 or null, so an order that
                // already has a number keeps it, although the counter has still advanced.
                var selpge = await ib.Update<OrdersLite>()
                    .Set(a => a.FacturaID3, FacturaID3)
                    .Where(a => a.OrderID == OrderID && (a.FacturaID3 == 0 || a.FacturaID3 == null))
                    .ExecuteAffrowsAsync();

                // The new counter value is returned even when the update above changed no row.
                return FacturaID3.GetValueOrDefault();
            }
            else
            {
                // 序列0 pairs S0 with AlbaranID, 序列1 pairs S1 with FacturaID, 序列2 pairs S2 with
                // FacturaID2, and 序列3 pairs S3 with FacturaID3.
                switch (序列)
                {
                    case 发票序列.序列0:
                        {

                            // Take(1) limits this to the first SystemSerialNumber row, which holds
                            // all four counters.
                            var FacturaID3 = await ib.Select<SystemSerialNumber>()
                                  .Take(1)
                                  .ToUpdate()
                                  .Set(a => a.S0 == a.S0 + 1)
                                  .UpdateColumns(a => new {
                                      a.S0
                                  })
                                  .ExecuteUpdatedAsync(x => new {
                                      x.S0
                                  });
                            var FacturaID = FacturaID3.First().S0;
                            // The highest AlbaranID over all orders keeps the counter from handing
                            // out a number already stored; with no orders the max is null and is
                            // read as 0.
                            var okn = await ib.Select<OrdersLite>().MaxAsync(a => a.AlbaranID);
                            var gpl = okn.GetValueOrDefault();
                            // Example: the counter is now 105 and the highest AlbaranID is 120, so
                            // 121 > 105 and the number becomes 121. If the highest is 100, 101 is
                            // not above 105, so 105 stays.
                            if (gpl + 1 > FacturaID)
                            {
                                FacturaID = gpl + 1;
                                // Writing the raised value back makes the next increment start
                                // after it.
                                await ib.Select<SystemSerialNumber>()
                                .Take(1)
                                .ToUpdate()
                                .Set(a => a.S0 == FacturaID)
                                .ExecuteUpdatedAsync();
                            }
                            // As in the 序号 branch, only an order without a number receives this
                            // one.
                            var selpge = await ib.Update<OrdersLite>()
                                .Set(a => a.AlbaranID, FacturaID)
                                .Where(a => a.OrderID == OrderID && (a.AlbaranID == 0 || a.AlbaranID == null))
                                .ExecuteAffrowsAsync();

                            return FacturaID.GetValueOrDefault();
                        }
                    case 发票序列.序列1:
                        {

                            var FacturaID3 = await ib.Select<SystemSerialNumber>()
                                  .Take(1)
                                  .ToUpdate()
                                  .Set(a => a.S1 == a.S1 + 1)
                                  .UpdateColumns(a => new {
                                      a.S1
                                  })
                                  .ExecuteUpdatedAsync(x => new {
                                      x.S1
                                  });
                            var FacturaID = FacturaID3.First().S1;

                            // Follows the same steps as 序列0, using S1 and the highest FacturaID.
                            var okn = await ib.Select<OrdersLite>().MaxAsync(a => a.FacturaID);
                            var gpl = okn.GetValueOrDefault();
                            if (gpl + 1 > FacturaID)
                            {
                                FacturaID = gpl + 1;
                                await ib.Select<SystemSerialNumber>()
                                .Take(1)
                                .ToUpdate()
                                .Set(a => a.S1 == FacturaID)
                                .ExecuteUpdatedAsync();
                            }
                            var selpge = await ib.Update<OrdersLite>()
                                .Set(a => a.FacturaID, FacturaID)
                                .Where(a => a.OrderID == OrderID && (a.FacturaID == 0 || a.FacturaID == null))
                                .ExecuteAffrowsAsync();

                            return FacturaID.GetValueOrDefault();


                        }
                    case 发票序列.序列2:
                        {

                            var FacturaID3 = await ib.Select<SystemSerialNumber>()
                                  .Take(1)
                                  .ToUpdate()
                                  .Set(a => a.S2 == a.S2 + 1)
                                  .UpdateColumns(a => new {
                                      a.S2
                                  })
                                  .ExecuteUpdatedAsync(x => new {
                                      x.S2
                                  });
                            var FacturaID = FacturaID3.First().S2;


                            // Follows the same steps, using S2 and the highest FacturaID2.
                            var okn = await ib.Select<OrdersLite>().MaxAsync(a => a.FacturaID2);
                            var gpl = okn.GetValueOrDefault();
                            if (gpl + 1 > FacturaID)
                            {
                                FacturaID = gpl + 1;
                                await ib.Select<SystemSerialNumber>()
                                .Take(1)
                                .ToUpdate()
                                .Set(a => a.S2 == FacturaID)
                                .ExecuteUpdatedAsync();
                            }
                            var selpge = await ib.Update<OrdersLite>()
                                .Set(a => a.FacturaID2, FacturaID)
                                .Where(a => a.OrderID == OrderID && (a.FacturaID2 == 0 || a.FacturaID2 == null))
                                .ExecuteAffrowsAsync();

                            return FacturaID.GetValueOrDefault();

                        }
                    case 发票序列.序列3:
                        {

                            var FacturaID3 = await ib.Select<SystemSerialNumber>()
                                  .Take(1)
                                  .ToUpdate()
                                  .Set(a => a.S3 == a.S3 + 1)
                                  .UpdateColumns(a => new {
                                      a.S3
                                  })
                                  .ExecuteUpdatedAsync(x => new {
                                      x.S3
                                  });

                            var FacturaID = FacturaID3.First().S3;


                            // Follows the same steps, using S3 and the highest FacturaID3, the
                            // same column the 序号 branch fills.
                            var okn = await ib.Select<OrdersLite>().MaxAsync(a => a.FacturaID3);
                            var gpl = okn.GetValueOrDefault();
                            if (gpl + 1 > FacturaID)
                            {
                                FacturaID = gpl + 1;
                                await ib.Select<SystemSerialNumber>()
                                .Take(1)
                                .ToUpdate()
                                .Set(a => a.S3 == FacturaID)
                                .ExecuteUpdatedAsync();
                            }
                            var selpge = await ib.Update<OrdersLite>()
                                .Set(a => a.FacturaID3, FacturaID)
                                .Where(a => a.OrderID == OrderID && (a.FacturaID3 == 0 || a.FacturaID3 == null))
                                .ExecuteAffrowsAsync();

                            return FacturaID.GetValueOrDefault();
                        }

                }


            }

            // Reached when 序列 is null or matches no case.
            return 0;
        }
        catch (Exception ex)
        {
            // Logs the failure against the order, with the caller's pcNameAndUid as prefix, before
            // the retry.
            _log.sale(OrderID, pcNameAndUid + " 4.设置票号 Error " + ex.Message, 0);
            // Retries with 序号 set to null, so a failed TicketFormat step falls back to the
            // SystemSerialNumber counter chosen by 序列.
            return await 处理票号(OrderID, pcNameAndUid, 序列, null);
        }
    }
}
