/*
 * Builds stock, batch, customs-document and branch reports, and imports and exports transport
 * documents. Single-database methods pick their FreeSql connection the same way: the default
 * `_state.fsql` when `多点数据选定` is null, otherwise a connection opened through `_connector.ib连接数据`.
 * The two branch reports instead loop over every entry in `_公共.多点数据`, query each branch's database
 * and merge the results. A failing branch becomes an error row instead of aborting the loop, and a
 * "合计" totals row is added last. Transport documents are read from an Excel sheet into the
 * database, or written out from a stored template as xlsx or PDF.
 */
using DORVOLIO.Services.Models;
using FreeSql;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.Extensions;
using FreeSql.Internal;
using DORVOLIO.API;
using Magicodes.ExporterAndImporter.Excel;
using Magicodes.ExporterAndImporter.Word;
using System.Web;
using DORVOLIO.Models.Dto;
using Stock = DORVOLIO.Models.Entity.Stock;
using System.Text.Json;
using MiniExcelLibs;
using MiniExcelLibs.OpenXml;
using System.IO;
using FreeSql.Internal.Model;
using Magicodes.ExporterAndImporter.Html;
using QRCoder;
using System.Linq.Expressions;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
/// <summary>
/// Recomputes a batch's stored quantity from its movement rows. `arrs[0]` is the product barcode
/// and `arrs[1]` the batch code, so the array needs at least two elements. The returned list holds
/// the movement rows used for the sum. The message is the repair note, or "无异常" when nothing
/// changed or no rows matched.
/// </summary>
public (List<ProductBatchList> data, string results)  Gen批次修复(string[] arrs)
        {
            var db = null == 多点数据选定 ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
            var d = db.Select<ProductBatchList>().Include(a => a.ProductsNamePrices).Include(a => a.ConfigNameOnlys)
                .Include(a => a.CustomersNameOnlys).Include(a => a.SuppliersNameOnlys)
                .Where(a => a.BatchCode == arrs[1] && a.ProductsNamePrices.BarCode == arrs[0])
                .ToList();
            string results = null;


            // Without movement rows there is nothing to sum, so the stored batch is left untouched
            // instead of being reset to zero.
            if (d.Count > 0)
            {
                var gd = db.GetRepository<ProductBatch>();

                    var f = gd.Select.Where(a => a.BatchCode == arrs[1] && a.ProductsNamePrices.BarCode == arrs[0])
                        .First();
                // Example: movement quantities 5, -2 and 3 give t = 6. A stored quantity of 4 is
                // then rewritten to 6, while a stored 6 leaves `results` null.
                var t = d.Sum(a => a.Quantity);
                if (f != null && f.Quantity != t)
                {
                    results = $"商品 {f.BarCode} 批次{f.BatchCode} 库存 {f.Quantity} 修复为 {t}";
                    f.Quantity= t;
                    gd.Update(f);
                }

            }

            return (d,results??"无异常");
            
        }

        /// <summary>
        /// 对批次数据进行历史查询。
        /// </summary>
        /// <param name="查找关键字">用于查找的关键字，可空。</param>
        /// <param name="pid">商品ID，用于过滤特定商品的批次数据。</param>
        /// <param name="仅销售">指示仅需要销售批次数据的标志。</param>
        /// <param name="仅进货">指示仅需要进货批次数据的标志。</param>
        /// <returns>返回满足查询条件的批次数据列表。</returns>
        public List<ProductBatchList> 批次历史查询(string 查找关键字 = null, int pid = 0, bool 仅销售 = false, bool 仅进货 = false)
        {
            // Materialises the query from `Gen批次历史查询`, so the database is read here rather than by
            // the caller.
            return Gen批次历史查询(查找关键字, pid, 仅销售, 仅进货).ToList();
        }

        /// <summary>
        /// 查询库位数据。
        /// </summary>
        /// <param name="pid">商品ID，用于过滤特定商品的库位数据。</param>
        /// <returns>返回满足条件的库位数据列表。</returns>
        public List<Stock> 库位查询(int pid = 0)
        {
            var db = null == 多点数据选定 ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
            // A `pid` of 0 disables the product filter and returns the locations of every product.
            var d = db.Select<Stock>().Include(a => a.StockName)
                .WhereIf(pid != 0, a => a.ProductID == pid).OrderBy(a => a.ProductID)
                .ToList();
            return d;            
        }

        /// <summary>
        /// 查询报关单详单。
        /// </summary>
        /// <param name="查找关键字">用于查找的关键字，可空。</param>
        /// <param name="pid">商品ID，用于过滤特定商品的报关单详情。</param>
        /// <returns>返回满足条件的报关单详情列表。</returns>
        public List<TransportDocsDetails> 报关单详单查询(string 查找关键字 = null, int pid = 0)
        {
            var db = null == 多点数据选定 ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
            // The keyword is matched as a substring against any of the five columns N_EXP, REF,
            // Destinatario, CP and POBLACION. An empty or whitespace keyword applies no text
            // filter.
            var d = db.Select<TransportDocsDetails>().Include(a=>a.TransportDoc)
                .WhereIf(pid != 0, a => a.ProductID == pid)
                .WhereIf(!string.IsNullOrWhiteSpace(查找关键字), a => a.N_EXP.Contains(查找关键字)|| a.REF.Contains(查找关键字)|| a.Destinatario.Contains(查找关键字)|| a.CP.Contains(查找关键字)|| a.POBLACION.Contains(查找关键字))
                .OrderBy(a => a.ID)
                .ToList();
            return d;
        }


        /// <summary>
        /// 获取指定日期范围内的订单支付方式统计信息。
        /// </summary>
        /// <param name="日期范围">是否按照日期范围进行统计，默认为是。</param>
        /// <param name="时间范围">是否按照时间范围进行统计，默认为否。</param>
        /// <param name="状态">订单状态，默认为已结账。</param>
        /// <param name="类型">统计分组方式，默认为按日期统计。</param>
        /// <returns>返回一个列表，包含按照指定条件统计的订单支付方式信息。</returns>
        public List<OrdersPaymodeDay> 分店报表(DateTime 起始日期, DateTime 结束日期, DORVOLIO.Enums.日报表类型 _日报表类型 = 0, bool 日期范围 = true, bool 时间范围 = false, string 状态 = "已结账", 报表分组 类型 = 0)
        {
            List<OrdersPaymodeDay> res = new List<OrdersPaymodeDay>();

            try
            {
                // Branches with a null `SQL` value are read from the default connection, so the
                // local database can also appear as a branch.
                foreach (var f in _公共.多点数据)
                {
                    if (f == null) continue;
                    try
                    {
                        var db = null == f.SQL ? _state.fsql : _connector.ib连接数据(f.SQL, f.SQL, null);

                        // Each branch is reported through `日报表收款方式`, with the same date, type,
                        // status and grouping arguments for every branch.
                        var lst = 日报表收款方式(起始日期, 结束日期, _日报表类型, 日期范围, 时间范围, 状态, db, 类型);
                        foreach (var m in lst)
                        {
                            // The cast to `OrdersPaymodeLite` throws for any other item type. The
                            // catch below then records that branch as an error row.
                            var d = new OrdersPaymodeDay() { ShopName = f.Name, DateString = m.DateString, SubTotal = ((OrdersPaymodeLite)m).SubTotal, Receivd = ((OrdersPaymodeLite)m).Receivd, Profits = ((OrdersPaymodeLite)m).Profits, Cash = ((OrdersPaymodeLite)m).Cash, VISA = ((OrdersPaymodeLite)m).VISA, Bank = ((OrdersPaymodeLite)m).Bank, PayOthers = ((OrdersPaymodeLite)m).PayOthers, OrderRecord = ((OrdersPaymodeLite)m).OrderRecord };
                            res.Add(d);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // An error row carries the branch name and the exception text in
                        // `DateString`. Its amount fields keep their defaults, and those defaults
                        // are included in the totals below.
                        var d = new OrdersPaymodeDay() { ShopName = f.Name, DateString = ex.InnerException?.Message ?? ex.Message };
                        res.Add(d);
                    }
                }

                if (res.Count > 0)
                {
                    // The totals row sums every row gathered so far, across all branches and all
                    // date groups. It is only added when at least one row exists.
                    var d = new OrdersPaymodeDay() { ShopName = "合计", SubTotal = res.Sum(a => a.SubTotal), Receivd = res.Sum(a => a.Receivd), Profits = res.Sum(a => a.Profits), Cash = res.Sum(a => a.Cash), VISA = res.Sum(a => a.VISA), Bank = res.Sum(a => a.Bank), PayOthers = res.Sum(a => a.PayOthers), OrderRecord = res.Sum(a => a.OrderRecord) };
                    res.Add(d);
                }

            }
            catch (System.Exception ex)
            {
                // Failures outside the per-branch loop return null rather than a partial list.
                return null;
            }
            return res;
        }


        /// <summary>
        /// 查询分店库存情况。
        /// </summary>
        /// <param name="取记录数">指定需要查询的记录数量，默认为100。</param>
        /// <param name="搜索">查询时使用的搜索字符串，默认为空。</param>
        /// <returns>返回一个DataTable，包含按分店分组的库存信息。</returns>
        public DataTable 分店库存(int 取记录数 = 100, string 搜索 = null, bool SearchAll = false, string 搜索2 = null)
        {
            DataTable dt = new DataTable();
            List<ProductsStockLite> res = new List<ProductsStockLite>();
            try
            {
                // The loop variable shadows the member of the same name, so inside the loop each
                // branch's own connection string is used.
                foreach (var 多点数据选定 in _公共.多点数据)
                {
                    if (多点数据选定 == null) continue;
                    try
                    {
                        var db = null == 多点数据选定.SQL ? _state.fsql : _connector.ib连接数据(多点数据选定.SQL, 多点数据选定.SQL, null);
                        // `Take` applies per branch, so the merged result can hold up to `取记录数`
                        // rows for each branch. With `SearchAll`, barcode and user code are
                        // matched as substrings, otherwise they must equal the search text. `搜索2`
                        // adds a further exact-match condition on top.
                        var d = db.Select<ProductsStockLite>().Take(取记录数)
                            .WhereIf(!string.IsNullOrEmpty(搜索) & SearchAll, a => a.BarCode.Contains(搜索) || a.UserCode.Contains(搜索))
                            .WhereIf(!string.IsNullOrEmpty(搜索) & !SearchAll, a => a.BarCode == 搜索 || a.UserCode == 搜索)
                            .WhereIf(!string.IsNullOrEmpty(搜索2), a => a.BarCode == 搜索2 || a.UserCode == 搜索2)
                            .OrderBy(a => a.BarCode)
                            .ToList();
                        d.ForEach(a => a.ShopName = 多点数据选定.Name);
                        res.AddRange(d);
                    }
                    catch (Exception ex)
                    {
                        // A failed branch appears as a row whose `UserCode` holds the error text.
                        // That text therefore shows up in the `编号` column of the table.
                        var d = new ProductsStockLite() { ShopName = 多点数据选定.Name, UserCode = ex.InnerException?.Message ?? ex.Message };
                        res.Add(d);
                    }

                }

                if (res.Count > 0)
                {
                    // Pivots the list: one `编号` column plus one integer column per branch, named
                    // "<branch>库存".
                    List<string> cols = res.GroupBy(a => a.ShopName).Select(a => a.Key).ToList();
                    dt.Columns.Add(new DataColumn() { ColumnName = "编号", DataType = typeof(string), Caption = "商品编号" });

                    cols.ForEach(a => dt.Columns.Add(new DataColumn { ColumnName = a + "库存", DataType = typeof(int) }));
                    // One row is built per user code. Example: code X with 3 units in branch A and
                    // 5 in branch B gives A库存 = 3 and B库存 = 5. Branches without that code leave
                    // the cell empty, and a repeated code in one branch overwrites the earlier
                    // value.
                    foreach (var d in res.GroupBy(a => a.UserCode))
                    {
                        var dr = dt.NewRow();
                        foreach (var d1 in d)
                        {
                            dr["编号"] = d1.UserCode;
                            dr[d1.ShopName + "库存"] = d1.UnitsInStock;
                        }
                        dt.Rows.Add(dr);

                    }
                    // The last row sums each branch column over all of that branch's records.
                    var r = dt.NewRow();
                    r["编号"] = "合计";
                    foreach (var d1 in res.GroupBy(a => a.ShopName))
                    {
                        r[d1.Key + "库存"] = d1.Sum(a => a.UnitsInStock);
                    }
                    dt.Rows.Add(r);
                }
            }

            catch (System.Exception ex)
            {
                // Any failure while building the table returns null rather than a partly filled
                // table.
                return null;
            }

            return dt;
        }

        /// <summary>
        /// 导入运输单数据到指定订单。
        /// </summary>
        /// <param name="ItemList">当前列表中的运输单详情列表。</param>
        /// <param name="filename">要导入的Excel文件名。</param>
        /// <param name="OrderID">订单ID，用于确定要导入的订单。</param>
        /// <returns>返回一个操作结果的消息，如果成功导入，则返回空字符串。</returns>
        public async Task<string> 导入运输单(BindingList<TransportDocsDetails> ItemList, string filename, int OrderID)
        {
            var db = null == 多点数据选定 ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
            try
            {

                var config = new OpenXmlConfiguration();
                // Rows are read from the sheet starting at cell B15, mapped onto
                // `TransportDocsDetails` by the importer.
                var import = await MiniExcel.QueryAsync<TransportDocsDetails>(filename, configuration: config, startCell: "B15");
                if (import == null || !import.Any())
                {
                    return "没有找到数据";
                }

                foreach (var item in import)
                {
                    // The first row with an empty `FechaImp` ends the import, and every row after
                    // it is ignored even if it holds data.
                    if (string.IsNullOrEmpty(item.FechaImp)) { break; }
                    item.OrderID = OrderID;
                    // `Fecha` is only set when the text parses as a date. Otherwise it keeps
                    // whatever value the importer gave it.
                    if (DateTime.TryParse(item.FechaImp, out var date))
                    {
                        item.Fecha = date;
                    }
                    try
                    {
                        // On SQL Server 2005 the repository's `InsertOrUpdate` is used. Other
                        // databases use the `InsertOrUpdate` builder, which falls back to the
                        // repository if it throws.
                        if (IsSqlServer2005())
                        {
                            var repo = db.GetRepository<TransportDocsDetails>();
                            repo.InsertOrUpdate(item);
                        }
                        else
                        {
                            db.InsertOrUpdate<TransportDocsDetails>().SetSource(item).ExecuteAffrows();
                        }
                    }
                    catch (Exception ex)
                    {
                        var repo = db.GetRepository<TransportDocsDetails>();
                        repo.InsertOrUpdate(item);
                    }

                    // Each stored row is also appended to the caller's bound list, so the UI shows
                    // it without a reload.
                    ItemList.Add(item);
                }
                // Runs once after all rows are added, with the whole list.
                运输单刷新邮编方式(ItemList);
            }
            catch (Exception ex)
            {
                // An empty string means success, and any other return value is an error message.
                return ex.Message;
            }
            return string.Empty;
        }

        public bool IsSqlServer2005()
        {
            var db = null == 多点数据选定 ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
            // Returns false whenever the provider is not SQL Server, because either cast then
            // yields null and `?? false` applies.
            return ((db.Ado as FreeSql.Internal.CommonProvider.AdoProvider)?._util as FreeSql.SqlServer.SqlServerUtils)?.IsSqlServer2005 ?? false;
        }

        /// <summary>
        /// 导出指定订单的运输单。
        /// </summary>
        /// <param name="OrderID">要导出运输单的订单ID。</param>
        /// <param name="pdf">决定导出格式是否为PDF的标志（默认为false）。</param>
        /// <returns>返回一个元组，包含两个字符串：第一个字符串是导出文件的路径，第二个字符串是任何可能出现的错误消息。</returns>
        public async Task<(string filename, string err)> 导出运输单(int OrderID, bool pdf = false)
        {
            var db = null == 多点数据选定 ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
            {

                try
                {
                    string res = string.Empty;
                    // `isWord` is fixed to false, so the xlsx template and extension are used.
                    bool isWord = false;
                    string ext = isWord ? "docx" : "xlsx";
                    var templatePath = System.IO.Path.Combine(StaticURL.TemplatePath, "TransportDocs." + ext);
                    // A missing template is downloaded once and saved to the template folder, so
                    // later exports read it from disk.
                    if (!System.IO.File.Exists(templatePath))
                    {
                        var client = new System.Net.Http.HttpClient();
                        var reply = await client.GetByteArrayAsync(StaticURL.POSUpdate("POS/Template/TransportDocs."+ ext));
                        System.IO.File.WriteAllBytes(templatePath, reply);
                        
                    }

                    // If no document matches `OrderID`, `Order` is null and the next line throws.
                    // The catch then returns that exception message as the error.
                    var Order = db.Select<TransportDocs>().Include(a => a.Customer).IncludeMany(a => a.Details).Where(a => a.OrderID == OrderID).First();
                    if (string.IsNullOrEmpty(Order.Cuenta_bancaria)) { Order.Cuenta_bancaria = _公共.appSetting.CustomsDeclarationBankAccount; }
                    var tempfile = $"{System.IO.Path.GetTempPath()}{Guid.NewGuid()}.{ext}";
                    // The name is the company name plus the full invoice ID, or the order ID when
                    // that is empty. Example: company "Shop" with no invoice ID and order 42 gives
                    // "Shop_42.xlsx" before `FormattedFileName` is applied.
                    var filenamePre = Order.CompanyName + "_" + (Order.FacturaIDFull.Length > 0 ? Order.FacturaIDFull : Order.OrderID.ToString());
                    var filename = System.IO.Path.Combine(StaticURL.ExpPdfPath(_公共.appSetting.AfterCheckoutExportPath), (filenamePre + $".{ext}").FormattedFileName());
                    // The export uses a temporary copy of the template, so the stored template
                    // file is never written to.
                    System.IO.File.Copy(templatePath, tempfile, true);
                    if (File.Exists(filename)) File.Delete(filename);
                    var exporter = new Magicodes.ExporterAndImporter.Excel.ExcelExporter();
                    // Writes `Order`, including its customer and details, into the workbook at
                    // `filename`, using the temporary copy as the template.
                    await exporter.ExportByTemplate<TransportDocs>(filename, Order, tempfile);

                    System.IO.File.Delete(tempfile);

                    if (pdf)
                    {
                        // `SaveToPdf` returns a string that is treated as the PDF path if such a
                        // file exists, and otherwise as the error message.
                        res = ExcelHelper.SaveToPdf(filename);
                        if (System.IO.File.Exists(res))
                        {
                            return (res, null);
                        }
                        else
                            return (null, res);
                    }
                    else
                        return (filename, res == "OK" ? null : (string.IsNullOrWhiteSpace(res) ? null : res));
                }
                catch (Exception ex)
                {
                    return (null, ex.Message);
                }

            }
        }

    }
}
