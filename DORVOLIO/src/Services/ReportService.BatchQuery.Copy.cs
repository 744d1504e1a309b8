/*
 * Builds report data for a database chosen per call: each query method uses _state.fsql by
 * default, or a connection from _connector when 多点数据选定 is set, so that property must be assigned
 * before the calls it should affect. The methods cover purchase detail history with totals,
 * product batch lookup, and a batch history query that stays unexecuted for the caller to finish.
 * The other methods reshape lists in memory: one maps ticket detail rows to export rows, and one
 * sorts a list by a property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVOLIO.Models.Dto;
using FreeSql;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models;

namespace DORVOLIO.Services
{
    public partial class ReportService:ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Source of the default FreeSql instance, used whenever 多点数据选定 is null.
        /// </summary>
        protected SessionState _state;
        /// <summary>
        /// Supplies an alternative connection, built from 多点数据选定 passed as both of its first two
        /// arguments.
        /// </summary>
        protected Connector _connector;

        public string 多点数据选定 { get; set; }

        /// <summary>
        /// Any exception while sorting is swallowed, so the caller gets the list back unsorted; a
        /// null list comes back as null. The OrderBy overload gets the negation of ascSort.
        /// </summary>
        public static List<T> CustomSort<T>(string property, bool ascSort, List<T> itemList = null) where T : class
        {
            try
            {
                try
                {
                    IQueryable<T> query = itemList.AsQueryable();
                    itemList = query.OrderBy(property, !ascSort).ToList();
                }
                catch
                {

                }
            }
            finally
            {

            }

            return itemList;
        }

        /// <summary>
        /// 导出详单格式结果的excel的简单格式
        /// </summary>
        /// <param name="list"></param>
        /// <param name="format">3 商品名称与第二名称合并</param>
        /// <returns></returns>
        public List<OrderDetailsExportDto> 详单转导出Excel的简单格式(List<OrderDetailsTicketDto> list, int format = 0)
        {
            // Subtotal is 0 when QuantityTotal is 0 even if PriceIncTax has a value; otherwise it
            // is PriceIncTax, or 0 when that is null.
            var ls = list.Select(a => new OrderDetailsExportDto
            {
                UserCode = a.UserCode,
                BarCode = a.BarCode,
                ProductName = a.ProductName,
                ProductName2 = a.ProductName2,
                Lote = a.Lote,
                QuantityTotal = a.QuantityTotal,
                Discount = a.Discount,
                UnitPrice = a.UnitPrice,
                Tax = a.Tax,
                Subtotal = (a.QuantityTotal == 0 ? 0 : a.PriceIncTax ?? 0),
            }).ToList();
            switch (format)
            {
                // Only format 3 changes names; with a null ProductName2 the name just gains a
                // trailing space.
                case 3:
                    ls.ForEach(a => a.ProductName = a.ProductName + " " + a.ProductName2);
                    break;
            }

            return ls;
        }

        public Report进货历程复合 进货历程(DateTime 起始日期, DateTime 结束日期,
            string 搜索, bool 全部日期 = false, bool 欠款 = false, int SupplierID = 0, int empid = 0, bool alllist = false,int pid=0,bool 每供应商仅查询最后一次进价=false)
        {
             var fsql = 多点数据选定==null? _state.fsql : _connector.ib连接数据(多点数据选定,多点数据选定,null);
            try
            {
                // Widens the end date to the last second of that day, so rows timestamped during
                // the end day still pass the Between filter.
                结束日期 = 结束日期.Date.AddDays(1).AddSeconds(-1);
                // Each WhereIf applies only when its flag or id is set; with alllist true, rows of
                // every status are included. Total is the line total after the percentage
                // discount, without tax: price 10, quantity 3, discount 20 gives 24.
                var f = fsql.Select<PurchaseDetails>()
                    .WhereIf(!alllist, a => a.Purchases.Status == "已结账")
                    .WhereIf(欠款, a => a.Purchases.Paid < 0)
                    .WhereIf(全部日期 == false, a => a.Purchases.OrderDate.Between(起始日期, 结束日期))
                    .WhereIf(string.IsNullOrEmpty(搜索) == false, a => a.BarCode == 搜索 || a.UserCode == 搜索)
                    .WhereIf(SupplierID > 0, a => a.Purchases.SupplierID == SupplierID)
                    .WhereIf(empid > 0, a => a.Purchases.EmployeeID == empid)
                    .WhereIf(pid > 0, a => a.ProductID == pid)
                    .CommandTimeout(50)
                    .OrderByDescending(a => a.Purchases.OrderDate).OrderByDescending(a => a.OrderID)
                    .ToList(a => new Report进货历程
                    {
                        OrderID = a.OrderID ?? 0,
                        SupplierID = a.Purchases.SupplierID ?? 0,
                        SupplierName = a.Purchases.Suppliers.CompanyName,
                        OrderDate = a.Purchases.OrderDate,
                        UserCode = a.UserCode,
                        UnitPricePuchase = a.UnitPrice,
                        Discount = a.Discount ?? 0,
                        Tax = a.Tax ?? 0,
                        Quantity = a.Quantity,
                        Total = a.UnitPrice * a.Quantity * (100 - (a.Discount ?? 0)) / 100,
                        BatchCode = a.BatchCode,
                        Status = a.Purchases.Status
                    });

                // Totals are taken before the per-supplier reduction below, so they cover every
                // matching row, not just the rows returned.
                var f2 = new Report进货历程合计
                {
                    Quantity = f.Sum(a =>a.Quantity),
                    Total = f.Sum(a =>a.Total)
                };

                if (每供应商仅查询最后一次进价)
                {
                    // Keeps one row per supplier, its most recent purchase with positive quantity
                    // and price; on equal dates the stable sort keeps the higher OrderID, as the
                    // list is already ordered that way.
                    f = f.Where(a =>a.Quantity >0 && a.UnitPricePuchase > 0).GroupBy(a=>a.SupplierID).Select(a => 
                    {
                        var item =a.OrderByDescending(b =>b.OrderDate).First();
                        return item;
                    }).ToList();
                }

                return new Report进货历程复合
                {
                    List =f,
                    Totals = f2
                };

            }
            catch (Exception)
            {
                // Any query or mapping failure yields null rather than an exception, so callers
                // must check for it.
                return null; 
            }
        }

        public List<ProductBatch> 批次查询(string 查找关键字 =null,  int pid =0,  bool 过滤过期天数 = false, int 过期天数 =5, bool 过滤隐藏 = false, bool 过滤库存 = false, decimal 过滤库存数量 = 5)
        {
            var _fsql = 多点数据选定==null? _state.fsql : _connector.ib连接数据(多点数据选定,多点数据选定,null);
            // Terms split on spaces, commas and full-width commas; an empty or null keyword gives
            // no terms and no text filter.
            var arrs = (查找关键字 ?? "").Split(new[] { ' ', ',', '，' }, StringSplitOptions.RemoveEmptyEntries);

            // One term matches a substring of the batch code, user code, barcode or name. Several
            // terms match a batch code or a barcode among them.
            return _fsql.Select<ProductBatch>().Include(a => a.ProductsNamePrices).WhereIf(pid !=0, a => a.ProductID == pid)
                    .WhereIf(过滤过期天数, a => (a.ExpiryDate.Value - DateTime.Now).Days > 过期天数)
                    .WhereIf(过滤隐藏, a => a.Hide == false)
                    .WhereIf(过滤库存, a => a.Quantity >= 过滤库存数量)
                    .WhereIf(!string.IsNullOrWhiteSpace(查找关键字) && arrs.Any() && arrs.Count() == 1, a => a.BatchCode.Contains(查找关键字) || a.ProductsNamePrices.UserCode.Contains(查找关键字) || a.ProductsNamePrices.BarCode.Contains(查找关键字) || a.ProductsNamePrices.ProductName.Contains(查找关键字))
                    .WhereIf(arrs.Any() && arrs.Count() > 1, a => arrs.Contains(a.BatchCode) || arrs.Contains(a.ProductsNamePrices.BarCode))
                    .OrderBy(a => a.ProductID).OrderBy(a => a.ExpiryDate == null).OrderBy(a => a.ExpiryDate).OrderBy(a => a.Quantity <= 0).OrderBy(a => a.AddDate).OrderBy(a => a.Quantity).OrderBy(a => a.BatchCode.Length).OrderBy(a => a.BatchCode).ToList();
        }

        /// <summary>
        /// Returns the unexecuted query so callers can add paging or ordering. Setting both 仅销售 and
        /// 仅进货 leaves no row able to match, since Type cannot be in both pairs. The single-term
        /// filter matches by prefix with the whole keyword, unlike 批次查询, which matches substrings.
        /// </summary>
        public ISelect<ProductBatchList> Gen批次历史查询(string 查找关键字 = null, int pid = 0, bool 仅销售 = false, bool 仅进货 = false)
        {
              var _fsql = 多点数据选定==null? _state.fsql : _connector.ib连接数据(多点数据选定,多点数据选定,null);
            var arrs = (查找关键字 ?? "").Split(new[] { ' ', ',', '，' }, StringSplitOptions.RemoveEmptyEntries);

            return _fsql.Select<ProductBatchList>().Include(a => a.ProductsNamePrices).Include(a => a.ConfigNameOnlys).Include(a => a.CustomersNameOnlys).Include(a => a.SuppliersNameOnlys).WhereIf(pid != 0, a => a.ProductID == pid)
                    .WhereIf(仅销售 == true, a => (int)a.Type == 1 || (int)a.Type == 2)
                    .WhereIf(仅进货 == true, a => (int)a.Type == 3 || (int)a.Type == 4)
                    .WhereIf(!string.IsNullOrWhiteSpace(查找关键字) && arrs.Any() && arrs.Count() == 1, a => a.BatchCode.StartsWith(查找关键字) || a.ProductsNamePrices.BarCode.StartsWith(查找关键字))
                    .WhereIf(arrs.Any() && arrs.Count() > 1, a => arrs.Contains(a.BatchCode) || arrs.Contains(a.ProductsNamePrices.BarCode));
        }
    }
}
