/*
 * These partial ReportService methods read and bulk-edit product and purchase data through
 * FreeSql. All nine methods pick their connection the same way: the shared _state.fsql when 多点数据选定
 * is null, otherwise a connection from _connector.ib连接数据. The two bulk methods copy rows into a
 * temporary table named with a new GUID, join against it, then empty it. The read methods take raw
 * SQL filter fragments and return entity lists, display strings shaped "name\r\nbarcode|barcode✓",
 * category groups, or a cached per-code value.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using FreeSql;
using System.Linq;
using System.Threading.Tasks;
using System.Linq.Expressions;
using DORVOLIO;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System.Runtime.Caching;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services
{
	/// <summary>
    /// 报表类列表
    /// </summary>
    public partial class ReportService :  ITransientDependency
    {
        /// <summary>
        /// Deletes ProductsLite rows whose ProductID is in selectItems and returns the affected row
        /// count; a null list deletes nothing and returns 0.
        /// </summary>
        public async Task<long> 批量删除(List<int> selectItems = null)
        {   
            // Runs before any branch, so it is called even when selectItems is null and nothing
            // gets deleted.
            批量操作备份商品表处理();

            //支持多点数据
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var timestamp = DateTime.Now.Ticks.ToString();
            var nowDate = DateTime.Now.ToString("yyyy/M/d");

            // Up to 2999 ids go straight into an IN-style Contains filter; 3000 or more go through
            // a temporary table, so the statement text no longer grows with the id count. An empty
            // list takes this first branch.
            if (selectItems != null && selectItems.Count < 3000)
            {
                return await fsql.Delete<ProductsLite>().Where(a => selectItems.Contains(a.ProductID))
               .CommandTimeout(120)
               .Where(a => true).ExecuteAffrowsAsync();
            }
            else if(selectItems != null)
            {
                //大量用临时表
                var tempTable = $"ProductsDelete_{Guid.NewGuid():N}";
                // Each id becomes one ProductsReplace row so the whole set can be bulk-copied in
                // one call.
                var items = new List<ProductsReplace>();
                foreach (int item in selectItems)
                {
                    items.Add(new ProductsReplace() { ProductID = item });
                }
                // Creates a table shaped like ProductsReplace under the GUID name; the "N" format
                // makes it 32 hex digits with no dashes, so concurrent calls get separate tables.
                fsql.CodeFirst.SyncStructure(typeof(ProductsReplace), tempTable);
                fsql.Insert(items).AsTable(tempTable)
                .ExecuteSqlBulkCopy();
                //先建后删
                var res= await fsql.Select<ProductsLite>().InnerJoin(a => a.ProductID == a.ProductsReplaces.ProductID)
                .AsTable((type, oldname) => type == typeof(ProductsReplace) ? tempTable : oldname)
                .ToDelete()
                .CommandTimeout(120)
                .Where(a => true)
                .ExecuteAffrowsAsync();
                // Empties the temporary table after the join delete; these rows are not part of
                // the returned count.
                fsql.Delete<ProductsReplace>().AsTable(tempTable).Where(a => true).ExecuteAffrows();
                return res;

            }
            return 0;

         }

        /// <summary>
        /// Counts ProductsLite rows matching a raw SQL condition. FreeSql aliases the main table as
        /// "a", so "Products.Price&gt;0" becomes "a.Price&gt;0". The long count is cast to int.
        /// </summary>
        public int 查找商品(string withSql)
        {
            //支持多点数据
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var maxRows = fsql.Select<ProductsLite>().Where(withSql.Replace("Products.", "a."))
                 .Count();
            return (int)maxRows;
        }

        /// <summary>
        /// Generates count test products, skips any whose code already exists, inserts the rest
        /// into ProductsLite, and returns the inserted count as text. A count of 0 or less yields
        /// "0".
        /// </summary>
        public string 批量添加测试数据(int count, float tax)
        {
            try
            {
                //支持多点数据
                IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
                var timestamp = DateTime.Now.Ticks.ToString();
                var nowDate = DateTime.Now.ToString("yyyy/M/d");

                var items = new List<ProductsImport>();

                // Prices level off after 500: i=200 gives purchase 120, price 200, price2 160;
                // i=600 gives 60, 100 and 80.
                for (int i = 1; i <= count; i++)
                {
                    items.Add(new ProductsImport()
                    {
                        UserCode = i.ToString(),
                        BarCode = i.ToString(),
                        ProductName = $"测试商品{i}",
                        ProductName2 = $"测试商品名称2{i}",
                        QuantityPerUnit = 12,
                        QuantityPerUnit2nd = 24,
                        Tax = tax,
                        PricePurchase = i > 500 ? 60M : (decimal)i * 0.6M,
                        UnitPrice = (decimal)(i > 500 ? 100 : i),
                        UnitPrice2 = i > 500 ? 80M : (decimal)i * 0.8M
                    });
                }
                string tempTable = $"ProductsImport_{Guid.NewGuid():N}";

                fsql.CodeFirst.SyncStructure(typeof(ProductsImport), tempTable);
                fsql.Insert(items).AsTable(tempTable)
                .ExecuteSqlBulkCopy();

                //过滤重复条码
                var existsItems = fsql.Select<ProductsBaseImport>().InnerJoin(a => a.BarCode == a.ProductsImports.BarCode || a.BarCode == a.ProductsImports.UserCode)
                .AsTable((type, oldname) => type == typeof(ProductsImport) ? tempTable : oldname)
                .CommandTimeout(120).ToList();

                var existBarCodes = existsItems.Select(a => a.BarCode).ToList();
                var existUserCodes = existsItems.Select(a => a.UserCode).ToList();

                // Rejects an item if either of its codes appears among either list of existing
                // codes. Both codes equal i here, so an existing BarCode "7" drops item 7.
                var addItems = items.Where(a => !existBarCodes.Contains(a.BarCode) && !existBarCodes.Contains(a.UserCode) && !existUserCodes.Contains(a.BarCode) && !existUserCodes.Contains(a.UserCode));

                var initData = new List<ProductsLite>();
                foreach (var item in addItems)
                {
                    // Discount and OptionS1 are never set on the generated items, so they carry
                    // whatever defaults ProductsImport gives them.
                    var newItem = new ProductsLite()
                    {
                        BarCode = item.BarCode,
                        UserCode = item.UserCode,
                        ProductName = item.ProductName,
                        PricePurchase = item.PricePurchase,
                        UnitPrice = item.UnitPrice,
                        UnitPrice2 = item.UnitPrice2,
                        Discount = item.Discount,
                        Tax = item.Tax,
                        QuantityPerUnit = item.QuantityPerUnit,
                        QuantityPerUnit2nd = item.QuantityPerUnit2nd,
                        OptionS1 = item.OptionS1
                        
                    };

                    initData.Add(newItem);

                }
                fsql.Insert(initData)
                .ExecuteSqlBulkCopy();

                fsql.Delete<ProductsImport>().AsTable(tempTable).Where(a => true).ExecuteAffrows();
                var res = initData.Count;

                return  res.ToString();
            }
            catch (Exception ex) {
                return ex.Message;
            }
        }

        /// <summary>
        /// withSql is raw SQL applied as is; the default keeps rows with Option7=1.
        /// </summary>
        public List<ProductsBase> 触摸商品(string withSql = "Option7=1")
        {
            //支持多点数据
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var res = fsql.Select<ProductsBase>()
                 .Where(withSql)
                 .ToList();
            return res;
        }

        public List<string> 触摸商品条(string withSql = "Option7=1")
        {
            //支持多点数据
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Pipes in names become dashes, so the only "|" left is the one before the repeated
            // barcode: name "A|B" with barcode 123 gives "A-B\r\n123|123✓".
            var res = fsql.Select<ProductsBase>().Where(withSql)
                .ToList(x => $"{x.ProductName.Replace("|", "-")}\r\n{x.BarCode}|{x.BarCode}✓");
            return res;
        }

        public List<类别商品> 触摸商品含类别(string withSql = "Option7=1")
        {
            //支持多点数据
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Loads each product's category and keeps only rows that have one, so the grouping
            // below can read Categories without a null check.
            var res2 = fsql.Select<ProductsBaseRes>()
                 .Include(a => a.Categories)
                 .Where(withSql).Where(a => a.Categories != null)
                 .ToList();

            // Groups by category name and id, e.g. "Fruit" with id 3 gives Title "Fruit|3". Each
            // group's List rescans all of res2 for the same CategoryID, sorted by BarCode. Groups
            // are ordered by name.
            var res = res2.GroupBy(x => new { x.Categories.CategoryName, x.Categories.CategoryID })
            .Select(x => new 类别商品
            {
                CategoryID = x.Key.CategoryID,
                CategoryName = x.Key.CategoryName,
                Title = $"{x.Key.CategoryName.Replace("|", "-")}|{x.Key.CategoryID}",
                List = res2.Where(a => a.CategoryID == x.Key.CategoryID).OrderBy(a => a.BarCode).Select(d => $"{d.ProductName.Replace("|", "-")}\r\n{d.BarCode}|{d.BarCode}✓")
                .ToList()
            }).OrderBy(x => x.CategoryName).ToList();
            return res;
        }

        /// <summary>
        /// Returns DiscountsStart from the category of the first product whose UserCode or BarCode
        /// equals code. The cache key includes the connection string, so the same code on different
        /// stores gets separate entries.
        /// </summary>
        public int? GetProduct类别优惠价数量(string code)
        {
            //支持多点数据
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            var cacheKey = "GetProducts__Cate_DiscountsStart_" + code + "_con_" + fsql.Ado.ConnectionString;
            var vv = this.CacheService.AddOrGetExisting(cacheKey, () =>
              fsql.Select<ProductsLite>().Where(a => a.UserCode == code || a.BarCode == code)
              .CommandTimeout(100)
              .First(a => a.Categories.DiscountsStart)
              , this.CacheService.cacheItemPolicy3, _公共.appSetting.EnableCacheProductList);
            return vv;
        }
        
        /// <summary>
        /// Returns one order's detail lines in ID order.
        /// </summary>
        public List<PurchaseDetailsDto> 进货历程详单(int OrderID)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            return fsql.Select<PurchaseDetailsDto>().Where(x => x.OrderID == OrderID).OrderBy(a => a.ID).ToList();
        }

        /// <summary>
        /// Lists purchases with supplier and employee loaded. A given OrderID skips every other
        /// filter and selects only that order.
        /// </summary>
        public List<Purchase> 进货历程(DateTime 起始日期, DateTime 结束日期, bool 日期范围 = false, string wherestr = null, string 查找类型 = null, string 状态 = null, int? OrderID = null)
        {
            //支持多点数据
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            var select = fsql.Select<Purchase>() //最终SQL
            .Include(a => a.Suppliers).Include(a => a.Employes1)
             ;

            if (OrderID == null)
            {
                // Numeric search text with a type other than Customer or Remark becomes an exact
                // filter. Going through double lets "12.0" match id 12.
                if (查找类型 != null && DORVOLIO.ConventUtil.IsNumeric(wherestr) && 查找类型 != "Customer" && 查找类型 != "Remark")
                {
                    var searchID = (int)double.Parse(wherestr);
                    switch (查找类型)
                    {
                        case "Number":
                            select = select.Where(a => a.OrderID == searchID || a.AlbaranID == searchID || a.FacturaID == searchID);
                            break;
                        case "SupplierID":
                            select = select.Where(a => a.SupplierID == searchID);
                            break;
                        case "Subtotal":
                            //参照SQL中真实存在的字段
                            select = select.Where(a => a.SubTotal == decimal.Parse(wherestr));
                            break;
                        case "Employee":
                            select = select.Where(a => a.EmployeeID == searchID);
                            break;
                    }
                    // Cleared so the text is not also applied as raw SQL below. A numeric text
                    // with an unlisted type, such as "Supplier", adds no filter and is dropped.
                    wherestr = null;
                }
                else
                {
                    if (查找类型 != null)
                    {
                        switch (查找类型)
                        {
                            case "Supplier":
                                select = select.Where(a => a.Suppliers.CompanyName.StartsWith(wherestr) || a.Suppliers.ContactName.StartsWith(wherestr));
                                break;
                            case "Employee":
                                select = select.Where(a => a.Employes1.UserID.StartsWith(wherestr));
                                break;
                            // Any other type, including Customer and Remark, searches Remark for
                            // the text.
                            default:
                                select = select.WhereIf(wherestr != null, a => a.Remark.Contains(wherestr));
                                break;
                        }
                        wherestr = null;
                    }

                }
                select = select.WhereIf(日期范围, a => a.OrderDate.Between(起始日期, 结束日期))
                .WhereIf(状态 != null, a => a.Status == 状态);

                // Reached only when no search type was given: the text is treated as a SQL
                // condition with "WHERE" removed and "Purchase." mapped to the "a" alias.
                if (wherestr != null) wherestr = wherestr.Replace("WHERE", "").Replace("Purchase.", "a.");
            }

            var vv = select.WhereIf(wherestr != null, wherestr) //参照SQL中真实存在的字段
                .WhereIf(OrderID != null, x => x.OrderID == OrderID)
                .OrderBy(x => x.OrderID) 
                .ToList();
            // Display fields are filled after loading: employee 5 named "bob" shows "(5)bob", a
            // missing employee "(5)*", and a missing supplier "**".
            vv.ForEach(a => a.UserID = $"({a.EmployeeID}){a.Employes1?.UserID ?? "*"}");
            vv.ForEach(a => a.CompanyName = a.Suppliers?.CompanyName ?? "**");
            return vv;
        }
    }
}
