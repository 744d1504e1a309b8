/*
 * Product maintenance, product lookups and purchase-history queries on ReportService. Every method
 * first picks a FreeSql instance: `_state.fsql` when 多点数据选定 is null, otherwise a connection that
 * `_connector.ib连接数据` builds for that selection. Bulk paths copy rows into a uniquely named
 * staging table with SqlBulkCopy, join real tables against it, then empty it. Touch-screen
 * listings format each product as "name\r\nbarcode|barcode✓", with any '|' in names replaced by
 * '-' so the separator stays unambiguous.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using FreeSql;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using System.Net.Http;
using DORVOLIO.Extensions;
using MiniExcelLibs;
using Magicodes.IE.Excel;
using System.Data.SqlClient;
using GalaSoft.MvvmLight.Messaging;
using FreeSql.DataAnnotations;
using Microsoft.Extensions.Caching.Memory;
using System.Runtime.Caching;
using DORVOLIO.Controllers;
using System.Data;
using Densen.Util;
using System.Data.SqlTypes;
using MiniExcelLibs.Attributes;
using System.Web;
using DORVOLIO.Translations;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        public async Task<long> 批量删除(List<int> selectItems = null)
        {
            // The backup step runs before the connection is chosen and before selectItems is
            // checked, so it happens even when nothing ends up deleted.
            批量操作备份商品表处理();
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            var timestamp = DateTime.Now.Ticks.ToString();
            var nowDate = DateTime.Now.ToString("yyyy/M/d");
            // Fewer than 3000 ids go inline as a Contains (IN) filter. At 3000 or more the ids are
            // staged in a table and joined instead, so the list is not expanded into the SQL text.
            if (selectItems != null && selectItems.Count < 3000)
            {
                // Returns the affected row count; the 120-second timeout covers large IN lists.
                return await fsql.Delete<ProductsLite>().Where(a => selectItems.Contains(a.ProductID)).CommandTimeout(120).Where(a => true).ExecuteAffrowsAsync();
            }
            else if (selectItems != null)
            {
                // The "N" Guid format gives 32 hex digits without hyphens, so the name is a valid
                // identifier and unique per call; concurrent deletes never share a staging table.
                string tempTable = $"ProductsDelete_{Guid.NewGuid():N}";
                var items = new List<ProductsReplace>();
                foreach (var item in selectItems)
                {
                    items.Add(new ProductsReplace { ProductID = item });
                }
                // Creates the staging table with ProductsReplace's schema under the generated
                // name, which must exist before the bulk copy below.
                fsql.CodeFirst.SyncStructure<ProductsReplace>(tempTable);
                fsql.Insert(items).AsTable(tempTable).ExecuteSqlBulkCopy();
                // The ProductsReplaces navigation is redirected to the staging table by AsTable.
                // ToDelete turns the joined select into a DELETE of the ProductsLite rows whose
                // ProductID was staged.
                var res = await fsql.Select<ProductsLite>().InnerJoin(a => a.ProductID == a.ProductsReplaces.ProductID).AsTable((type, oldname) => type == typeof(ProductsReplace) ? tempTable : oldname).ToDelete().CommandTimeout(120).Where(a => true).ExecuteAffrowsAsync();
                // Empties the staging rows after the delete; its count is discarded and does not
                // change the returned result.
                _ = fsql.Delete<ProductsReplace>().AsTable(tempTable).Where(a => true).ExecuteAffrows();
                return res;
            }
            // Reached only when selectItems is null.
            return 0;
        }
        public int 查找商品(string withSql)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            // FreeSql aliases the main table as "a", so a caller condition such as "Products.Tax =
            // 21" becomes "a.Tax = 21". A null withSql throws at Replace.
            var a = fsql.Select<ProductsLite>().Where(withSql.Replace("Products.","a.")).Count();
            return (int)a;
        }
        public string 批量添加测试数据(int count,float tax)
        {
            try
            {
                var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
                var timestamp = DateTime.Now.Ticks.ToString();
                var nowDate = DateTime.Now.ToString("yyyy/M/d");

                //准备测试数据

                var 批量数据 = new List<ProductsImport>();
                // BarCode and UserCode are both i as text. Prices scale with i up to 500 and are
                // fixed above it: i=10 gives purchase 6.0, price 10, price2 8.0; i=600 gives 60,
                // 100, 80.
                for (int i = 1; i <= count; i++)
                {
                    批量数据.Add(new ProductsImport
                    {
                        UserCode = i.ToString(),
                        BarCode = i.ToString(),
                        ProductName = string.Format("测试商品{0}", i),
                        ProductName2 = string.Format("测试商品名称2{0}", i),
                        QuantityPerUnit = 12,
                        QuantityPerUnit2nd = 24,
                        Tax = tax,
                        PricePurchase= i> 500 ? 60 : i * 0.6m,
                        UnitPrice= i > 500 ? 100 : i,
                        UnitPrice2 = i > 500 ? 80 : i * 0.8m,
                    });
                }
                //准备上传表
                string tempTable = $"ProductsImport_{Guid.NewGuid():N}";
                // The staging table must be created before the bulk copy below can target it.
                fsql.CodeFirst.SyncStructure<ProductsImport>(tempTable);
                fsql.Insert(批量数据).AsTable(tempTable).ExecuteSqlBulkCopy();
                //查重
                var 已存在 = fsql.Select<ProductsBaseImport>()
                       .InnerJoin(a => a.BarCode == a.ProductsImports.BarCode || a.BarCode == a.ProductsImports.UserCode)
                       .AsTable((type, oldname) => type == typeof(ProductsImport2) ? tempTable : oldname)
                       .CommandTimeout(120).ToList();
                // 已存在 holds existing products whose BarCode matches a staged BarCode or UserCode;
                // their codes are collected for the filter below.
                var existBarCodes = 已存在.Select(a => a.BarCode).ToList();
                var existUserCodes = 已存在.Select(a => a.UserCode).ToList();
                // A row survives only if neither of its codes matches any existing BarCode or
                // UserCode. For example, a new BarCode "5" is dropped when some product already
                // has UserCode "5".
                var dataImport = 批量数据.Where(a => !existBarCodes.Contains(a.BarCode) && !existBarCodes.Contains(a.UserCode) && !existUserCodes.Contains(a.BarCode) && !existUserCodes.Contains(a.UserCode));
                var 批量数据2 = new List<ProductsLite>();
                foreach (var a in dataImport)
                {
                    // Only these fields are carried over; ProductName2 from the generated rows is
                    // not copied.
                    var a1 = new ProductsLite { BarCode = a.BarCode, UserCode = a.UserCode, ProductName = a.ProductName, PricePurchase = a.PricePurchase, UnitPrice = a.UnitPrice, UnitPrice2 = a.UnitPrice2, Discount = a.Discount, Tax = a.Tax, QuantityPerUnit = a.QuantityPerUnit, QuantityPerUnit2nd = a.QuantityPerUnit2nd, OptionS1 = a.OptionS1 };
                    批量数据2.Add(a1);
                }
                //导入数据
                fsql.Insert(批量数据2).ExecuteSqlBulkCopy();
                _ = fsql.Delete<ProductsImport>().AsTable(tempTable).Where(a => true).ExecuteAffrows(); //清空上传表

                // Counts rows actually inserted after duplicates were removed, which can be fewer
                // than count.
                return 批量数据2.Count.ToString();
            }
            catch (Exception ex)
            {
                // Failures come back as message text in the same string, so callers cannot tell
                // them from a count by type alone.
                return ex.Message;
            }
        }
        public List<ProductsBase> 触摸商品(string withSql = "Option7=1")
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            var a = fsql.Select<ProductsBase>().Where(withSql).ToList();//Option7表示触摸的商品的标志
            return a;
        }
        /// <summary>
        /// Select("ProductName,BarCode - Trim").Option7=1
        /// </summary>
        /// <param name="withSql"></param>
        /// <returns></returns>
        public List<string> 触摸商品条(string withSql = "Option7=1")
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            // Product "Milk|1L" with barcode "123" becomes "Milk-1L\r\n123|123✓".
            var a = fsql.Select<ProductsBase>().Where(withSql)
                .ToList(x => $"{x.ProductName.Replace("|", "-")}\r\n{x.BarCode}|{x.BarCode}✓");
            return a;
        }
        /// <summary>
        /// One category's touch-screen entry; Title and List use the same '|'-separated form that
        /// 触摸商品条 produces.
        /// </summary>
        public class 类别商品
        {
            /// <summary>
            /// 类别id
            /// </summary>
            public int CategoryID { get; set; }
            /// <summary>
            /// 类别名称
            /// </summary>
            public string CategoryName { get; set; }
            /// <summary>
            /// 格式如：所有商品|0，每项以换行符/r/f间隔
            /// </summary>
            public string Title { get; set; }
            /// <summary>
            /// 商品清单，格式如：XXXXXX53DF\r\nXXXXXX|6546535345345✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓\r\nXXXXXX53DF|XXXXXX53DF✓",
            /// </summary>
            public List<string> List { get; set; }
        }
        /// <summary>
        /// Loads products with their category, drops those without one, and groups them by category
        /// name and id. Each List holds that category's products ordered by BarCode, and the groups
        /// are ordered by name. Category "Drinks" with id 3 gets the Title "Drinks|3".
        /// </summary>
        public List<类别商品> 触摸商品含类别(string withSql = "Option7=1")
        {

            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            var res = fsql.Select<ProductsBaseRes>().Include<CategoriesNameOnly>(a=>a.Categories).Where(withSql).Where(a=>a.Categories!=null).ToList();
            var items = res.GroupBy(x => new { x.Categories.CategoryName, x.Categories.CategoryID })
                .Select(x => new 类别商品
                {
                    CategoryID = x.Key.CategoryID,
                    CategoryName = x.Key.CategoryName,
                    Title = $"{x.Key.CategoryName.Replace("|", "-")}|{x.Key.CategoryID}",
                    List = res.Where(a=>a.CategoryID== x.Key.CategoryID)
                            .OrderBy(a=>a.BarCode)
                            .Select(d => $"{d.ProductName.Replace("|", "-")}\r\n{d.BarCode}|{d.BarCode}✓").ToList()
                }).OrderBy(x=>x.CategoryName).ToList();
            return items;
        }
        public int? GetProduct类别优惠价数量(string code)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            // The key includes the connection string, so different databases never share a cached
            // answer for the same code.
            var cache = $"GetProducts__Cate_DiscountsStart_{code}_con_{fsql.Ado.ConnectionString}";
            // Matches the code against either UserCode or BarCode and returns the first product's
            // category DiscountsStart, or null when nothing matches. The cache flag and policy
            // come from application settings.
            return CacheService.AddOrGetExisting(cache, () => fsql.Select<ProductsLite>().Where(a => a.UserCode == code || a.BarCode == code).CommandTimeout(100).First(a => a.Categories.DiscountsStart), CacheService.cacheItemPolicy3, _公共.appSetting.EnableCacheProductList);
        }
        public List<PurchaseDetailsDto> 进货历程详单(int OrderID)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            // Lines are ordered by ID, so they keep the order they were stored in.
            return fsql.Select<PurchaseDetailsDto>().Where(x => x.OrderID == OrderID).OrderBy(a=>a.ID).ToList();
        }
        public List<Purchase> 进货历程(DateTime 起始日期,DateTime 结束日期,bool 日期范围=false, string wherestr = null, string 查找类型 = null, string 状态 = null,int ?OrderID= null)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            var list = fsql.Select<Purchase>().Include(a => a.Suppliers).Include<ConfigNameOnly>(a=>a.Employes1);
            // When OrderID is given, the search-type, date and status filters are skipped. Any
            // wherestr is then applied as raw SQL, without the prefix rewrite.
            if (OrderID == null)
            {
                // Numeric search. "12.7" is truncated to 12 for id comparisons, while Subtotal
                // compares the exact decimal. A type with no case here, such as "Supplier" with
                // text "42", adds no filter.
                if (查找类型 != null && wherestr.IsNumeric() && 查找类型!="Customer"&& 查找类型 != "Remark")
                {
                    var searchID = (int)double.Parse(wherestr);
                    switch (查找类型)
                    {
                        case "Number":
                            list = list.Where(a => a.OrderID == searchID || a.AlbaranID == searchID || a.FacturaID == searchID);
                            break;
                        case "SupplierID":
                            list = list.Where(a => a.SupplierID == searchID);
                            break;
                        case "Subtotal":
                            list = list.Where(a => a.SubTotal == decimal.Parse(wherestr));
                            break;
                        case "Employee":
                            list = list.Where(a => a.EmployeeID == searchID);
                            break;
                    }
                    // Clearing wherestr stops the search text from also being applied as a raw SQL
                    // condition at the end.
                    wherestr = null;//有参数绑定的就要去掉原条件
                }
                else if (查找类型 != null)
                {
                    // Text search. Supplier and Employee use prefix matches; every other type,
                    // including Customer and Remark, matches Remark containing the text.
                    switch (查找类型)
                    {
                        case "Supplier":
                            list = list.Where(a => a.Suppliers.CompanyName.StartsWith(wherestr)|| a.Suppliers.ContactName.StartsWith(wherestr));
                            break;
                        case "Employee":
                            list = list.Where(a => a.Employes1.UserID.StartsWith(wherestr));
                            break;
                        default:
                            list = list.WhereIf(wherestr != null, a => a.Remark.Contains(wherestr));
                            break;
                    }
                    wherestr = null;//有参数绑定的就要去掉原条件
                }
                // Between includes both ends of the date range; status must match exactly.
                list = list.WhereIf(日期范围, a => a.OrderDate.Between(起始日期, 结束日期))
                    .WhereIf(状态 != null, a => a.Status == 状态);
                // Without a search type, wherestr is raw SQL. Every case-sensitive "WHERE" is
                // removed and "Purchase." becomes the alias, so "WHERE Purchase.Status='OK'"
                // becomes " a.Status='OK'".
                if (wherestr != null) wherestr = wherestr.Replace("WHERE", "").Replace("Purchase.", "a.");
            }
            var res = list.WhereIf(wherestr != null, wherestr)
                .WhereIf(OrderID!=null,x=>x.OrderID==OrderID)
                .OrderBy(x => x.OrderID).ToList();
            // Display fields: EmployeeID 7 with UserID "u1" gives "(7)u1", or "(7)*" when no
            // employee is loaded. A missing supplier shows "**".
            res.ForEach(a => a.UserID = $"({a.EmployeeID}){a.Employes1?.UserID ?? "*"}");
            res.ForEach(a => a.CompanyName = a.Suppliers?.CompanyName ?? "**");
            return res;
        }
    }
}
