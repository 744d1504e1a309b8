/*
 * Covers order pricing and document numbering for the report service: it finds a customer's last
 * settled price for a product, totals a sales ranking, picks quantity-tier discount prices, maps
 * products to categories, and hands out invoice, ticket and delivery-note numbers to orders. Each
 * method picks its database the same way: the shared `_state.fsql` when `多点数据选定` is null,
 * otherwise a connection built from that value. Numbering is done in `处理票号` inside one
 * transaction, reading the next value from the first `SystemSerialNumber` row. `同步票号分配表`, which
 * `开账` calls for sales, rebuilds that row from the highest numbers already stored on orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using MiniExcelLibs;
using Newtonsoft.Json;
using DORVOLIO.CommonLibrary;
using DORVOLIO.Extensions;
using DORVOLIO.Models.Chat;
using DORVOLIO.Models.Enums;
using DORVOLIO.Models.Inputs;
using DORVOLIO.Services.Helper;
using DORVOLIO.CommonLibrary.Helper;
using DORVOLIO.Services;
using System.Runtime.CompilerServices;
using DORVOLIO.Models.Abstracts;
using Microsoft.Azure.CognitiveServices.Vision.ComputerVision;
using Azure;
using Azure.AI.FormRecognizer.DocumentAnalysis;
using System.Reflection.Emit;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using DORVOLIO.Services.Aeat;
using DORVOLIO.Models.Dto2;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.ServiceModel;
using Magicodes.IE.Excel;
using BootstrapBlazor.Components;
using System.Security.Policy;
using DORVOLIO.TicketBAI;

namespace DORVOLIO.Services {
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency {

        /// <summary>
        /// Returns a track whose 客户定价 is set only when the customer's last settled price is nonzero
        /// and differs from 最终售价; otherwise it stays null. Example: last price 9.50 against 10
        /// gives 客户定价 9.50, and a last price of 10 gives null.
        /// </summary>
        public CustomerPriceTrack 处理价格跟踪(int ProductID, int CustomerID, decimal 最终售价, bool invoice, int priceType) {
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            CustomerPriceTrack cpt = new CustomerPriceTrack() {
                客户定价 = null,
                系统定价 = 最终售价
            };
            // Customer 1 skips the history lookup and falls straight to the final null check, so
            // 客户定价 stays null.
            if(CustomerID != 1) {
                // With the default-price-only setting on, a price type that is not the customer's
                // own default returns before any history search.
                if(_公共.appSetting.PriceTrackDefaultPriceOnly) {
                    var 客户默认 = db.Select<CustomersLite>().Where(a => a.CustomerID == CustomerID).First(a => a.PriceType);
                    if(客户默认 != priceType)
                        return cpt;
                }


                // Any query failure is swallowed, leaving 客户定价 null, which the checks below turn
                // into a null result.
                try {
                    // Takes the unit price of the newest settled order line (highest OrderID) for
                    // this customer and product. Invoice requests look only at orders with a
                    // FacturaID, and the setting also limits the search to the same price type.
                    cpt.客户定价 = db.Select<OrderDetailsLite>()
                        .WhereIf(invoice, a => a.OrdersLites.FacturaID > 0) //开票单只搜索开票单，非开票单一起搜索
                        .WhereIf(_公共.appSetting.PriceTrackDefaultPriceOnly, a => a.OrdersLites.PriceType == priceType) //按价格搜索
                        .Where(a => a.OrdersLites.Status == "已结账" && a.OrdersLites.CustomerID == CustomerID && a.ProductID == ProductID)
                        .OrderByDescending(a => a.OrderID)
                        .Take(1).ToList(a => a.UnitPrice).FirstOrDefault();
                }
                catch {
                }

                // A found price that differs from the system price is returned as is.
                if(cpt.客户定价 != 0 && 最终售价 != cpt.客户定价) {
                    return cpt;
                }
            }
            // No history (0 or null) or a price equal to the system price both end as null, so
            // callers see a customer price only when it differs.
            if(cpt.客户定价 == 0 || 最终售价 == cpt.客户定价)
                cpt.客户定价 = null;
            return cpt;
        }

        /// <summary>
        /// Wraps the ranking list with its totals. The filter drops rows with zero quantity, and
        /// grouping on the constant true leaves at most one group, so TopSaleTotalList holds one
        /// sum of Quantity and Total, or is empty when every row has zero quantity.
        /// </summary>
        public  ReportTopSale替换旧版 销售排行榜带合计替换旧版(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, bool 精确 = false, IFreeSql fsql主机 = null, int? 取记录数 = null) {
            var list = 销售排行榜替换旧版(起始日期, 结束日期, 搜索, 精确, 全部日期, fsql主机, 取记录数);
            var total = list.Where(x => x.Quantity != 0).GroupBy(x => x.Quantity != 0)
                .Select(g => new TopSaleTotal替换旧版() {
                    Quantity = g.Sum(a => a.Quantity),
                    Total = g.Sum(a => a.Total)
                }).ToList();
            return new ReportTopSale替换旧版() {
                TopSaleList = list,
                TopSaleTotalList = total
            };
        }


        /// <summary>
        /// Each of these wrappers fixes one series and passes no explicit number to 处理票号, so that
        /// method allocates the number itself.
        /// </summary>
        public async Task<int> 生成发票序列0(long OrderID, string pcNameAndUid) {
            return await 处理票号(OrderID, pcNameAndUid, 发票序列.序列0);
        }


        public async Task<int> 生成发票序列1(long OrderID, string pcNameAndUid) {
            return await 处理票号(OrderID, pcNameAndUid, 发票序列.序列1);
        }

        public async Task<int> 生成发票序列2(long OrderID, string pcNameAndUid) {
            return await 处理票号(OrderID, pcNameAndUid, 发票序列.序列2);
        }

        public async Task<int> 生成发票序列3(long OrderID, string pcNameAndUid) {
            return await 处理票号(OrderID, pcNameAndUid, 发票序列.序列3);
        }



        /// <summary>
        /// Passes no series and an explicit number. The order lookup then also requires one of the
        /// order's numbers to equal 序号, and the number comes from the S0 counter branch below.
        /// </summary>
        public async Task<int> 生成发票序列X(long OrderID, string pcNameAndUid, int 序号) {
            return await 处理票号(OrderID, pcNameAndUid, null, 序号);
        }

        /// <summary>
        /// Gives an order a number in the chosen series inside a single transaction. It returns -4
        /// if the order is not found, -1 if the order's print permission flag for that series is
        /// off, -7 if another active order already holds the number, and otherwise the number used.
        /// </summary>
        public async Task<int> 处理票号(long OrderID, string pcNameAndUid, 发票序列? 序列 = null, int? 序号 = null) {

            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            using(db.CreateDataContext()) // 开启工作单元
            using(var tran = db.BeginTransaction()) //开启事务
            {

                // With 序号 given, the order must also carry that value as AlbaranID, FacturaID,
                // FacturaID2 or FacturaID3, or the call returns -4.
                object res = await
                    db.Select<OrdersLite>()
                        .WhereIf(序号 != null, a => a.AlbaranID == 序号 || a.FacturaID == 序号 || a.FacturaID2 == 序号 || a.FacturaID3 == 序号) //不为NULL则为增加指定号，不运行已经删除或手动修改的部分，否则国税局提示中缀
                        .FirstAsync(a => a.OrderID == OrderID);
                if(res == null) {
                    return -4;// 单据不存在
                }

                //验证管理打印权限----------------------------------
                string _序列 = "";
                // Each series branch checks its permission flag by reflection, then reads its
                // counter plus one as the candidate number without writing the counter back.
                // Example: S1 = 120 gives 121 for the 开票 series.
                int serial = 0;
                if(序列 == 发票序列.开票) {
                    if(!(bool)res.GetType().GetProperty("FacturaOn").GetValue(res)) {
                        return -1; //没有管理打印权限
                    }
                    serial = (await db.Select<SystemSerialNumber>().FirstAsync()).S1.GetValueOrDefault() + 1;
                    _序列 = "票号";
                } else if(序列 == 发票序列.序列1) {
                    if(!(bool)res.GetType().GetProperty("FacturaPrintingOn").GetValue(res)) {
                        return -1; //没有管理打印权限
                    }
                    serial = (await db.Select<SystemSerialNumber>().FirstAsync()).S2.GetValueOrDefault() + 1;
                    _序列 = "发票序列0";
                } else if(序列 == 发票序列.序列2) {
                    if(!(bool)res.GetType().GetProperty("FacturaPrinting2On").GetValue(res)) {
                        return -1; //没有管理打印权限
                    }
                    serial = (await db.Select<SystemSerialNumber>().FirstAsync()).S3.GetValueOrDefault() + 1;
                    _序列 = "发票序列1";
                } else if(序列 == 发票序列.序列3) {
                    if(!(bool)res.GetType().GetProperty("FacturaPrinting3On").GetValue(res)) {
                        return -1; //没有管理打印权限
                    }
                    serial = (await db.Select<SystemSerialNumber>().FirstAsync()).S4.GetValueOrDefault() + 1;
                    _序列 = "发票序列2";
                } else if(序列 == 发票序列.序列4) {
                    if(!(bool)res.GetType().GetProperty("FacturaPrinting4On").GetValue(res)) {
                        return -1; //没有管理打印权限
                    }
                    serial = (await db.Select<SystemSerialNumber>().FirstAsync()).S5.GetValueOrDefault() + 1;
                    _序列 = "发票序列3";
                } else if(序列 == 发票序列.送货单) {
                    如果订单某序列缺失重新检查序列分配表(OrderID, null, null, 序列);
                    序号 = (int?)res.GetType().GetProperty("AlbaranID").GetValue(res) ?? 0;
                }


                // When no series branch set a number, for example with a null series from 生成发票序列X,
                // the S0 counter is incremented in the database and the new value is read back,
                // inside this transaction.
                if(serial == 0 && 序列 != 发票序列.送货单) { //序号分配相关  开票，跟单，发票系列，分配序列号

                    db.Update<SystemSerialNumber>().Set(a => a.S0, a => a.S0 + 1).ExecuteAffrows();
                    serial = (await db.Select<SystemSerialNumber>().FirstAsync()).S0.GetValueOrDefault();
                    _序列 = "跟单序列";
                }

                // Duplicate checks run only for automatic numbering. They consider other orders
                // with StatusN 6 that are not deleted, and only the 开票, 序列1 and 序列2 series are
                // checked.
                if(序号 == null) {
                    switch(序列) {
                        case 发票序列.开票:
                            //检查票号
                            #region EnableFacturaSuffix
                            if(!_公共.appSetting.ChangeTicketSerialOnly && _公共.appSetting.EnableFacturaSuffix) {
                                // 获取当前日期的年份与月份，并转换为两位数格式
                                string 月份 = DateTime.Now.Month.ToString("00");
                                // The suffix is month then two-digit year. March 2025 gives "03" +
                                // "25" = "0325", so the same FacturaID may be reused under a
                                // different month suffix.
                                string 年份后两位 = (DateTime.Now.Year % 100).ToString("00");
                                // 验证是否已存在相同的后缀
                                var 存在改票据 = await db.Select<OrdersLite>()
                                                        .AnyAsync(a => a.FacturaID == serial &&
                                                                       a.FacturaIDSuffix == 月份 + 年份后两位 &&
                                                                       a.OrderID != OrderID &&
                                                                       a.StatusN == 6 &&
                                                                       a.Status != "已删除");
                                // Rolls back before returning so that nothing done in this
                                // transaction, including an S0 increment, is kept.
                                if(存在改票据) {
                                    tran.Rollback();
                                    return -7; //票号已存在
                                }
                            } else {
                                if(await db.Select<OrdersLite>().AnyAsync(a => a.FacturaID == serial && a.OrderID != OrderID && a.StatusN == 6 && a.Status != "已删除" )) {
                                    tran.Rollback();
                                    return -7; //票号已存在
                                }
                            }
                            #endregion
                            break;
                        case 发票序列.序列1:
                            if(await db.Select<OrdersLite>().AnyAsync(a => a.FacturaID2 == serial && a.OrderID != OrderID && a.StatusN == 6 && a.Status != "已删除")) {
                                tran.Rollback();
                                return -7; //票号已存在 
                            }
                            break;
                        case 发票序列.序列2:
                            if(await db.Select<OrdersLite>().AnyAsync(a => a.FacturaID3 == serial && a.OrderID != OrderID && a.StatusN == 6 && a.Status != "已删除")) { 
                                tran.Rollback();
                                return -7; //票号已存在 
                            }
                            break;
                    }
                }
                // Writes only when the order's field, as loaded above, is 0 or null, so an order
                // that already has a number keeps it. The SetAggregate, WhereAggregate and
                // WherePropIfNotNull builders take 序号 == null as their condition, and the lock
                // flag is set to whether the number was allocated automatically.
                switch(序列) {

                    case 发票序列.开票:
                        // The guard on FacturaID being 0 or null is repeated in the update's WHERE
                        // clause, so a concurrent assignment made after the read is not
                        // overwritten.
                        if(((int?)res.GetType().GetProperty("FacturaID").GetValue(res) ?? 0) == 0) {

                            await db
                                   .OrdersLite()
                                   .UpdateDiy
                                   .SetAggregate(序号 == null, a => a.FacturaID, serial)
                                   .Set(a => a.FilePrintNameLock, 序号 == null)
                                   .WhereAggregate(序号 == null, a => a.FacturaID == 0 || a.FacturaID == null)
                                   .Where(a => a.OrderID == OrderID)
                                   .ExecuteAffrowsAsync();
                        }
                        break;
                    case 发票序列.序列1:
                        if(((int?)res.GetType().GetProperty("FacturaID2").GetValue(res) ?? 0) == 0) {
                            await db.OrdersLite().UpdateDiy
                                       .SetAggregate(序号 == null, a => a.FacturaID2, serial)
                                       .Set(a => a.FilePrintName2Lock, 序号 == null)
                                       .WhereAggregate(序号 == null, a => a.FacturaID2 == 0 || a.FacturaID2 == null)
                                       .Where(a => a.OrderID == OrderID)
                                       .ExecuteAffrowsAsync();
                        }
                        break;
                    case 发票序列.序列2:
                        if(((int?)res.GetType().GetProperty("FacturaID3").GetValue(res) ?? 0) == 0) {

                            await db.OrdersLite().UpdateDiy
                                       .SetAggregate(序号 == null, a => a.FacturaID3, serial)
                                       .Set(a => a.FilePrintName3Lock, 序号 == null)
                                       .WhereAggregate(序号 == null, a => a.FacturaID3 == 0 || a.FacturaID3 == null)
                                       .Where(a => a.OrderID == OrderID)
                                       .ExecuteAffrowsAsync();
                        }
                        break;
                    // Series 3 and 4 use WherePropIfNotNull with 序号 in place of the 0-or-null
                    // guard that the other invoice series use.
                    case 发票序列.序列3:

                        if(((int?)res.GetType().GetProperty("FacturaID4").GetValue(res) ?? 0) == 0) {

                            await db.OrdersLite()
                                       .UpdateDiy
                                       .SetAggregate(序号 == null, a => a.FacturaID4, serial)
                                       .Set(a => a.FilePrintName4Lock, 序号 == null)
                                       .WherePropIfNotNull(序号, a => a.FacturaID4)
                                       .Where(a => a.OrderID == OrderID)
                                       .ExecuteAffrowsAsync();

                        }

                        break;
                    case 发票序列.序列4:

                        if(((int?)res.GetType().GetProperty("FacturaID5").GetValue(res) ?? 0) == 0) {

                            await db.OrdersLite()
                                .UpdateDiy
                                .SetAggregate(序号 == null, a => a.FacturaID5, serial)
                                .Set(a => a.FilePrintName5Lock, 序号 == null)
                                .WherePropIfNotNull(序号, a => a.FacturaID5)
                                .Where(a => a.OrderID == OrderID)
                                .ExecuteAffrowsAsync();
                        }
                        break;
                    // For delivery notes 序号 was set above and is never null, so the
                    // automatic-numbering condition passed here is false.
                    case 发票序列.送货单:
                        if(((int?)res.GetType().GetProperty("AlbaranID").GetValue(res) ?? 0) == 0) {

                            await db.OrdersLite()
                                       .UpdateDiy
                                       .SetAggregate(序号 == null, a => a.AlbaranID, serial)
                                       .Set(a => a.AlbaranFilePrintNameLock, 序号 == null)
                                       .Where(a => a.OrderID == OrderID)
                                       .ExecuteAffrowsAsync();
                        }

                        break;
                }


                // Commit happens only on this path. Every early return above skips it.
                tran.Commit();
                return serial;
            }
        }
        /// <summary>
        /// Runs the numbering sync only when the sales option is set, and returns "OK" whatever the
        /// sync result.
        /// </summary>
        public string 开账(开账选项 选项) {
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            if(选项.销售) {
                同步票号分配表();
            }
            return "OK";
        }
        /// <summary>
        /// Rebuilds the counter row from the highest numbers already on orders: S0 from AlbaranID,
        /// S1 from FacturaID, S2 from FacturaID2 and S3 from FacturaID3, with a missing maximum
        /// read as 0. S4 and S5 are not touched. After a sync with a maximum FacturaID of 120, the
        /// next 开票 number read by 处理票号 is 121.
        /// </summary>
        public bool 同步票号分配表() {
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try {
                var sn = db.Select<SystemSerialNumber>().First();
                // With no counter row yet, one is inserted. Otherwise the existing row is updated
                // from its own primary key.
                if(sn == null) {
                    sn = new SystemSerialNumber {
                        S0 = db.Select<OrdersLite>().Max(a => a.AlbaranID).GetValueOrDefault(),
                        S1 = db.Select<OrdersLite>().Max(a => a.FacturaID).GetValueOrDefault(),
                        S2 = db.Select<OrdersLite>().Max(a => a.FacturaID2).GetValueOrDefault(),
                        S3 = db.Select<OrdersLite>().Max(a => a.FacturaID3).GetValueOrDefault(),
                    };
                    db.Insert<SystemSerialNumber>().AppendData(sn).ExecuteAffrows();
                } else {
                    sn.S0 = db.Select<OrdersLite>().Max(a => a.AlbaranID).GetValueOrDefault();
                    sn.S1 = db.Select<OrdersLite>().Max(a => a.FacturaID).GetValueOrDefault();
                    sn.S2 = db.Select<OrdersLite>().Max(a => a.FacturaID2).GetValueOrDefault();
                    sn.S3 = db.Select<OrdersLite>().Max(a => a.FacturaID3).GetValueOrDefault();
                    db.Update<SystemSerialNumber>().SetSource(sn).ExecuteAffrows();
                }
                return true;
            }
            catch {
                // Any database error turns into false rather than an exception.
                return false;
            }

        }
        /// <summary>
        /// Returns priceOrg unchanged when discounting is off, the code matches no product, or its
        /// discount JSON is missing or disabled. Otherwise it walks the tiers from 8 down to 2 and
        /// takes the first whose threshold is positive, is reached by qty, and resolves to a
        /// positive price.
        /// </summary>
        public decimal CalcDiscountRatio(string UserCode, decimal qty, decimal priceOrg, bool DiscountRatio, decimal? priceForce = null) {
            if(!DiscountRatio) {
                return priceOrg;
            }

            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var price = priceOrg;
            // UserCode is matched against both UserCode and BarCode, and the first matching row is
            // used.
            var model = db.Select<ProductsDiscount>().Where(a => a.UserCode == UserCode || a.BarCode == UserCode).First();
            if(model?.fjson2 != null && model.fjson2.DiscountRatioOn) {
                var model2 = model.fjson2;
                var priced = (ProductsNamePrice)model;
                // Example: with qty 50, tier 8 at threshold 100 fails, and tier 7 at threshold 20
                // with tier price 0 and UnitPrice7 4.20 resolves to 4.20.
                if(model2.DiscountRatio8 > 0 && qty >= model2.DiscountRatio8 && CheckPrice(model2.DiscountRatioPrice8, priced.UnitPrice8) > 0) {
                    price = CheckPrice(model2.DiscountRatioPrice8, priced.UnitPrice8);
                } else if(model2.DiscountRatio7 > 0 && qty >= model2.DiscountRatio7 && CheckPrice(model2.DiscountRatioPrice7, priced.UnitPrice7) > 0) {
                    price = CheckPrice(model2.DiscountRatioPrice7, priced.UnitPrice7);
                } else if(model2.DiscountRatio6 > 0 && qty >= model2.DiscountRatio6 && CheckPrice(model2.DiscountRatioPrice6, priced.UnitPrice6) > 0) {
                    price = CheckPrice(model2.DiscountRatioPrice6, priced.UnitPrice6);
                } else if(model2.DiscountRatio5 > 0 && qty >= model2.DiscountRatio5 && CheckPrice(model2.DiscountRatioPrice5, priced.UnitPrice5) > 0) {
                    price = CheckPrice(model2.DiscountRatioPrice5, priced.UnitPrice5);
                } else if(model2.DiscountRatio4 > 0 && qty >= model2.DiscountRatio4 && CheckPrice(model2.DiscountRatioPrice4, priced.UnitPrice4) > 0) {
                    price = CheckPrice(model2.DiscountRatioPrice4, priced.UnitPrice4);
                } else if(model2.DiscountRatio3 > 0 && qty >= model2.DiscountRatio3 && CheckPrice(model2.DiscountRatioPrice3, priced.UnitPrice3) > 0) {
                    price = CheckPrice(model2.DiscountRatioPrice3, priced.UnitPrice3);
                } else if(model2.DiscountRatio2 > 0 && qty >= model2.DiscountRatio2 && CheckPrice(model2.DiscountRatioPrice2, priced.UnitPrice2) > 0) {
                    price = CheckPrice(model2.DiscountRatioPrice2, priced.UnitPrice2);
                } else {
                    // No tier applies, so priceForce wins if given, then the product's base
                    // UnitPrice, then 0. Unlike the early exits, this path does not return
                    // priceOrg.
                    price = priceForce ?? priced?.UnitPrice ?? 0;
                }
            }
            return price;
        }
        /// <summary>
        /// A tier price of 0 falls back to the matching UnitPriceN, and a null unit price becomes
        /// 0.
        /// </summary>
        static decimal CheckPrice(decimal DiscountRatioPrice, decimal? UnitPrice) {
            return (DiscountRatioPrice == 0 ? UnitPrice??0 : DiscountRatioPrice);
        }



        /// <summary>
        /// Maps each requested product ID to its category, skipping products whose category is null
        /// or 0. Grouping removes duplicate pairs, and if one product has several categories, the
        /// first one returned is kept. An empty pids list gives an empty dictionary.
        /// </summary>
        public Dictionary<int, int> 单据商品ID表(List<int> pids) {
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            Dictionary<int, int> dic = new Dictionary<int, int>();
            var list = db.Select<ProductsLite>().Where(a => pids.Contains(a.ProductID) && a.CategoryID != null && a.CategoryID != 0).GroupBy(a => new { a.ProductID, a.CategoryID }).ToList(a => new { a.Key.ProductID, a.Key.CategoryID });

            foreach(var item in list) {
                if(!dic.ContainsKey(item.ProductID)) {
                    dic.Add(item.ProductID, item.CategoryID.GetValueOrDefault());
                }
            }

            return dic;
        }
    }
}
