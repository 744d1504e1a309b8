/*
 * Creates purchase order headers and fills them with detail lines built from lists of barcodes.
 * NewPucharse inserts a Purchase row tagged with this machine's name and returns its identity.
 * 批量生成进货单 stamps every detail row with the order id it is given, such as the one NewPucharse
 * returns. It rewrites quantities according to the remark, resolves all barcodes at once through
 * 获取商品列表, builds PurchaseDetails rows and inserts them in one call. Both instance methods pick
 * their database the same way: the session's fsql when 分店选定 is null, otherwise a connection
 * obtained from _connector.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql.Internal;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using LinqExpression = System.Linq.Expressions.Expression;
using ConfigLite = DORVOLIO.Models.Dto.ConfigLite;
using DirectDto = DORVOLIO.Models.Dto.DirectDto;

namespace DORVOLIO.Services
{
public class PurchaseService : POSBaseService, ServiceCollectionExtension.ITransientDependency
    {
        public PurchaseService(
            ILogger<POSBaseService> _logger,
            SessionState state,
            GlobalValue 公共,
            Connector connector,
            POSLogService _log,
            PrintService PrintService,
            ReportService ReportService)
            : base(_logger, state, 公共, connector, _log, PrintService, ReportService)
        {
        }

        /// <summary>
        /// Inputs for NewPucharse. 当前用户 must be non-null, because its EmployeeID and UidPublic are
        /// read.
        /// </summary>
        public class PurchaseOptions
        {
            /// <summary>
            /// Only used inside the log message written after the insert.
            /// </summary>
            public string PCNameAndUid { get; set; }
            public ConfigLite 当前用户 { get; set; }
            /// <summary>
            /// When true, NewPucharse makes an extra Fjsonadd call against the new row after
            /// inserting it.
            /// </summary>
            public bool OrderCheckStockInDefaultAlmacen { get; set; }
            public string OrderOnlineTxt { get; set; } = "";
            public string Remark { get; set; } = "";
        }

        /// <summary>
        /// Returns the new OrderID, or 0 if any step throws. The header insert happens before the
        /// optional Fjsonadd call and the log write, so a later failure can still leave a row
        /// behind while the caller receives 0.
        /// </summary>
        public int NewPucharse(PurchaseOptions Options)
        {

            // Defaults to the session connection; a selected branch switches every statement below
            // to that branch's database.
            var fsql = 分店选定 == null ? _state.fsql : _connector.ib连接数据(分店选定, 分店选定);

         

            try
            {
                // Status holds "锁定中" followed by the machine name, and ShipAddress also holds the
                // machine name. SupplierID is fixed at 1, and sn gets a fresh id from
                // FreeUtil.NewMongodbId.
                var d = new Purchase()
                {
                    SupplierID = 1,
                    Status = "锁定中" + Environment.MachineName,
                    ShipAddress = Environment.MachineName,
                    EmployeeID = Options.当前用户.EmployeeID,
                    Remark = Options.Remark, 
                    sn= FreeUtil.NewMongodbId().ToString()
                };
                // ExecuteIdentity yields the database-generated key as a long, which then serves
                // as the order id everywhere below.
                long item = fsql.Insert<Purchase>(d).ExecuteIdentity();

                if (Options.OrderCheckStockInDefaultAlmacen)
                {
                    // Both SQL strings reach the new row by concatenating the numeric id into the
                    // WHERE clause. The update text passes the literal fjsonnew to Fjsonadd
                    // unchanged.
                    Fjsonadd("UKEY", 新参考号("E"),
                        "SELECT fjson FROM Purchase where  OrderID =" + item,
                        " UPDATE Purchase SET fjson = N'fjsonnew'  WHERE ([OrderID] = " + item + ")", "STEP",
                        "新单" + Options.当前用户.UidPublic);
                }

                _log.buy(item, $"{Options.PCNameAndUid}生成盘点单号", 0);

                // The cast runs in the default unchecked context, so an identity above
                // int.MaxValue would wrap instead of throwing.
                return (int)item;
            }
            catch 
            {
                return 0;
            }


        }

        /// <summary>
        /// Looks up products for the given barcodes through a uniquely named temporary table. One
        /// SQL join handles every code at once. Entries with a null BarCode are dropped and repeated
        /// codes written once, so each product comes back once.
        /// </summary>
        public static async Task<List<DirectDtoPurchaseDetails>> 获取商品列表(IFreeSql fsql, List<DirectDto> directDto)
        {
            //写入临时表
            var tempTable = $"DirectDto_{Guid.NewGuid():N}";
            // Creates a table named tempTable with the DirectDtoBarcode layout. The Guid suffix
            // keeps concurrent calls from sharing a table.
            fsql.CodeFirst.SyncStructure(typeof(DirectDtoBarcode), tempTable);
            // Deduplication is case-insensitive and keeps the first spelling, so "Ab1" and "AB1"
            // produce a single row "Ab1".
            List<DirectDtoBarcode> items = directDto.Where(a => a.BarCode != null).DistinctBy(a => a.BarCode.ToLower()).Select(a => new DirectDtoBarcode
            {
                BarCode = a.BarCode,
            }).ToList();
            //快速批量插入临时表
            await fsql.Insert<DirectDtoBarcode>().AsTable(tempTable).AppendData(items).ExecuteSqlBulkCopyAsync();
            //从临时表查询
            var existProducts = fsql.Select<DirectDtoPurchaseDetails>()
                .InnerJoin(a => a.BarCode == a.ProductsImports.BarCode)
                .AsTable((type, oldname) => type == typeof(DirectDtoBarcode) ? tempTable : oldname)
                .CommandTimeout(120)
                .ToList();
            //删除临时表
            fsql.Delete<DirectDtoBarcode>().AsTable(tempTable).Where(a => true).ExecuteAffrows();
            // The inner join means barcodes with no matching product are simply absent, so the
            // result can be shorter than the input.
            return existProducts;
        }

        /// <summary>
        /// The returned string is the same fixed text every time. Progress and per-item errors go
        /// to _log under newOrderid.
        /// </summary>
        public async Task<string> 批量生成进货单(int newOrderid, List<DirectDto> directDto, string remark, bool 合并数量 = false)
        {

            var fsql = 分店选定 == null ? _state.fsql : _connector.ib连接数据(分店选定, 分店选定);
            // Mutates the caller's DirectDto objects in place. With remark "反冲", 5 becomes -5;
            // with "批量打印条码", every quantity becomes 1; any other remark leaves quantities
            // unchanged.
            directDto.ForEach(a => a.Quantity = remark == "反冲" ? -a.Quantity : remark == "批量打印条码" ? 1 : a.Quantity);

            // One lookup for all codes; each branch below matches against this list in memory.
            var Products = await 获取商品列表(fsql, directDto);

            var Colfjson = new PurchaseDetailsfJson();
            var listPurchaseDetails = new List<PurchaseDetails>();
            // When enabled, detail rows are built, and so inserted, in barcode order rather than
            // in input order.
            if (_公共.appSetting.UseORMOrderByCode)
            {
                directDto = directDto.OrderBy(a => a.BarCode).ToList();
            }
            var count = 0;
            // Default mode: one detail row per input entry that has a matching product. A barcode
            // listed three times gives three rows.
            if (合并数量 == false)
            {
                directDto.ForEach(item =>
                {
                    count++;
                    // Matching ignores case, the same way 获取商品列表 deduplicated its codes.
                    var productsBarCode = Products.AsParallel().Where(a => a.BarCode.ToLower() == item.BarCode.ToLower()).ToList();
                    var product = productsBarCode.FirstOrDefault();
                    if (product is null)
                    {
                        // Returning from the lambda skips only this entry; entries without a
                        // product produce no row.
                        return;
                    }

                    try
                    {
                        // Reset for each entry so that an empty or unparsable fjson yields a fresh
                        // object instead of the previous entry's value. Parse errors are swallowed
                        // by the catch below.
                        Colfjson = new PurchaseDetailsfJson();
                        if (!string.IsNullOrEmpty(item.fjson))
                        {

                            var fjsonNew = JsonConvert.DeserializeObject<PurchaseDetailsfJson>(item.fjson);
                            Colfjson = fjsonNew;

                        }
                    }
                    catch
                    {

                    }

                    

                    try
                    {
                        lock (listPurchaseDetails)
                        {
                            // The (int) cast truncates the quantity before dividing, so 25.7
                            // counts as 25 when computing Bultos and Bultos2nd.
                            listPurchaseDetails.Add(new PurchaseDetails
                            {
                                OrderID = newOrderid,
                                ProductID = product.ProductID,
                                UserCode = product.BarCode,
                                BarCode = product.UserCode,
                                ProductName = product.ProductName,
                                PriceSale = product.UnitPrice,
                                UnitPrice = product.PricePurchase.GetValueOrDefault(),
                                QuantityPerUnit2nd = product.QuantityPerUnit2nd,
                                QuantityPerUnit = product.QuantityPerUnit,
                                Discount = 0,
                                Tax = product.Tax,
                                Quantity = item.Quantity,
                                Bultos = item.Quantity == 0 ? 0 : (int)item.Quantity / product.QuantityPerUnit,
                                Bultos2nd = item.Quantity == 0 ? 0 : (int)item.Quantity / product.QuantityPerUnit2nd,
                                fjson = Colfjson,
                                BatchCode = item.BatchCode
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception while building this row is logged with the barcode and
                        // quantity, and only this entry is skipped.
                        _log.buy(newOrderid, $"批量生成进货单单个商品出错 {product.BarCode} x {item.Quantity}, {ex.Message}", 0);
                    }
                });
            }
            else
            {
               

                // Merge mode: one row per product. Quantities of all input entries with that
                // barcode are summed, ignoring case: "a1" x3 and "A1" x2 give one row of 5. The
                // total is written back onto the first matching entry, whose fjson and BatchCode
                // fill the row. Unlike the default branch, errors here are not caught per row.
                listPurchaseDetails = Products.Select(product =>
                {
                    count++;
                    var list商品列表 = directDto.AsParallel().Where(x => x.BarCode.ToLower() == product.BarCode.ToLower());
                    var item = list商品列表.FirstOrDefault();
                    var sumQuantity = 0M;
                    foreach (var temp in list商品列表)
                    {
                        sumQuantity += temp.Quantity;
                    }
                    item.Quantity = sumQuantity;
                    try
                    {
                        Colfjson = new PurchaseDetailsfJson();
                        if (!string.IsNullOrEmpty(item.fjson))
                        {

                            var fjsonNew = JsonConvert.DeserializeObject<PurchaseDetailsfJson>(item.fjson);
                            Colfjson = fjsonNew;

                        }
                    }
                    catch
                    {

                    }
                    var items = new PurchaseDetails
                    {
                        OrderID = newOrderid,
                        ProductID = product.ProductID,
                        UserCode = product.BarCode,
                        BarCode = product.UserCode,
                        ProductName = product.ProductName,
                        PriceSale = product.UnitPrice,
                        UnitPrice = product.PricePurchase.GetValueOrDefault(),
                        QuantityPerUnit2nd = product.QuantityPerUnit2nd,
                        QuantityPerUnit = product.QuantityPerUnit,
                        Discount = 0,
                        Tax = product.Tax,
                        Quantity = item.Quantity,
                        Bultos = item.Quantity == 0 ? 0 : (int)item.Quantity / product.QuantityPerUnit,
                        Bultos2nd = item.Quantity == 0 ? 0 : (int)item.Quantity / product.QuantityPerUnit2nd,
                        fjson = Colfjson,
                        BatchCode = item.BatchCode
                    };

                    return items;

                }).ToList();
            }


            // A single insert for all rows with a 120-second timeout. The completion log entry is
            // written only if this succeeds.
            await fsql.Insert<PurchaseDetails>(listPurchaseDetails).CommandTimeout(120).ExecuteAffrowsAsync();
            var res = "批量生成进货单";
            _log.buy(newOrderid, "批量生成进货单完成", 0);
            return res;
        }

        public enum 进货库存处理Mode
        {
            ADD,
            ADDDev,
        }
    }
}
