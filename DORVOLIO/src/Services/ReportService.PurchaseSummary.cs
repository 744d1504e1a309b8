/*
 * Builds purchase and in-transit stock reports for ReportService: purchase detail lines with
 * summed totals, an in-transit query that can be padded with the remaining products, and a static
 * export that pivots in-transit rows into a DataTable with one column per arrival date. Both query
 * methods use the shared fsql from _state unless 多点数据选定 is set, in which case they get a
 * connection from _connector. 在途导出 is meant to take the list 在途查询 returns, and it reads product
 * names through the loaded ProductsNamePrices. The first and last methods return null on any
 * exception instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using FreeSql.DatabaseModel;
using static DORVOLIO.Services.ServiceCollectionExtension;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 报表服务
    /// </summary>
    public partial class ReportService : ITransientDependency
    {

        public Report进货明细汇总复合 进货明细汇总(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, int SupplierID = 0, int empid = 0, bool 包含非佣金单据 = false, bool 仅欠款 = false)
        {
            try
            {
                var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

                // Each WhereIf applies only when its condition is true. Unless 全部日期 is set, only
                // orders dated in the range with status "已结账" are kept. The search text is a
                // substring match over product codes, product name, supplier fields and the
                // purchase remark.
                var list = fsql.Select<PurchaseDetailsDto001>().Include(a => a.Purchases.Suppliers).Include(a => a.Productss)
                     .WhereIf(!全部日期, a => a.Purchases.OrderDate.Between(起始日期, 结束日期) && a.Purchases.Status == "已结账")
                     .WhereIf(SupplierID > 0, a => a.Purchases.SupplierID == SupplierID)
                     .WhereIf(empid > 0, a => a.Purchases.EmployeeID == empid)
                     .WhereIf(!string.IsNullOrEmpty(搜索), a => a.BarCode.Contains(搜索)
                                                            || a.UserCode.Contains(搜索)
                                                            || a.ProductName.Contains(搜索)
                                                            || a.Purchases.Suppliers.CompanyName.Contains(搜索)
                                                            || a.Purchases.Suppliers.ContactName.Contains(搜索)
                                                            || a.Purchases.Suppliers.Phone.Contains(搜索)
                                                            || a.Purchases.Suppliers.City.Contains(搜索)
                                                            || a.Purchases.Remark.Contains(搜索)
                     ).OrderBy(a => a.Purchases.OrderDate).OrderBy(a => a.OrderID).ToList();


                // Splits the lines into at most two groups, by whether the parent purchase's
                // SubTotal is nonzero, and sums Total and Quantity in each. For example, lines
                // totalling 10 and 20 on nonzero-subtotal purchases plus 5 on a zero-subtotal one
                // give sums 30 and 5. An empty list gives no total rows.
                var newlist = list.GroupBy(x => x.Purchases.SubTotal != 0).Select(g => new Report销售合计
                {
                    SubTotal = g.Sum(a => a.Total),
                    Quantity = g.Sum(a => a.Quantity),
                }).ToList();


                var data = new Report进货明细汇总复合()
                {
                    付款明细List = list,
                    付款明细TotalList = newlist
                };

                return data;
            }
            catch (Exception)
            {
                // Any failure, including the connection, yields null, so callers must check for
                // it.
                return null;
            }
        }


        public string msgError { get; set; }





        /// <summary>
        /// 在途查询,包含全部在途明细
        /// </summary>
        /// <param name="仅在途商品">仅显示在途明细，或者所有产品，包含新产品</param>
        public List<ProductsInTransit> 在途查询(string 查找关键字 = null, int pid = 0, bool 过滤过期天数 = false,
            int 过期天数 = 5, bool 过滤隐藏 = false, bool 过滤库存 = false, decimal 过滤库存数量 = 5, bool 仅在途商品 = true)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);


            // A null keyword becomes an empty token array. Tokens are split on spaces, ASCII
            // commas and full-width commas.
            var arrs = (查找关键字 ?? "").Split(new char[] { ' ', ',', '，' }, StringSplitOptions.RemoveEmptyEntries);

            // The expiry filter keeps rows whose arrival is more than 过期天数 whole days ahead: with
            // 5, a date 7 days out stays and one 3 days out is dropped. A single token is
            // substring-matched on batch code, user code, barcode and name. Two or more tokens, as
            // in "A1, B2", must each equal a batch code or barcode exactly.
            var li = fsql.Select<ProductsInTransit>().Include(a => a.ProductsNamePrices)
                .WhereIf(pid != 0, a => a.ProductID == pid)
                .WhereIf(过滤过期天数, a => ((TimeSpan)(a.ArrivalDate.Value - DateTime.Now)).Days > 过期天数)
                .WhereIf(过滤隐藏, a => a.Hide == false)
                .WhereIf(过滤库存, a => a.Quantity >= 过滤库存数量)
                .WhereIf(!string.IsNullOrWhiteSpace(查找关键字) && arrs.Any() && arrs.Count() == 1, a => (a.BatchCode.Contains(查找关键字) || a.ProductsNamePrices.UserCode.Contains(查找关键字) || a.ProductsNamePrices.BarCode.Contains(查找关键字) || a.ProductsNamePrices.ProductName.Contains(查找关键字)))
                .WhereIf(arrs.Any() && arrs.Count() > 1, a => (arrs.Contains(a.BatchCode) || arrs.Contains(a.ProductsNamePrices.BarCode)))
                .ToList();

            if (!仅在途商品)
            {
                // When all products are wanted, every stock record whose user code does not appear
                // among the in-transit rows is appended as a placeholder with only ID, name and
                // the product record set.
                var code = li.Where(a => !string.IsNullOrWhiteSpace(a.UserCode)).Select(a => a.UserCode);
                var bli = fsql.Select<ProductsNamePriceStock>().
                    Where(a => !code.Contains(a.UserCode)).ToList(a => new ProductsInTransit()
                    {
                        ProductID = a.ProductID,
                        ProductName = a.ProductName,
                        ProductsNamePrices = a
                    });
                li.AddRange(bli);
            }


            // Shorter user codes sort first, so "A9" comes before "A10". Within a code, dated rows
            // come before undated ones and earlier dates first. Rows with positive quantity
            // precede those at zero or below, and add date and batch code break remaining ties.
            li = li.OrderBy(a => a.UserCode.Length).ThenBy(a => a.UserCode)
                .ThenBy(a => !a.ArrivalDate.HasValue)
                .ThenBy(a => a.ArrivalDate)
                .ThenBy(a => a.Quantity <= 0)
                .ThenBy(a => a.Quantity)
                .ThenBy(a => a.AddDate)
                .ThenBy(a => (a.BatchCode ?? "").Length)
                .ThenBy(a => a.BatchCode)
                .ToList();


            return li;
        }



        /// <summary>
        ///  在途导出Dt
        /// </summary>
        /// <param name="显示订货数">显示订货数列</param>
        public static DataTable 在途导出(List<ProductsInTransit> list, bool 显示订货数 = false)
        {
            try
            {
                DataTable dt = new DataTable();
                // An empty list returns a DataTable with no columns.
                if (list.Count > 0)
                {


                    dt.Columns.Add(new DataColumn("编号", typeof(string)));
                    dt.Columns.Add(new DataColumn("品名", typeof(string)));
                    // Distinct arrival dates in ascending order, with a missing date first. They
                    // become the date columns placed between 现有库存 and 总库存, each optionally
                    // followed by its 订货数 column.
                    var yh = list.Select(a => a.ArrivalDate).Distinct().OrderBy(d => d).ToList();
                    dt.Columns.Add(new DataColumn("现有库存", typeof(int)));

                    foreach (var 到货日期 in yh)
                    {
                        var 列名 = 到货日期?.ToString("yyyy-MM-dd") ?? "无日期";

                        dt.Columns.Add(new DataColumn(列名, typeof(int)));

                        if (显示订货数)
                        {
                            dt.Columns.Add(new DataColumn(列名 + "订货数", typeof(int)) { Caption = "订货数" });
                        }
                    }
                    dt.Columns.Add(new DataColumn("总库存", typeof(int)));


                    // Produces one row per user code, with quantity and order quantity summed for
                    // each arrival date. The row writes to the date columns by the same yyyy-MM-dd
                    // name used for the headers.
                    var itemList = list.GroupBy(a => a.UserCode).Select(g => new
                    {
                        UserCode = g.Key,
                        Name = g.First().ProductsNamePrices.ProductName,
                        Items = g.GroupBy(a => a.ArrivalDate)
                         .Select(ag => new
                         {
                             ArrivalDate = ag.Key,
                             QuantityTotal = ag.Sum(a => a.Quantity),
                             OrderQuantity = ag.Sum(a => a.OrderQuantity ?? 0),
                             ArrivalDays = ag.First().ArrivalDays,
                             Items = ag.ToList(),
                         }).ToList(),
                    }).ToList();

                    foreach (var item in itemList)
                    {
                        var newRow = dt.NewRow();
                        newRow["编号"] = item.UserCode;
                        newRow["品名"] = item.Name;

                        foreach (var ig in item.Items)
                        {
                            var 列名 = ig.ArrivalDate?.ToString("yyyy-MM-dd") ?? "无日期";

                            newRow[列名] = ig.QuantityTotal;

                            if (显示订货数)
                            {
                                newRow[列名 + "订货数"] = ig.OrderQuantity;
                            }
                        }
                        // Current stock is read from the first row of the product's first date
                        // group, and total stock adds all in-transit quantities to it. For
                        // example, stock 10 with 4 and 6 in transit gives 总库存 20.
                        newRow["现有库存"] = item.Items.First().Items.First().UnitsInStock;
                        newRow["总库存"] = item.Items.First().Items.First().UnitsInStock + item.Items.Sum(ig => ig.QuantityTotal);
                        dt.Rows.Add(newRow);
                    }

                    // Adds a row of whole days from now until each arrival date. The undated
                    // column stays empty in this row.
                    var newRowDay = dt.NewRow();
                    newRowDay["编号"] = "到货天数";
                    foreach (var dt2 in yh)
                    {
                        if (dt2.HasValue)
                            newRowDay[dt2?.ToString("yyyy-MM-dd")] = (dt2.Value - DateTime.Now).Days;
                    }
                    dt.Rows.Add(newRowDay);


                    var newRowTotal = dt.NewRow();
                    newRowTotal["编号"] = "合计";
                    foreach (var date in yh)
                    {
                        string h协 = date?.ToString("yyyy-MM-dd") ?? "无日期";
                        // Sums quantities per date across all products. A null date matches the
                        // rows that have no arrival date.
                        newRowTotal[h协] = list.Where(a => a.ArrivalDate == date).Sum(a => a.Quantity);
                        if (显示订货数)
                        {
                            newRowTotal[h协 + "订货数"] = list.Where(a => a.ArrivalDate == date).Sum(a => a.OrderQuantity);
                        }
                    }


                    // Keeps one row per user code so that each product's stock is counted once in
                    // the 现有库存 and 总库存 totals.
                    var tlist = list.GroupBy(a => a.UserCode).Select(g => g.First()).ToList();

                    newRowTotal["现有库存"] = tlist.Sum(a => a.UnitsInStock);
                    newRowTotal["总库存"] = tlist.Sum(a => a.UnitsInStock) + list.Sum(a => a.Quantity);
                    dt.Rows.Add(newRowTotal);
                }

                return dt;
            }
            catch (Exception)
            {
                // Any failure while building the table returns null instead of a partial table.
                return null;
            }
        }
    }
}
