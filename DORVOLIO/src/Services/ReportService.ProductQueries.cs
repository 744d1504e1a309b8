/*
 * Handles product batch bookkeeping, cached product, category and supplier reads, and bulk raw-SQL
 * updates of the product table. Every method first resolves a FreeSql instance: `_state.fsql` when
 * `多点数据选定` is null, otherwise the one returned by `_connector.ib连接数据`. The cached reads build
 * their key from a method prefix, the SQL text and that instance's connection string, so the same
 * SQL against two databases is cached separately. Each bulk update calls `批量操作备份商品表处理` before it
 * writes and stamps every updated row with a date and a tick count. The list-based updates switch
 * to a bulk-copied ID table at 3000 IDs.
 */
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using FreeSql.Internal.Model;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using Magicodes.ExporterAndImporter.Html;
using Magicodes.ExporterAndImporter.Word;
using MiniExcelLibs;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DirectDto = DORVOLIO.Models.Dto.DirectDto;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 对商品表操作，报表查询，
    /// </summary>
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Registers batch codes seen on incoming lines. Each distinct (ProductID, BatchCode) pair
        /// that is not yet stored gets a ProductBatch row with zero quantity. Returns the number of
        /// rows inserted.
        /// </summary>
        public int 处理新添加的批次(List<DirectDto> listDto)
        {
            // Lines without a batch code or with zero quantity are dropped, so an input with no
            // usable line returns 0 before any database call.
            var list = listDto.Where(a => !string.IsNullOrWhiteSpace(a.BatchCode) && a.Quantity != 0).ToList();
            if (list.Count == 0) return 0;
            
            // The trailing `!` only silences the nullable warning; it does not check for null.
            var fsql = (多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定))!;
                int res = 0;
                // The codes are matched against both BarCode and UserCode, so one query fetches
                // every candidate product along with its purchase price and supplier name.
                var barcodes = list.Select(a => a.BarCode).ToList();
                //无法确定是商品条码或内部号，，，还是进货表里的。
                var ids = fsql.Select<ProductsLite>().Where(a => barcodes.Contains(a.BarCode) || barcodes.Contains(a.UserCode)).ToList(a => new
                    {
                        a.ProductID,
                        a.BarCode,
                        a.PricePurchase,
                        CompanyName = a.Suppliers.CompanyName,
                    });
                // The ProductID is taken from the first fetched row whose BarCode equals the DTO's
                // BarCode. A DTO with no such row receives the default value from FirstOrDefault.
                list.ForEach(a => a.ProductID = ids.Where(b => b.BarCode == a.BarCode).Select(b => b.ProductID).FirstOrDefault());

                foreach (var item in list)
                {
                    // The existence check runs per item, and each insert executes at once. If two
                    // DTOs carry the same product and batch, the first inserts the row and the
                    // second finds it, so only one row is added.
                    var has = fsql.Select<ProductBatch>().Where(a => a.ProductID == item.ProductID && a.BatchCode == item.BatchCode).Any();
                    if (has == false)
                    {
                        // The new batch starts at quantity 0. `进货单处理商品批次` later adds or subtracts
                        // movement quantities on this row through its Update.
                        res += fsql.Insert(new ProductBatch()
                        {
                            ProductID = item.ProductID,
                            BatchCode = item.BatchCode,
                            Quantity = 0,
                            SupplierName = ids.Where(a => a.ProductID == item.ProductID).Select(a => a.CompanyName).FirstOrDefault(),
                            PricePurchase = ids.Where(a => a.ProductID == item.ProductID).Select(a => a.PricePurchase).FirstOrDefault(),
                            ExpiryDate = item.ExpiryDate,
                        }).ExecuteAffrows();
                    }
                }

                // Only new batch rows are counted; items skipped as existing add nothing.
                return res;
            
        }

        /// <summary>
        /// Turns every batch-coded detail line of purchase order `orderid` into a ProductBatchList
        /// movement row, then applies the same signed quantity to the matching ProductBatch row.
        /// Example: a line of 12 with `入库` true records +12 as P进货验收; with `入库` false it records
        /// -12 as X销售出库 and lowers the batch by 12.
        /// </summary>
        public int 进货单处理商品批次(int orderid, bool 入库 = true)
        {
            var fsql = (多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定))!;

            // EmployeeID falls back to 1 when the current user has none. SupplierID comes from the
            // parent purchase through the navigation property.
            var pb = fsql.Select<PurchaseDetails>().Where(a => a.OrderID==orderid && !string.IsNullOrWhiteSpace(a.BatchCode)).ToList(a => new ProductBatchList()
            {
                ProductID = a.ProductID,
                BatchCode = a.BatchCode,
                Quantity = 入库 ? Convert.ToInt32(a.Quantity) : -Convert.ToInt32(a.Quantity),
                Type = 入库 ? 批次管理使用类型.P进货验收 : 批次管理使用类型.X销售出库,
                OrderID = orderid,
                EmployeeID = _公共.用户权限.EmployeeID ?? 1,
                SupplierID = a.Purchases.SupplierID,
            });
            // Batch quantities are touched only after at least one movement row is written.
            var th = fsql.Insert(pb).ExecuteAffrows();
            if (th > 0)
            {
                foreach (var item in pb)
                {
                    // The increment is done in SQL as `Quantity = Quantity + n`, so it adds to the
                    // stored value instead of overwriting it. When zero rows match, the batch row
                    // does not exist yet and is inserted with the signed quantity; an outgoing
                    // movement can therefore create a batch with a negative quantity.
                    var th2 = fsql.Update<ProductBatch>().Set(a => a.Quantity == a.Quantity + item.Quantity).Where(a => a.ProductID == item.ProductID && a.BatchCode == item.BatchCode).ExecuteAffrows();
                    if (th2 == 0)
                    {
                        fsql.Insert(new ProductBatch()
                        {
                            ProductID = item.ProductID,
                            BatchCode = item.BatchCode,
                            Quantity = item.Quantity,
                            SupplierName = item.CompanyName,
                        }).ExecuteAffrows();
                    }
                }
            }

            // The count covers movement rows only, not batch rows updated or inserted.
            return th;
        }

        //直接读取数据库
        public List<ProductsLite> GetProducts(string CacheSqlstr)
        {
            // CacheSqlstr is used as a raw WHERE fragment. The command timeout is 100 seconds.
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var CacheKeyprefix = String.Concat("GetProducts_", CacheSqlstr, "_con_", fsql.Ado.ConnectionString);
            return CacheService.AddOrGetExisting(CacheKeyprefix,
                () => fsql.Select<ProductsLite>().Where(CacheSqlstr).CommandTimeout(100).ToList(),
                CacheService.cacheItemPolicy3,
                _公共.appSetting.EnableCacheProductList);
        }
        //直接读取数据库
        public int? GetProductsCount(string CacheSqlstr)
        {
            // CacheSqlstr must be a complete scalar query. A null or DBNull result becomes null;
            // anything else goes through Convert.ToInt32.
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var CacheKeyprefix = String.Concat("GetProductsCount_", CacheSqlstr, "_con_", fsql.Ado.ConnectionString);
            return CacheService.AddOrGetExisting(CacheKeyprefix,
                () => fsql.Ado.ExecuteScalar(CacheSqlstr) is object n && n != DBNull.Value ? Convert.ToInt32(n) : (int?)null,
                CacheService.cacheItemPolicy10,
                _公共.appSetting.EnableCacheProductList);
        }

        public decimal? GetProductsUnitsInStockTotal(string CacheSqlstr)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var CacheKeyprefix = String.Concat("GetProductsUnitsInStockTotal_", CacheSqlstr, "_con_", fsql.Ado.ConnectionString);
            // CacheSqlstr becomes the source subquery through WithSql, and its rows are summed on
            // UnitsInStock. This call passes `true` and `forceReload: false` to CacheService
            // rather than the EnableCacheProductList setting.
            return
            CacheService.AddOrGetExisting(CacheKeyprefix,
                () => _state.fsql.Select<ProductsList>()
                    .WithSql(CacheSqlstr)
                    .CommandTimeout(50)
                    .Sum(a => a.UnitsInStock),
                CacheService.cacheItemPolicy10, true, forceReload: false);
        }

        //从缓存数据库读取数据
        public List<ProductsList> GetProductsList(ISelect<ProductsList> selectDto, string CacheSqlstr, string orderbydate)
        {
            // The query itself arrives prebuilt in `selectDto`. CacheSqlstr and orderbydate only
            // form the key, so callers must pass values that match the query; otherwise two
            // different queries can share one cached list.
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var CacheKeyprefix = String.Concat("GetProductsList_", CacheSqlstr, "_con_", fsql.Ado.ConnectionString, "_", orderbydate);
            return CacheService.AddOrGetExisting(CacheKeyprefix,
                () => selectDto.ToList(),
                CacheService.cacheItemPolicy10,
                _公共.appSetting.EnableCacheProductList);
        }

        /// <summary>
        /// Loads the list in chunks and caches the combined result. With `checkOnly` set, it only
        /// looks up the cache and returns the stored list, or null when nothing of that type is
        /// stored under the key.
        /// </summary>
        public List<ProductsList> GetProductsListFromChunk(ISelect<ProductsList> selectDto, string CacheSqlstr,
            string orderbydate, Action<FetchCallbackArgs<List<ProductsList>>>? packdone = null,  bool checkOnly=false)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var CacheKeyprefix = String.Concat("GetProductsListFromChunk_", CacheSqlstr, "_con_", fsql.Ado.ConnectionString, "_", orderbydate);
            if (checkOnly)
            {
                return CacheService.Get(CacheKeyprefix) as List<ProductsList>;
            }
            
            return CacheService.AddOrGetExisting(CacheKeyprefix,
                () =>
                {
                    List<ProductsList> res = new();
                    // Rows are fetched in batches of ChunkSize. Each batch is appended to the
                    // result and then handed to `packdone`, which lets a caller show progress or
                    // consume partial data.
                    selectDto.ToChunk(_公共.appSetting.ChunkSize, done =>
                    {
                        res.AddRange(done.Object);
                        packdone?.Invoke(done);
                    });
                    return res;
                },
                CacheService.cacheItemPolicy20,
                _公共.appSetting.EnableCacheProductList);
            
        }

        /// <summary>
        /// Runs the given raw SQL and caches the DataTable under the category key.
        /// </summary>
        public System.Data.DataTable GetCategory(string CacheSqlstr)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var CacheKeyprefix = String.Concat("GetCategory_", CacheSqlstr, "_con_", fsql.Ado.ConnectionString);
            return CacheService.AddOrGetExisting(CacheKeyprefix,
                () => fsql.Ado.ExecuteDataTable(CacheSqlstr),
                CacheService.cacheItemPolicy10,
                _公共.appSetting.EnableCacheProductList);
        }

        /// <summary>
        /// Same pattern as GetCategory, keyed under the supplier prefix.
        /// </summary>
        public System.Data.DataTable GetSuppliers(string CacheSqlstr)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var CacheKeyprefix = String.Concat("GetSuppliers_", CacheSqlstr, "_con_", fsql.Ado.ConnectionString);
            return CacheService.AddOrGetExisting(CacheKeyprefix,
                () => fsql.Ado.ExecuteDataTable(CacheSqlstr),
                CacheService.cacheItemPolicy10,
                _公共.appSetting.EnableCacheProductList);
        }

        /// <summary>
        /// Updates one product with a caller-supplied SET fragment after the optional backup.
        /// Optional prefix and suffix filters on ProductName and an extra raw WHERE can further
        /// limit the match, so the result is 0 or the affected row count.
        /// </summary>
        public async Task<long> 批量替换(int productID, string updatesql, string? startsWithStr = null, string? endsWithStr = null, string? updatewhere = null)
        {
             批量操作备份商品表处理();

            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            long res = 0;
            // Both stamps are computed once, so every row touched by this call gets the same
            // ProductName3 date and timestamp ticks.
            string timestamp = DateTime.Now.Ticks.ToString();
            string nowDate = DateTime.Now.ToString("yyyy/M/d");
            IUpdate<ProductsLite> updateDto = _state.fsql.Update<ProductsLite>()
                .SetRaw(updatesql)
                .Set(a => a.ProductName3, nowDate)
                .Set(a => a.timestamp, timestamp)

                .Where(a => a.ProductID == productID)
                .WhereIf(startsWithStr is not null, a => a.ProductName.StartsWith(startsWithStr!))
                  .WhereIf(endsWithStr is not null, a => a.ProductName.EndsWith(endsWithStr!));
            // A further Where on FreeSql combines with the earlier conditions using AND, so it
            // narrows the match rather than replacing it.
            if (updatewhere != null)
            {
                updateDto = updateDto.Where(updatewhere);
            }
            res = await updateDto.CommandTimeout(120).ExecuteAffrowsAsync();

            return res;
        }

        //批量操作备份商品表
        public void 批量操作备份商品表处理()
        {
            // Nothing is backed up when BackupBeforeBatchOperation is off.
            if (!_公共.appSetting.BackupBeforeBatchOperation) return;
            
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // The text returned by `备份表` for the Products table is written to the log as a
            // data-import entry.
            _log.sale(0, "[备份]" + _connector.备份表(fsql, "Products"), 0, SysLog类型.数据导入, "批量操作备份商品表处理");
        }

        //批量替换I
        public async Task<long> 批量替换I(List<int> selectItems, string updatesql, string? startsWithStr = null, string? endsWithStr = null, string? updatewhere = null)
        {
            // Like 批量替换, but over a list of product IDs; it also clears the cache before writing.
            批量操作备份商品表处理();
            
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // The cache is cleared before the update, so cached product lists are rebuilt on their
            // next read.
            CacheService.RemoveKeys();
            string timestamp = DateTime.Now.Ticks.ToString();
            string nowDate = DateTime.Now.ToString("yyyy/M/d");
            // in 缺点是：参数过多， 解析sql 会把表达式搜索一遍 。 （not use  ),   推荐：使用FreeSql.BulkCopy 将数据放入临时表。 再使用临时表连接更改
            if (selectItems.Count < 3000)
            {
                // Below 3000 IDs the list becomes an IN condition. For example, 2999 IDs stay on
                // this path, while 3000 take the temp-table path.
                IUpdate<ProductsLite> updateDto = _state.fsql.Update<ProductsLite>()
                    .SetRaw(updatesql)
                    .Set(a => a.ProductName3, nowDate)
                    .Set(a => a.timestamp, timestamp)

                    .Where(a => selectItems.Contains(a.ProductID))
                    .WhereIf(startsWithStr is not null, a => a.ProductName.StartsWith(startsWithStr!))
                    .WhereIf(endsWithStr is not null, a => a.ProductName.EndsWith(endsWithStr!));
                if (updatewhere != null)
                {
                    updateDto = updateDto.Where(updatewhere);
                }

                return await updateDto.CommandTimeout(120).ExecuteAffrowsAsync();
            }
            else
            {
                // The "N" format gives 32 hex digits with no hyphens, so every call gets its own
                // table name.
                var tempTable = string.Format("ProductsReplace_{0:N}", Guid.NewGuid());
                List<ProductsReplace> items = [];
                foreach (var item in selectItems)
                {
                    items.Add(new ProductsReplace { ProductID = item });
                }

                // SyncStructure creates or updates a table with ProductsReplace's mapping under
                // the generated name.
                fsql.CodeFirst.SyncStructure(typeof(ProductsReplace), tempTable);
                fsql.Insert(items)
                    .AsTable(tempTable)
                    .ExecuteSqlBulkCopy();
                // AsTable points the ProductsReplace navigation at the temp table, so the inner
                // join keeps only the listed IDs. ToUpdate then turns the filtered select into an
                // UPDATE carrying the same SET fragment and stamps.
                var res = await fsql.Select<ProductsLite>()
                    .InnerJoin(a => a.ProductID == a.ProductsReplaces.ProductID)
                    .AsTable((type, oldname) => type == typeof(ProductsReplace) ? tempTable : oldname)

                    .WhereIf(startsWithStr is not null, a => a.ProductName.StartsWith(startsWithStr!))
                    .WhereIf(endsWithStr is not null, a => a.ProductName.EndsWith(endsWithStr!))
                    .ToUpdate()
                    .SetRaw(updatesql)
                    .Set(a => a.ProductName3, nowDate)
                    .Set(a => a.timestamp, timestamp)
                    .CommandTimeout(120).ExecuteAffrowsAsync();

                // Empties the temp table's rows once the update has run.
                fsql.Delete<ProductsReplace>().AsTable(tempTable).Where(a => true).ExecuteAffrows();
                return res;
            }
        }

        //I,II合并
        public async Task<long> 批量替换II(string updatesql, string? whereWithStr = null, List<int>? selectItems = null)
        {
            批量操作备份商品表处理();
            
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            CacheService.RemoveKeys();
            string timestamp = DateTime.Now.Ticks.ToString();
            string nowDate = DateTime.Now.ToString("yyyy/M/d");
            IUpdate<ProductsLite> resDto = _state.fsql.Update<ProductsLite>()
                .SetRaw(updatesql)
                .Set(a => a.ProductName3, nowDate)
                .Set(a => a.timestamp, timestamp);
            if (whereWithStr is not null)
            {
                resDto = resDto.Where(whereWithStr);
            }
            // An IN condition on the ID list is added only when a list is given and it has fewer
            // than 3000 entries.
            if (selectItems != null && selectItems.Count < 3000) 
                resDto = resDto.Where(a => selectItems.Contains(a.ProductID));
            else if (selectItems != null)
            {
                var tempTable = string.Format("ProductsReplace_{0:N}", Guid.NewGuid());
                List<ProductsReplace> items = [];
                foreach (var item in selectItems)
                {
                    items.Add(new ProductsReplace { ProductID = item });
                }
                fsql.CodeFirst.SyncStructure(typeof(ProductsReplace), tempTable);
                fsql.Insert(items)
                    .AsTable(tempTable)
                    .ExecuteSqlBulkCopy();
            
                // The join path builds its own query, so the raw WHERE fragment is applied here
                // again through WhereIf.
                var res = await fsql.Select<ProductsLite>()
                    .InnerJoin(a => a.ProductID == a.ProductsReplaces.ProductID)
                    .AsTable((type, oldname) => type == typeof(ProductsReplace) ? tempTable : oldname)
                    .WhereIf(whereWithStr is not null, whereWithStr!)
                    .ToUpdate()
                    .SetRaw(updatesql)
                    .Set(a => a.ProductName3, nowDate)
                    .Set(a => a.timestamp, timestamp)
                    .CommandTimeout(120).ExecuteAffrowsAsync();

                fsql.Delete<ProductsReplace>().AsTable(tempTable).Where(a => true).ExecuteAffrows();
                return res;
            }
            // This covers the no-list case and the short-list case, with a timeout of 120 seconds.
            return await resDto.CommandTimeout(120).ExecuteAffrowsAsync();
        }
    }
}
