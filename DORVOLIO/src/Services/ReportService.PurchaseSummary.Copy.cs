/*
 * Builds purchase and in-transit stock reports from either the default connection or the data
 * source in 多点数据选定. 进货明细汇总 loads purchase lines filtered by date and status, supplier, employee
 * and keyword, then totals them in two groups split by whether the purchase subtotal is zero. 在途查询
 * filters in-transit batches, can append stock products not yet listed, and sorts the result. 在途导出
 * pivots such a list into a DataTable with one column per arrival date, followed by a
 * days-to-arrival row and a totals row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models;
using BootstrapBlazor.Components;
using DORVOLIO.Models.Dto;
using DocumentFormat.OpenXml.Spreadsheet;
using Magicodes.ExporterAndImporter.Excel.Models;
using Magicodes.ExporterAndImporter.Excel;
using DORVOLIO.Services.Models;
using DORVOLIO.Models.Enum;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        public DORVOLIO.Services.Models.ReportService.Report进货明细汇总复合 进货明细汇总(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, int SupplierID = 0, int empid = 0, bool 包含非佣金单据 = false, bool 仅欠款 = false)
        {
            try
            {
                // When no data source is selected the shared _state.fsql is used; otherwise a
                // connection is opened through _connector with 多点数据选定 passed as both of the first
                // two arguments.
                var fsqlAM = 多点数据选定 == null ? _state.fsql : this._connector.ib连接数据(多点数据选定, 多点数据选定, null);
                var o = fsqlAM
                .Select<PurchaseDetailsDto001>()
                .Include(a => a.Purchases.Suppliers)
                .Include(a => a.Productss)
                .WhereIf(全部日期 == false, a => a.Purchases.OrderDate.Between(起始日期, 结束日期) && a.Purchases.Status == "已结账")
                .WhereIf(SupplierID > 0, a => a.Purchases.SupplierID == SupplierID)
                .WhereIf(empid > 0, a => a.Purchases.EmployeeID == empid)
                .WhereIf(!string.IsNullOrEmpty(搜索), a => a.BarCode.Contains(搜索) || a.UserCode.Contains(搜索) || a.ProductName.Contains(搜索) || a.Purchases.Suppliers.CompanyName.Contains(搜索) || a.Purchases.Suppliers.ContactName.Contains(搜索) || a.Purchases.Suppliers.Phone.Contains(搜索) || a.Purchases.Suppliers.City.Contains(搜索) || a.Purchases.Remark.Contains(搜索))
                .OrderBy(a => a.Purchases.OrderDate)
                .OrderBy(a => a.OrderID)
                .ToList();
                // The key is a bool, so t has at most two entries, in first-seen order: lines from
                // purchases with a nonzero subtotal and lines from purchases whose subtotal is
                // zero. An empty o gives an empty t.
                var t = o.GroupBy(x => x.Purchases.SubTotal != 0).Select(g => new DORVOLIO.Services.Models.ReportService.Report销售合计()
                {
                    SubTotal = g.Sum(a => a.Total),
                    Quantity = g.Sum(a => a.Quantity)
                }).ToList();
                var r = new DORVOLIO.Services.Models.ReportService.Report进货明细汇总复合()
                {
                    付款明细List = o,
                    付款明细TotalList = t
                };
                return r;

            }
            catch (Exception)
            {
            }
            // Any exception is swallowed, so callers get null rather than an error and must check
            // for it.
            return null;
        }
        public List<ProductsInTransit> 在途查询(string 查找关键字 = null, int pid = 0, bool 过滤过期天数 = false, int 过期天数 = 5, bool 过滤隐藏 = false, bool 过滤库存 = false, decimal 过滤库存数量 = 5m, bool 仅在途商品 = true)
        {
            var fsqlAM = 多点数据选定 == null ? _state.fsql : this._connector.ib连接数据(多点数据选定, 多点数据选定, null);
            // Splits on space, ASCII comma and full-width comma; a null keyword becomes an empty
            // array.
            var arrs = (查找关键字 ?? "").Split(new char[] {' ', ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
            var list = fsqlAM.Select<ProductsInTransit>()
                .Include(a => a.ProductsNamePrices)
            .WhereIf(pid != 0, a => a.ProductID == pid)
            .WhereIf(过滤过期天数, a => (a.ArrivalDate.Value - DateTime.Now).Days > 过期天数)
            .WhereIf(过滤隐藏, a => a.Hide == false)
            .WhereIf(过滤库存, a => a.Quantity >= 过滤库存数量)
            .WhereIf(!string.IsNullOrWhiteSpace(查找关键字) && arrs.Any() && arrs.Count() == 1, a => a.BatchCode.Contains(查找关键字) || a.ProductsNamePrices.UserCode.Contains(查找关键字) || a.ProductsNamePrices.BarCode.Contains(查找关键字) || a.ProductsNamePrices.ProductName.Contains(查找关键字))
            .WhereIf(arrs.Any() && arrs.Count() > 1, a => arrs.Contains(a.BatchCode) || arrs.Contains(a.ProductsNamePrices.BarCode))
            .ToList();
            if (仅在途商品==false)
            {
                // Deferred query over the batches' user codes, evaluated inside the next query to
                // exclude products already present.
                var codes = list.Where(a => string.IsNullOrWhiteSpace(a.UserCode) == false).Select(a => a.UserCode);
                var list2 = new List<ProductsInTransit>();
                // Appended products carry only ID, name and the product reference, with no arrival
                // date, batch or quantity.
                var newlist = fsqlAM.Select<ProductsNamePriceStock>().Where(a => codes.Contains(a.UserCode) ==false).ToList(a=>new ProductsInTransit
                {
                    ProductID = a.ProductID,
                    ProductName = a.ProductName,
                    ProductsNamePrices = a,
                });
                list.AddRange(newlist);
            }
            // Shorter codes sort first, so "A9" precedes "A10". Within a code, dated rows come
            // before undated ones, and positive quantities before zero or negative ones.
            list = list
            .OrderBy(a => a.UserCode.Length)
            .ThenBy(a => a.UserCode).ThenBy(a => a.ArrivalDate == null ? 1 : 0).ThenBy(a => a.ArrivalDate)
            .ThenBy(a => a.Quantity <= 0 ? 1 : 0).ThenBy(a => a.Quantity)
            .ThenBy(a => a.AddDate).ThenBy(a => (a.BatchCode ?? "").Length).ThenBy(a => a.BatchCode)
            .ToList();
            return list;
        }
        public static DataTable 在途导出(List<ProductsInTransit> list, bool 显示订货数 = false)
        {
            var dt = new DataTable();
            try
            {
           
            // An empty list yields a DataTable with no columns or rows.
            if (list.Count > 0)
            {
                //列定义
                dt.Columns.Add(new DataColumn("编号", typeof(string)));
                dt.Columns.Add(new DataColumn("品名", typeof(string)));
                // Arrival dates are sorted with null first; a null date becomes the "无日期" column.
                // Columns end up as 编号, 品名, 现有库存, the date columns, then 总库存.
                var dates = list.Select(a => a.ArrivalDate).Distinct().OrderBy(d => d).ToList();
                dt.Columns.Add(new DataColumn("现有库存", typeof(int)));
                foreach (var item in dates)
                {
                    var date = (item?.ToString("yyyy-MM-dd") ?? "无日期");
                    dt.Columns.Add(new DataColumn(date, typeof(int)));
                    if (显示订货数)
                    {
                        // Each date's order column gets a unique name, while its Caption is the
                        // shared label.
                        dt.Columns.Add(new DataColumn(date + "订货数", typeof(int)) { Caption= "订货数" });
                    }
                }
                dt.Columns.Add(new DataColumn("总库存", typeof(int)));
                    //添加行
                    var groups = list
                    .GroupBy(a => a.UserCode)
                    .Select(g => new
                    {
                        UserCode = g.Key,
                        Name = ((ProductsNamePrice)g.First().ProductsNamePrices).ProductName,
                        Items = g.GroupBy(a => a.ArrivalDate)
                                .Select(ag => new { 
                                    ArrivalDate = ag.Key, 
                                    QuantityTotal = ag.Sum(a => a.Quantity)
                                    , OrderQuantity = ag.Sum(a => a.OrderQuantity ?? 0)
                                    , ArrivalDays = ag.First().ArrivalDays
                                    , Items = ag.ToList()
                                })
                                .ToList()
                    }).ToList();
                foreach (var arr in groups)
                {
                    var dr = dt.NewRow();
                    dr["编号"] = arr.UserCode;
                    dr["品名"] = arr.Name;
                
                    foreach (var item in arr.Items)
                    {
                        var date = (item.ArrivalDate?.ToString("yyyy-MM-dd") ?? "无日期");
                        dr[(date)] = item.QuantityTotal;
                        if (显示订货数)
                        {
                            dr[(date + "订货数")] = item.OrderQuantity;
                        }
                    }
                    // Current stock is read from the product's first batch row, assuming all its
                    // rows report the same UnitsInStock.
                    dr[("现有库存")] = arr.Items.First().Items.First().UnitsInStock;
                    // For example, stock 10 with 3 and 4 arriving on two dates gives 17.
                    dr[("总库存")] = arr.Items.First().Items.First().UnitsInStock + arr.Items.Sum(a=> a.QuantityTotal);
                    dt.Rows.Add(dr);
                }
                // The days row holds, for each dated column, whole days from now to arrival. The
                // undated column stays empty.
                var dr2 = dt.NewRow();
                dr2["编号"] = ("到货天数");
                    foreach (var dt2 in dates)
                {
                    if (dt2 != null)
                    {
                        dr2[(dt2?.ToString("yyyy-MM-dd") ?? "无日期")] = (dt2.Value - DateTime.Now).Days;
                    }
                }
                dt.Rows.Add(dr2);
                    var dr3 = dt.NewRow();
                    dr3["编号"] = ("合计");
                    foreach (var date in dates)
                    {
                        dr3[(date?.ToString("yyyy-MM-dd") ?? "无日期")] = list.Where(a => a.ArrivalDate == date).Sum(a => a.Quantity);
                        if (显示订货数)
                        {
                            dr3[(date?.ToString("yyyy-MM-dd") ?? "无日期") + "订货数"] = list.Where(a => a.ArrivalDate == date).Sum(a => a.OrderQuantity);
                        }
                    }
                    // One row per user code, so each product's stock is counted once in the
                    // totals.
                    var list2 = list.GroupBy(a => a.UserCode).Select(g=>g.First()).ToList();
                    dr3[("现有库存")] = list2.Sum(a => a.UnitsInStock);
                    dr3[("总库存")] = list2.Sum(a => a.UnitsInStock) + list.Sum(a => a.Quantity);
                    dt.Rows.Add(dr3);
                }
            }
            catch (Exception)
            {

                // Any failure discards the partly built table and returns null.
                return null;
            }
            return dt;
        }
        public string msgError { get; set; }
    }
}
