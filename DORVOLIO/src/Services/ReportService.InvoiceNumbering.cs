/*
 * Collects several order and pricing helpers of the partial ReportService: a customer's last
 * settled price for a product, sales ranking totals, per-workstation invoice ticket numbering, a
 * resync of the serial table from order maxima, quantity-tier discount pricing, and a
 * product-to-category map. Every method that touches data picks its database the same way, through
 * 多点数据选定, and keeps no other state between calls. The five 生成发票序列 methods all go through 处理票号,
 * which stamps the order and reserves or reuses an OrderTicket row. 开账 with 销售 set runs 同步票号分配表,
 * which rewrites SystemSerialNumber from the current maxima in OrdersLite.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using CSRedis;

using FreeSql;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services;

/// <summary>
/// 销售排行榜服务类
/// </summary>
public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    /// <summary>
    /// 最后交易价
    /// </summary>
    /// <param name="ProductID"></param>
    /// <param name="CustomerID"></param>
    /// <param name="最终售价"></param>
    /// <param name="invoice"></param>
    /// <param name="priceType">1大客户 2VIP 3普通 4特别 5批发 6临时 7灰色 8短期 9包装</param>
    /// <returns></returns>
    public CustomerPriceTrack 处理价格跟踪(int ProductID, int CustomerID, decimal 最终售价, bool invoice, int priceType)
    {
        // When 多点数据选定 is set, queries use a connection obtained from _connector for it; otherwise
        // they use the shared _state.fsql instance.
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // 客户定价 starts as null, so every early return below means no customer-specific price was
        // found unless the lookup sets it.
        CustomerPriceTrack ret = new CustomerPriceTrack()
        {
            客户定价 = null,
            系统定价 = 最终售价,
        };

        // Customer ID 1 skips the history lookup entirely, so it always gets a null 客户定价.
        if (CustomerID != 1)
        {
            // With PriceTrackDefaultPriceOnly on, history is tracked only when the requested
            // priceType matches the customer's own PriceType; a mismatch returns at once with no
            // customer price.
            if (_公共.appSetting.PriceTrackDefaultPriceOnly)
            {
                var customerPriceType = f.Select<CustomersLite>()
                            .Where(a => a.CustomerID == CustomerID)
                            .First(a => a.PriceType);

                if (customerPriceType != priceType)
                    return ret;
            }

            try
            {
                // Takes the UnitPrice from the newest 已结账 order line, by highest OrderID, for this
                // customer and product; with invoice true only orders with FacturaID above zero
                // count, and with the setting on only orders of the same price type.
                ret.客户定价 = f.Select<OrderDetailsLite>()
                    .WhereIf(invoice, a => a.OrdersLites.FacturaID > 0)
                    .WhereIf(_公共.appSetting.PriceTrackDefaultPriceOnly, a => a.OrdersLites.PriceType == priceType)
                    .Where(a => a.OrdersLites.Status == "已结账" &&
                                a.OrdersLites.CustomerID == CustomerID &&
                                a.ProductID == ProductID)
                    .OrderByDescending(a => a.OrderID)
                    .Take(1)
                    .ToList(a => a.UnitPrice)
                    .FirstOrDefault();
            }
            catch { }

            // A remembered price that differs from the current one is returned to the caller, for
            // example current 10 and last paid 9 gives 客户定价 9.
            if (ret.客户定价 != 0 && 最终售价 != ret.客户定价)
            {
                return ret;
            }
        }

        // A zero price or one equal to the current price is cleared, so a customer price reaches
        // the caller only when it would change something.
        if (ret.客户定价 == 0 || 最终售价 == ret.客户定价) ret.客户定价 = null;
        return ret;
    }


    /// <summary>
    /// 销售排行榜带合计替换旧版
    /// </summary>
    /// <param name="起始日期"></param>
    /// <param name="结束日期"></param>
    /// <param name="全部日期"></param>
    /// <returns></returns>
    public ReportTopSale替换旧版 销售排行榜带合计替换旧版(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, bool 精确 = false, IFreeSql fsql主机 = null, int? 取记录数 = null)
    {
        // Builds the ranking list through 销售排行榜替换旧版 and adds only totals on top of it.
        var 搜索结果 = 销售排行榜替换旧版(起始日期, 结束日期, 搜索, 精确, 全部日期, fsql主机, 取记录数);

        // Every row kept has a nonzero Quantity, so the group key is always true and there is at
        // most one group: an empty result gives an empty total list, otherwise one row with the
        // summed Quantity and Total.
        var 合计 = 搜索结果.Where(x => x.Quantity != 0 && x.Quantity != 0)
                            .GroupBy(x => x.Quantity != 0 && x.Quantity != 0) //转成实数后不能直接GroupBy(Quantity != 0)，会在你不注意的地方查询出错
                                .Select(g => new TopSaleTotal替换旧版()
                                {
                                    Quantity = g.Sum(a => a.Quantity),
                                    Total = g.Sum(a => a.Total),
                                }).ToList();

        return new ReportTopSale替换旧版()
        {
            TopSaleList = 搜索结果,
            TopSaleTotalList = 合计,
        };
    }

    // -- ************************************************
    // -- 使用当前设备名称和编号分配票号，防止反复刷新导致的编号不连续问题
    /// <summary>
    /// 生成发票序列0
    /// </summary>
    /// <param name="OrderID"></param>
    /// <param name="pcNameAndUid"></param>
    /// <returns></returns>
    public async Task<int> 生成发票序列0(long OrderID, string pcNameAndUid) => await 处理票号(OrderID, pcNameAndUid, 序列: 发票序列.序列0);

    /// <summary>
    /// 生成发票序列1
    /// </summary>
    /// <param name="OrderID"></param>
    /// <param name="pcNameAndUid"></param>
    /// <returns></returns>
    public async Task<int> 生成发票序列1(long OrderID, string pcNameAndUid) => await 处理票号(OrderID, pcNameAndUid, 序列: 发票序列.序列1);

    /// <summary>
    /// 生成发票序列2
    /// </summary>
    /// <param name="OrderID"></param>
    /// <param name="pcNameAndUid"></param>
    /// <returns></returns>
    public async Task<int> 生成发票序列2(long OrderID, string pcNameAndUid) => await 处理票号(OrderID, pcNameAndUid, 序列: 发票序列.序列2);

    /// <summary>
    /// 生成发票序列3
    /// </summary>
    /// <param name="OrderID"></param>
    /// <param name="pcNameAndUid"></param>
    /// <returns></returns>
    public async Task<int> 生成发票序列3(long OrderID, string pcNameAndUid) => await 处理票号(OrderID, pcNameAndUid, 序列: 发票序列.序列3);

    /// <summary>
    /// 生成发票序列X
    /// </summary>
    /// <param name="OrderID"></param>
    /// <param name="pcNameAndUid"></param>
    /// <param name="序号"></param>
    /// <returns></returns>
    public async Task<int> 生成发票序列X(long OrderID, string pcNameAndUid, int 序号) => await 处理票号(OrderID, pcNameAndUid, 序号: 序号);


    /// <summary>
    /// 处理票号
    /// </summary>
    /// <param name="OrderID"></param>
    /// <param name="pcNameAndUid"></param>
    /// <param name="序列"></param>
    /// <param name="序号"></param>
    /// <returns></returns>
    public async Task<int> 处理票号(long OrderID, string pcNameAndUid, 发票序列? 序列 = null, int? 序号 = null)
    {
        // Uses the same connection choice as the other methods.
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        var currFacturaID = 1;
        // An explicit 序列 wins; otherwise 序号 is cast to the enum. Series 1, 2 and 3 keep their
        // number, while series 0, a null pair and any unmatched value all map to 0.
        switch (序列 ?? (发票序列?)序号)
        {
            case 发票序列.序列0:
                {
                    currFacturaID = 0;
                    break;
                }
            case 发票序列.序列1:
                {
                    break;
                }
            case 发票序列.序列2:
                {
                    currFacturaID = 2;
                    break;
                }
            case 发票序列.序列3:
                {
                    currFacturaID = 3;
                    break;
                }
            default:
                {
                    currFacturaID = 0;
                    break;
                }
        }

        // Stamps the order with the full workstation string and chosen series, and clears the
        // Albaran and Factura group and serial fields, before any ticket is looked up.
        await f.Update<OrdersLite>().SetDto(new { WorkstationID = pcNameAndUid, FacturaID = currFacturaID, AlbaranID = (int?)null, FacturaGroupID = (int?)null, FacturaSerial = (string)null, AlbaranGroupID = (int?)null, AlbaranSerial = (string)null }).Where(a => a.OrderID == OrderID).ExecuteAffrowsAsync();

        // The string must split on '-' into at least three parts: part 1 is used as the
        // workstation name and part 2 as the workstation ID.
        var strArray = pcNameAndUid.Split('-');

        // With fewer than three parts the order stays stamped but no ticket is assigned, and 0 is
        // returned.
        if (strArray.Length < 3) return 0;

        // An order that already holds a ticket for this name, ID and series gets the same number
        // again, so repeated calls do not use up numbers.
        var result = await f.Select<OrderTicket>().Where(a => a.NowOrderID == OrderID && a.WorkstationName == strArray[1] && a.FacturaID == currFacturaID && a.NowWorkstationID == strArray[2]).FirstAsync();
        if (result != null) return result.TicketNum;

        // The next number is one above the highest ticket for this name, ID and series; with
        // tickets 1 to 5 present it is 6, and with none it is 1.
        var lResult = await f.Select<OrderTicket>().Where(a => a.WorkstationName == strArray[1] && a.FacturaID == currFacturaID && a.NowWorkstationID == strArray[2]).ToListAsync();
        var lMax = lResult.Count == 0 ? 0 : lResult.Max(a => a.TicketNum);

        // In FreeSql's Set, == assigns. Rows with the same name and series but another workstation
        // ID get "改" appended to their name, so they no longer match this name.
        await f.Update<OrderTicket>().Set(a => a.WorkstationName == a.WorkstationName + "改").Where(a => a.WorkstationName == strArray[1] && a.FacturaID == currFacturaID && a.NowWorkstationID != strArray[2]).ExecuteAffrowsAsync();
        // Records the reservation so a later call for the same order finds it at the lookup above.
        await f.Insert<OrderTicket>().AppendData(new OrderTicket() { NowOrderID = OrderID, WorkstationName = strArray[1], FacturaID = currFacturaID, NowWorkstationID = strArray[2], TicketNum = lMax + 1 }).ExecuteAffrowsAsync();

        return lMax + 1;
    }

    /// <summary>
    /// 开账
    /// </summary>
    /// <param name="选项"></param>
    /// <returns></returns>
    public string 开账(开账选项 选项)
    {
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        // Only the 销售 option does any work; the sync result is ignored and "OK" is returned either
        // way.
        if (选项.销售)
        {
            同步票号分配表();
        }

        return "OK";
    }

    /// <summary>
    /// 同步票号分配表
    /// </summary>
    /// <returns></returns>
    public bool 同步票号分配表()
    {
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        try
        {
            // Only the first SystemSerialNumber row is read and kept in step.
            var model = f.Select<SystemSerialNumber>().First();
            if (model == null)
            {
                // With no row yet, one is created. Each S field takes the highest value of its
                // OrdersLite column, and GetValueOrDefault turns a missing maximum into 0.
                model = new SystemSerialNumber()
                {
                    S0 = f.Select<OrdersLite>().Max(a => a.AlbaranID).GetValueOrDefault(),
                    S1 = f.Select<OrdersLite>().Max(a => a.FacturaID).GetValueOrDefault(),
                    S2 = f.Select<OrdersLite>().Max(a => a.FacturaID2).GetValueOrDefault(),
                    S3 = f.Select<OrdersLite>().Max(a => a.FacturaID3).GetValueOrDefault(),
                };

                f.Insert<SystemSerialNumber>().AppendData(model).ExecuteAffrows();
            }
            else
            {
                // An existing row is overwritten with the current maxima, so numbers can go down
                // as well as up.
                model.S0 = f.Select<OrdersLite>().Max(a => a.AlbaranID).GetValueOrDefault();
                model.S1 = f.Select<OrdersLite>().Max(a => a.FacturaID).GetValueOrDefault();
                model.S2 = f.Select<OrdersLite>().Max(a => a.FacturaID2).GetValueOrDefault();
                model.S3 = f.Select<OrdersLite>().Max(a => a.FacturaID3).GetValueOrDefault();

                f.Update<SystemSerialNumber>().SetSource(model).ExecuteAffrows();
            }

            // Any exception from the queries, inserts or updates is swallowed and reported as
            // false.
            return true;
        }
        catch { return false; }
    }


    /// <summary>
    /// 计算差价优惠金额
    /// </summary>
    /// <param name="UserCode"></param>
    /// <param name="qty"></param>
    /// <param name="priceOrg"></param>
    /// <param name="DiscountRatio"></param>
    /// <param name="priceForce"></param>
    /// <returns></returns>
    public decimal CalcDiscountRatio(string UserCode, decimal qty, decimal priceOrg, bool DiscountRatio, decimal? priceForce = default)
    {
        // With DiscountRatio false the incoming price is returned without touching the database.
        if (!DiscountRatio) { return priceOrg; }

        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        decimal priceNew = priceOrg;

        // The product is matched by UserCode or by BarCode against the same input, and the first
        // match is used.
        var productsLite = f.Select<ProductsDiscount>().Where(a => a.UserCode == UserCode || a.BarCode == UserCode).First();

        // When no product is found, or it has no fjson2 or its DiscountRatioOn is off, priceOrg is
        // returned.
        if (productsLite?.fjson2 != null && productsLite.fjson2.DiscountRatioOn)
        {
            var json2 = productsLite.fjson2;

            // Tiers are tried from 8 down to 2 and the first that passes wins. A tier passes when
            // its threshold is above zero, qty reaches it and its effective price is positive.
            // With thresholds 10 for tier 5 and 5 for tier 3 and qty 7, tier 3 is chosen.
            if (json2.DiscountRatio8 > 0 && qty >= json2.DiscountRatio8 && CheckPrice(json2.DiscountRatioPrice8, productsLite.UnitPrice8) > 0)
            {
                priceNew = (CheckPrice(json2.DiscountRatioPrice8, productsLite.UnitPrice8));
            }
            else if (json2.DiscountRatio7 > 0 && qty >= json2.DiscountRatio7 && CheckPrice(json2.DiscountRatioPrice7, productsLite.UnitPrice7) > 0)
            {
                priceNew = (CheckPrice(json2.DiscountRatioPrice7, productsLite.UnitPrice7));
            }
            else if (json2.DiscountRatio6 > 0 && qty >= json2.DiscountRatio6 && CheckPrice(json2.DiscountRatioPrice6, productsLite.UnitPrice6) > 0)
            {
                priceNew = (CheckPrice(json2.DiscountRatioPrice6, productsLite.UnitPrice6));
            }
            else if (json2.DiscountRatio5 > 0 && qty >= json2.DiscountRatio5 && CheckPrice(json2.DiscountRatioPrice5, productsLite.UnitPrice5) > 0)
            {
                priceNew = (CheckPrice(json2.DiscountRatioPrice5, productsLite.UnitPrice5));
            }
            else if (json2.DiscountRatio4 > 0 && qty >= json2.DiscountRatio4 && CheckPrice(json2.DiscountRatioPrice4, productsLite.UnitPrice4) > 0)
            {
                priceNew = (CheckPrice(json2.DiscountRatioPrice4, productsLite.UnitPrice4));
            }
            else if (json2.DiscountRatio3 > 0 && qty >= json2.DiscountRatio3 && CheckPrice(json2.DiscountRatioPrice3, productsLite.UnitPrice3) > 0)
            {
                priceNew = (CheckPrice(json2.DiscountRatioPrice3, productsLite.UnitPrice3));
            }
            else if (json2.DiscountRatio2 > 0 && qty >= json2.DiscountRatio2 && CheckPrice(json2.DiscountRatioPrice2, productsLite.UnitPrice2) > 0)
            {
                priceNew = (CheckPrice(json2.DiscountRatioPrice2, productsLite.UnitPrice2));
            }
            else 
            {
                // When no tier passes, priceForce is used if given, else the product's base
                // UnitPrice, else 0.
                priceNew = priceForce ?? (productsLite?.UnitPrice ?? 0);
            }
        }

        return priceNew;

        // A zero tier price falls back to the tier's UnitPriceN, and a missing one to 0; any
        // nonzero tier price is used as is.
        static decimal CheckPrice(decimal DiscountRatioPrice, decimal? UnitPrice)
        {
            return DiscountRatioPrice == 0 ? UnitPrice ?? 0 : DiscountRatioPrice;
        }
    }


    /// <summary>
    /// 单据商品ID表
    /// </summary>
    /// <param name="pids"></param>
    /// <returns></returns>
    public Dictionary<int, int> 单据商品ID表(List<int> pids)
    {
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        Dictionary<int, int> codeNames = new Dictionary<int, int>();

        // Returns distinct ProductID and CategoryID pairs for the requested products, leaving out
        // a null or zero category.
        var list = f.Select<ProductsLite>()
                      .Where(a => pids.Contains(a.ProductID) && a.CategoryID != null && a.CategoryID != 0)
                      .GroupBy(a => new
                      {
                          a.ProductID,
                          a.CategoryID
                      }).ToList(a => new
                      {
                          a.Key.ProductID,
                          a.Key.CategoryID
                      });

        //二级筛选
        foreach (var l in list)
            if (!codeNames.ContainsKey(l.ProductID))
                codeNames.Add(l.ProductID, l.CategoryID.GetValueOrDefault());

        // The map goes from ProductID to CategoryID; a product with no usable category is absent
        // rather than mapped to 0.
        return codeNames;
    }
}
