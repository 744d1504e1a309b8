/*
 * Runs report queries against either the local database or a selected branch database: a
 * sales-detail listing loaded in chunks with a grand total, electronic-invoice listings, today's
 * login log entries, and products whose tax rate matches no tax group. The query methods choose
 * the database the same way: _state.fsql when 多点数据选定 is null, otherwise the connection that
 * _connector.ib连接数据 returns for that branch. The two warm-up methods try to connect to each branch
 * with a COREID. When at least one connects, they replace _公共.多点数据 with a list that starts with a
 * local entry whose SQL is null, followed by the branches that connected. fsql_MainAmacen opens
 * the branch at COREIDS index 5 unless it matches DSID.
 */
using DORVOLIO.API;
using DORVOLIO.Extensions;
using DORVOLIO.Helpers;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using Microsoft.Extensions.Logging;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using static DORVOLIO.Services.ReportService;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services
{
    public partial class ReportService : ITransientDependency
    {
        public Report销售明细汇总复合 销售明细汇总(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false,
                              int CustomerID = 0, int empid = 0, bool 包含非佣金单据 = false, bool 仅欠款 = false, Action<string> ChunkAction = null)
        {
            try
            {
                // A search text of exactly "..." returns empty detail and total lists without
                // touching the database.
                if (搜索 == "...")
                {
                    return new Report销售明细汇总复合() { 付款明细List = new List<OrderDetailsDto001>(), 付款明细TotalList = new List<Report销售合计>() };
}
else
{
                    // Uses the local connection unless a branch is selected in 多点数据选定.
                    var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
                    List<OrderDetailsDto001> orderList = new List<OrderDetailsDto001>();
                    // Repeats the data query's filters without its includes and join, so the row
                    // count can go into the progress text. When 全部日期 is false, rows must fall in
                    // the date range and also have status 已结账; when it is true, neither the date
                    // nor the status is filtered.
                    var count = db.Select<OrderDetailsDto001>()
                        .WhereIf(!全部日期, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期) && a.OrdersLites.Status == "已结账")
                        .WhereIf(CustomerID > 0, a => a.OrdersLites.CustomerID == CustomerID)
                        .WhereIf(empid > 0, a => a.OrdersLites.EmployeeID == empid)
                        .WhereIf(!string.IsNullOrEmpty(搜索), a => a.BarCode.Contains(搜索) || a.UserCode.Contains(搜索) || a.ProductName.Contains(搜索) ||
                        a.OrdersLites.Customers.CompanyName.Contains(搜索) || a.OrdersLites.Customers.ContactName.Contains(搜索) ||
                        a.OrdersLites.Customers.Phone.Contains(搜索) ||
                        a.OrdersLites.Customers.City.Contains(搜索) || a.OrdersLites.Remark.Contains(搜索) || a.OrdersLites.CheckRemark.Contains(搜索)).Count();

                    // Sorts by order date and order ID and fetches 3000 rows per chunk, so
                    // progress can be reported while a large result loads.
                    db.Select<OrderDetailsDto001>()
                      .Include(a => a.OrdersLites)
                      .Include(a => a.Productss)
                      .LeftJoin(a => a.CustomersNameOnly.CustomerID == a.OrdersLites.CustomerID)
                      .WhereIf(!全部日期, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期) && a.OrdersLites.Status == "已结账")
                      .WhereIf(CustomerID > 0, a => a.OrdersLites.CustomerID == CustomerID)
                      .WhereIf(empid > 0, a => a.OrdersLites.EmployeeID == empid)
                      .WhereIf(!string.IsNullOrEmpty(搜索), a => a.BarCode.Contains(搜索) || a.UserCode.Contains(搜索) || a.ProductName.Contains(搜索) ||
                         a.OrdersLites.Customers.CompanyName.Contains(搜索) || a.OrdersLites.Customers.ContactName.Contains(搜索) ||
                        a.OrdersLites.Customers.Phone.Contains(搜索) ||
                        a.OrdersLites.Customers.City.Contains(搜索) || a.OrdersLites.Remark.Contains(搜索) || a.OrdersLites.CheckRemark.Contains(搜索))
                      .OrderBy(a => a.OrdersLites.OrderDate)
                      .OrderBy(a => a.OrderID)
                      .ToChunk(3000, done =>
                      {
                          orderList.AddRange(done.Object);
                          // Reports rows loaded so far against the earlier count, e.g. "3000/7200"
                          // after the first chunk and "6000/7200" after the second.
                          ChunkAction?.Invoke($"{orderList.Count}/{count}");
                      });

                    // The total list always holds one row that sums Total and Quantity over every
                    // loaded line; with no lines, both sums are zero.
                    var totallist = new List<Report销售合计>(1) { new Report销售合计() { SubTotal = orderList.Sum(a => a.Total), Quantity = orderList.Sum(a => a.Quantity) } };
                    return new Report销售明细汇总复合() { 付款明细List = orderList, 付款明细TotalList = totallist };
}
            }
            catch (System.Exception)
            {
                // Any failure returns null instead of an empty report, so callers must check for
                // null separately.
                return null;
            }
        }

        /// <summary>
        /// Builds the branch list from the app settings, skipping entries with no COREID. Returns
        /// true when at least one branch connected and the list was filled.
        /// </summary>
        public bool 多点数据预热()
        {
            try
            {
                List<COREIDS_Sync> _remote = new();

                foreach (var item in _公共.appSetting.COREIDS)
                {
                    // Entries with no COREID are never tried.
                    if (string.IsNullOrEmpty(item.COREID)) continue;

                    _remote.Add(new COREIDS_Sync()
                    {
                        COREID = item.COREID,
                        Name = item.Name,
                        SyncPrice = item.SyncPrice,
                        SyncProductName = item.SyncProductName,
                        SyncPricePurchase = _公共.appSetting.SyncPricePurchase
                    });
}

                if (_remote.Any())
                {
                    List<RemoteStrs> remoteStrList = new List<RemoteStrs>();
                    foreach (var s in _remote.Where(a => !string.IsNullOrEmpty(a.COREID)).ToList())
                    {
                        try
                        {
                            // A branch that fails to connect is logged and left out; the remaining
                            // branches are still tried. ib连接数据 answers null for one it can't open.
                            IFreeSql base_fsql = _connector.ib连接数据(s.COREID) ?? throw new Exception("未能连接到 " + s.Name);
                            _logger.LogTrace($"多点数据[{s.Name}]连接");
                            remoteStrList.Add(new RemoteStrs { Name = s.Name, SQL = s.COREID });
}
                        catch (Exception ex)
                        {
                            _logger.LogError($"多点数据 " + ex.Message);
}
}

                    // On success, the local entry with a null SQL comes first. If no branch
                    // connects, the previous _公共.多点数据 stays as it was.
                    if (remoteStrList.Any()) _公共.多点数据 = [new RemoteStrs { Name = "本机", SQL = null }, .. remoteStrList];
                    return remoteStrList.Any();
                }
else
                    return false;
            }
            catch (Exception ex)
            {
                // Errors outside the per-branch loop, such as missing settings, are logged and
                // reported as false.
                _logger.LogError($"多点数据 " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Does the same connection check as 多点数据预热 on a list the caller supplies. Entries with an
        /// empty COREID are filtered out, and a null list ends up in the outer catch and returns
        /// false.
        /// </summary>
        public bool 多点数据预热Blazor(List<COREIDS_Sync> remoteList)
        {
            try
            {
                if (remoteList.Any())
                {
                    List<RemoteStrs> remoteStrList = new List<RemoteStrs>();
                    foreach (var s in remoteList.Where(a => !string.IsNullOrEmpty(a.COREID)).ToList())
                    {
                        try
                        {
                            // ib连接数据 returning null is turned into an exception, so a branch it
                            // can't open is logged and skipped, and the loop goes on to the next
                            // branch.
                            IFreeSql base_fsql = _connector.ib连接数据(s.COREID) ?? throw new Exception("未能连接到 " + s.Name);
                            _logger.LogTrace($"多点数据[{s.Name}]连接");
                            remoteStrList.Add(new RemoteStrs { Name = s.Name, SQL = s.COREID });
                        }
                        catch (Exception ex)
                        {
                            _logger.LogError($"多点数据 " + ex.Message);
                        }
                    }

                    // Sets the same local-first list as the settings-based warm-up and leaves
                    // _公共.多点数据 unchanged when nothing connects.
                    if (remoteStrList.Any()) _公共.多点数据 = [new RemoteStrs { Name = "本机", SQL = null }, .. remoteStrList];
                    return remoteStrList.Any();
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                _logger.LogError($"多点数据 " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Needs COREIDS to hold at least six entries, because index 5 is read before the try.
        /// Returns null when that entry's COREID is empty or equals DSID.
        /// </summary>
        public IFreeSql? fsql_MainAmacen()
        {
            if (!string.IsNullOrEmpty(_公共.appSetting.COREIDS[5].COREID) && _公共.appSetting.COREIDS[5].COREID != _公共.appSetting.DSID)
            {
                try
                {
                    // The catch covers only exceptions from ib连接数据; a null it returns is passed on
                    // as null.
                    return _connector.ib连接数据(_公共.appSetting.COREIDS[5].COREID);
                }
                catch (Exception)
                {
                    _logger.LogError("未能连接到主仓库");
                    return null;
                }
            }
else
                return null;

        }

        public List<E_Invoice> 电子发票(DateTime 起始日期, DateTime 结束日期)
        {
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var _select = db.Select<E_Invoice>();

            // Keeps invoices whose RequestDate falls in the range, newest ID first.
            return _select.Where(a => a.RequestDate.Value.Between(起始日期, 结束日期)).OrderByDescending(a => a.ID).ToList();
        }

        /// <summary>
        /// 列出生成了电子发票的单据
        /// </summary>
        public List<OrdersLite2> 电子发票简版(DateTime 起始日期, DateTime 结束日期)
        {
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var _select = db.Select<OrdersLite2>();

            // Keeps settled orders that have an EInvoiceUUID and a positive FacturaID within the
            // date range. The projection fills only the date, ID, factura and e-invoice fields;
            // every other OrdersLite2 field keeps its default.
            return _select.Where(a => a.EInvoiceUUID != null && a.FacturaID > 0 && a.Status == "已结账" && a.OrderDate.Between(起始日期, 结束日期)).OrderByDescending(a => a.OrderID).ToList(a => new OrdersLite2()
            {
                OrderDate = a.OrderDate,
                OrderID = a.OrderID,
                FacturaID = a.FacturaID,
                FacturaID2 = a.FacturaID2,
                FacturaID3 = a.FacturaID3,
                EInvoiceUUID = a.EInvoiceUUID,
                EInvoiceNote = a.EInvoiceNote,
                EInvoiceNumber = a.EInvoiceNumber
            });
        }

        /// <summary>
        /// 列出未生成了电子发票的单据
        /// </summary>
        public List<OrdersLite2> 未发送的电子发票(DateTime 起始日期, DateTime 结束日期)
        {
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var _select = db.Select<OrdersLite2>();

            // Picks settled orders in the range that have a positive FacturaID and an EInvoiceUUID
            // equal to "0", highest order ID first.
            var ss = _select.LeftJoin(a => a.EInvoice.OrderID == a.OrderID)
                .Where(a => a.EInvoiceUUID == "0" && a.FacturaID > 0 && a.Status == "已结账" && a.OrderDate.Between(起始日期, 结束日期))
                .OrderByDescending(a => a.OrderID);

            // When EnableGuatemalaEInvoice is set, adds a condition that leaves out orders of
            // CustomerID 1.
            if (_公共.appSetting.EnableGuatemalaEInvoice)
            {
                ss.Where(a=>a.CustomerID!= 1);
            }

            // Fills the same fields as 电子发票简版, so both lists can be shown the same way.
            return ss.ToList(a => new OrdersLite2()
            {
                OrderDate = a.OrderDate,
                OrderID = a.OrderID,
                FacturaID = a.FacturaID,
                FacturaID2 = a.FacturaID2,
                FacturaID3 = a.FacturaID3,
                EInvoiceUUID = a.EInvoiceUUID,
                EInvoiceNote = a.EInvoiceNote,
                EInvoiceNumber = a.EInvoiceNumber
            });
        }


        public List<PosVer> 查询分机版本()
        {
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Keeps today's log rows whose Employye text contains the login marker. Distinct drops
            // identical rows, and each remaining row's full Employye text becomes one PosVer.Ver.
            var Query = db.Select<Sys_log_All>()
                .Where(a => a.Employye.Contains("系统操作] 登录") && a.OrderDate.Value.Date == System.DateTime.Today.Date).Distinct();
            return Query.ToList(a => new PosVer { Ver = a.Employye.ToString() });
        }


        public List<ProductsTax> 商品税率错误(List<TaxGroup> taxlist = null)
        {
            // The tax list passes through GenTaxList before use, so a null argument is handed to
            // that helper and not read here.
            taxlist = GenTaxList(taxlist);

            // Takes the Iva rate of each tax group, giving the set of rates a product is allowed
            // to carry.
            IEnumerable<float> list = taxlist.Select(a => a.Iva);

            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            var Query = db.Select<ProductsLite>()
                .CommandTimeout(9999)
                .Where(a => !list.Contains(a.Tax));

            // Returns each product whose Tax matches no group rate, with the rate multiplied by
            // 100 and shown with a percent sign.
            var b = Query.ToList(a => new ProductsTax
            {
                BarCode = a.BarCode,
                Tax = ((a.Tax * 100).ToString() + "%"),
                ProductName = a.ProductName
            });
            return b;
        }

    }
}
