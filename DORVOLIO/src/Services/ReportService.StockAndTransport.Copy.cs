/*
 * Runs stock, batch, customs-document and multi-shop report queries through FreeSql. Most methods
 * pick a connection the same way: the shared _state.fsql when 多点数据选定 is null, otherwise one from
 * _connector.ib连接数据 built from that value. The shop reports loop over every entry in _公共.多点数据,
 * each with its own connection. They turn a shop's failure into a row that carries the error text,
 * and they end with a 合计 total row. The transport methods import spreadsheet rows into
 * TransportDocsDetails, and export one order into an xlsx template, optionally converted to PDF.
 */
using DORVOLIO.Connector;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using CSRedis;
using Magicodes.ExporterAndImporter.Excel;
using MiniExcelLibs;
using MiniExcelLibs.OpenXml;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Serialization;
using static System.Net.Mime.MediaTypeNames;

namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    /// <summary>
    /// arrs[0] is matched as the product barcode and arrs[1] as the batch code, so arrs needs at
    /// least two elements. Reconciles the ProductBatch quantity with the sum of its
    /// ProductBatchList rows, for example rows 3, 5 and -2 give 6, and a stored 10 is rewritten to
    /// 6. With no rows, or no difference, nothing is written and the message is 无异常.
    /// </summary>
    public (List<ProductBatchList> 数据, string 消息) Gen批次修复(string []arrs)
    {

        IFreeSql fsql = this.多点数据选定 == null ? _state.fsql : _connector.ib连接数据(this.多点数据选定, this.多点数据选定);

        List<ProductBatchList> 数据;
        数据 = fsql.Select<ProductBatchList>()
                    .Include(a => a.ProductsNamePrices)
                    .Include(a => a.ConfigNameOnlys)
                    .Include(a => a.CustomersNameOnlys)
                    .Include(a => a.SuppliersNameOnlys)
                    .Where(a => a.BatchCode == arrs[1] && a.ProductsNamePrices.BarCode == arrs[0]).ToList();

        if (数据.Count > 0)
        {
            var repo = fsql.GetRepository<ProductBatch>();
            // Uses the same barcode and batch filter as the list query, but against the
            // ProductBatch entity that will be updated.
            var sWhere = repo.Select.Where(a => a.BatchCode == arrs[1] && a.ProductsNamePrices.BarCode == arrs[0]);
            // The null check below covers a barcode and batch with list rows but no ProductBatch
            // record.
            var oProductBatch = sWhere.First();
            var 数量和 = 数据.Sum(a => a.Quantity);

            // Writes only when the stored quantity differs from the sum, so a consistent batch
            // causes no update.
            if (oProductBatch != null && oProductBatch.Quantity !=数量和)
            {
                string 消息 = $"商品 {oProductBatch.BarCode} 批次{oProductBatch.BatchCode} 库存 {oProductBatch.Quantity} 修复为 {数量和}";
                oProductBatch.Quantity = 数量和;
                repo.Update(oProductBatch);
                return (数据, 消息);
            }

        }
        return (数据, "无异常");
    }




    /// <summary>
    /// Delegates to Gen批次历史查询 and materialises its result into a list.
    /// </summary>
    public List<ProductBatchList> 批次历史查询(string 查找关键字 = null, int pid = 0, bool 仅销售 = false, bool 仅进货 = false)
    {
        return Gen批次历史查询(查找关键字, pid, 仅销售, 仅进货).ToList();
    }

    public List<Stock> 库位查询(int pid = 0)
    {
        IFreeSql fsql = this.多点数据选定 == null ? _state.fsql : _connector.ib连接数据(this.多点数据选定, this.多点数据选定);
        // A pid of 0 returns locations for all products, ordered by ProductID.
        var 数据 = fsql.Select<Stock>()
                    .Include(a => a.StockName)
                    .WhereIf(pid != 0, a => a.ProductID == pid)
                    .OrderBy(a => a.ProductID)
                    .ToList();
        return 数据;
    }

    public List<TransportDocsDetails> 报关单详单查询(string 查找关键字 = null, int pid = 0)
    {
        IFreeSql fsql = this.多点数据选定 == null ? _state.fsql : _connector.ib连接数据(this.多点数据选定, this.多点数据选定);
        // A blank keyword skips the text filter. Otherwise it is a substring match on any of five
        // fields, and pid 0 means any product.
        var 数据 = fsql.Select<TransportDocsDetails>()
                    .Include(a => a.TransportDoc)
                    .WhereIf(pid != 0, a => a.ProductID == pid)
                    .WhereIf(!string.IsNullOrWhiteSpace(查找关键字), a => a.N_EXP.Contains(查找关键字) || a.REF.Contains(查找关键字) || a.Destinatario.Contains(查找关键字) || a.CP.Contains(查找关键字) || a.POBLACION.Contains(查找关键字))
                    .OrderBy(a => a.ID)
                    .ToList();

      
        return 数据;
    }

    /// <summary>
    /// Builds one row per shop and date from 日报表收款方式, which is run on each shop's own connection.
    /// Each row is tagged with the shop name, and a 合计 row summing every column comes last.
    /// </summary>
    public List<OrdersPaymodeDay> 分店报表(DateTime 起始日期, DateTime 结束日期, 日报表类型 _日报表类型 = 日报表类型.结账时间, bool 日期范围 = true, bool 时间范围 = false, string 状态 = "已结账", 报表分组 类型 = 报表分组.按日分组)
    {
        List<OrdersPaymodeDay> DayList = new();
        try
        {
            foreach (var DSQL in _公共.多点数据)
            {
                if (DSQL == null)
                    continue;
                try
                {
                    IFreeSql _connSQL = DSQL.SQL == null ? _state.fsql : _connector.ib连接数据(DSQL.SQL, DSQL.SQL);
                    List<OrdersPaymode> OSRDDERS = 日报表收款方式(起始日期, 结束日期, _日报表类型, 日期范围, 时间范围, 状态, _connSQL, 类型);

                    foreach (OrdersPaymode OD in OSRDDERS)
                    {
                        OrdersPaymodeDay Day = new OrdersPaymodeDay
                        {
                            ShopName = DSQL.Name,
                            DateString = OD.DateString,
                            SubTotal = OD.SubTotal,
                            Receivd = OD.Receivd,
                            Profits = OD.Profits,
                            Cash = OD.Cash,
                            VISA = OD.VISA,
                            Bank = OD.Bank,
                            PayOthers = OD.PayOthers,
                            OrderRecord = OD.OrderRecord
                        };

                        DayList.Add(Day);
                    }

                }
                catch (Exception ex)
                {
                    // A failing shop still yields a row, with the error text in DateString and its
                    // amounts left at their defaults. The other shops are still processed.
                    OrdersPaymodeDay Day = new OrdersPaymodeDay
                    {
                        ShopName = DSQL.Name,
                        DateString = ex.InnerException?.Message ?? ex.Message,
                    };
                    DayList.Add(Day);
                    continue;
                }

            }

            // The total row is added only when at least one row exists, and error rows are
            // included in its sums.
            if (DayList.Count > 0)
            {
                OrdersPaymodeDay Day = new OrdersPaymodeDay
                {
                    ShopName = "合计",
                    SubTotal = DayList.Sum(a => a.SubTotal),
                    Receivd = DayList.Sum(a => a.Receivd),
                    Profits = DayList.Sum(a => a.Profits),
                    Cash = DayList.Sum(a => a.Cash),
                    VISA = DayList.Sum(a => a.VISA),
                    Bank = DayList.Sum(a => a.Bank),
                    PayOthers = DayList.Sum(a => a.PayOthers),
                    OrderRecord = DayList.Sum(a => a.OrderRecord),
                };

                DayList.Add(Day);
            }
        }
        catch (Exception)
        {
            // An outer failure returns null rather than an empty list, so callers must tell the
            // two apart.
            return null;
        }
        return DayList;

    }

    /// <summary>
    /// Pivots stock into a DataTable with one 编号 column, one int column per shop named "{shop}库存",
    /// one row per UserCode and a final 合计 row. 取记录数 caps the records read from each shop. 搜索
    /// matches by substring when SearchAll is set and exactly otherwise, and 搜索2 adds an exact
    /// filter.
    /// </summary>
    public DataTable 分店库存(int 取记录数 = 100, string 搜索 = null, bool SearchAll = false, string 搜索2 = null)
    {
       
        DataTable dt = new DataTable();
        List<ProductsStockLite> list = new();
        try
        {
            foreach (var 多点数据选定 in _公共.多点数据)
            {
                if (多点数据选定 == null)
                    continue;
                try
                {
                    IFreeSql _connSQL = 多点数据选定.SQL == null ? _state.fsql : _connector.ib连接数据(多点数据选定.SQL, 多点数据选定.SQL);
                    var List商品 =
                       _connSQL.Select<ProductsStockLite>()
                       .Take(取记录数)
                       .WhereIf(!string.IsNullOrEmpty(搜索) & SearchAll, a => a.BarCode.Contains(搜索) || a.UserCode.Contains(搜索))
                       .WhereIf(!string.IsNullOrEmpty(搜索) && !SearchAll, a => a.BarCode == 搜索 || a.UserCode == 搜索)
                       .WhereIf(!string.IsNullOrEmpty(搜索2), a => a.BarCode == 搜索2 || a.UserCode == 搜索2)
                       .OrderBy(a => a.BarCode)
                       .ToList();

                    List商品.ForEach(a => a.ShopName = 多点数据选定.Name);
                    list.AddRange(List商品);
                }
                catch (Exception ex)
                {
                    // An error row puts the message in UserCode, so it shows up as its own table
                    // row under that text.
                    ProductsStockLite ShopList = new ProductsStockLite
                    {
                        ShopName = 多点数据选定.Name,
                        UserCode = ex.InnerException?.Message ?? ex.Message,
                    };
                    list.Add(ShopList);
                }
            }

            if (list.Count > 0)
            {
                var ShopNameGroup = list.GroupBy(a => a.ShopName).Select(a => a.Key).ToList(); // 按 商店 分组
                                                                                               // 根据分组添加列
                dt.Columns.Add(new DataColumn() { ColumnName = "编号", DataType = typeof(string), Caption = "商品编号" });
                // Grouping yields distinct shop names, so each shop gets exactly one column.
                ShopNameGroup.ForEach(a => { dt.Columns.Add(new DataColumn() { ColumnName = $"{a}库存", DataType = typeof(int) }); });


                // 填入数据
                foreach (IGrouping<string, ProductsStockLite> item in list.GroupBy(a => a.UserCode)) // 按 pid 分组
                {
                    DataRow dataRowNow = dt.NewRow();

                    foreach (var item2 in item)
                    {

                        dataRowNow["编号"] = item2.UserCode;
                        // If one shop returns the same UserCode twice, the later value overwrites
                        // the earlier one in this row.
                        dataRowNow[$"{item2.ShopName}库存"] = item2.UnitsInStock;

                    }
                    dt.Rows.Add(dataRowNow);
                }


                // 填入合计
                DataRow dataRowTotal = dt.NewRow();
                dataRowTotal["编号"] = "合计";

                foreach (IGrouping<string, ProductsStockLite> item in list.GroupBy(a => a.ShopName)) // 按 商店 分组
                {
                    // Each total sums all of a shop's records, including duplicates overwritten in
                    // the per-code rows.
                    dataRowTotal[$"{item.Key}库存"] = item.Sum(a => a.UnitsInStock);
                }

                dt.Rows.Add(dataRowTotal);


            }
        }
        catch (Exception)
        {
            return null;
        }
        return dt;
    }



    /// <summary>
    /// Reads rows from the sheet starting at B15, stamps each with OrderID, upserts it and appends
    /// it to ItemList, then refreshes postcodes once. Returns an empty string on success, 没有找到数据
    /// when the sheet is empty, or the exception message.
    /// </summary>
    public async Task<string> 导入运输单(BindingList<TransportDocsDetails> ItemList, string filename, int OrderID)
    {
        IFreeSql fsql = this.多点数据选定 == null ? _state.fsql : _connector.ib连接数据(this.多点数据选定, this.多点数据选定);

        try
        {
            OpenXmlConfiguration configuration = new OpenXmlConfiguration();
            var import = await MiniExcel.QueryAsync<TransportDocsDetails>(filename, startCell: "B15", configuration: configuration);
            if (import == null || !import.Any())
            {
                return "没有找到数据";
            }
            foreach (var item in import)
            {
                // An empty FechaImp marks the end of data, and any later rows are ignored.
                if (string.IsNullOrEmpty(item.FechaImp))
                {
                    break;
                }
                item.OrderID = OrderID;
                // Fecha is left unchanged when FechaImp does not parse as a date.
                if (DateTime.TryParse(item.FechaImp, out DateTime dateTime))
                {
                    item.Fecha = dateTime;
                }
                try
                {
                    // SQL Server 2005 uses the repository upsert, other databases the
                    // InsertOrUpdate builder. Any exception, including a failed provider check,
                    // falls back to the repository.
                    if (IsSqlServer2005())
                    {
                        var repo = fsql.GetRepository<TransportDocsDetails>();
                        repo.InsertOrUpdate(item); //需判断数据驱动
                    }
                    else fsql.InsertOrUpdate<TransportDocsDetails>().SetSource(item).ExecuteAffrows();

                }
                catch (Exception)
                {
                    var repo = fsql.GetRepository<TransportDocsDetails>();
                    repo.InsertOrUpdate(item); //需判断数据驱动
                }

                // If the fallback throws, the outer catch returns its message, and rows saved
                // before that point stay saved and in ItemList.
                ItemList.Add(item);
            }
            运输单刷新邮编方式(ItemList);


            return string.Empty;
        }
        catch (Exception ex)
        {
            return ex.Message;
        }



    }

    public bool IsSqlServer2005()
    {
        IFreeSql fsql = this.多点数据选定 == null ? _state.fsql : _connector.ib连接数据(this.多点数据选定, this.多点数据选定);

        // Reaches into the provider's internal util. The cast throws for a database that is not
        // SQL Server.
        bool isDM = ((FreeSql.SqlServer.SqlServerUtils)((FreeSql.Internal.CommonProvider.AdoProvider)fsql.Ado)._util).IsSqlServer2005;
        return isDM;
    }

    public async Task<(string file, string errorMessage)> 导出运输单(int OrderID, bool pdf = false)
    {
        IFreeSql fsql = this.多点数据选定 == null ? _state.fsql : _connector.ib连接数据(this.多点数据选定, this.多点数据选定);

        try
        {

            string res = string.Empty;
            // isWord is fixed to false, so the extension is always xlsx.
            bool isWord = false;
            string ext = isWord ? "docx" : "xlsx";

            var templatePath = Path.Combine(StaticURL.TemplatePath, "TransportDocs." + ext);

            // The template is downloaded once and then kept at templatePath for later exports.
            if (!File.Exists(templatePath))
            {
                var client = new HttpClient();
                var reply = await client.GetByteArrayAsync(StaticURL.POSUpdate("POS/Template/TransportDocs." + ext));
                File.WriteAllBytes(templatePath, reply);
            }

            // If no order matches, the dereference below throws, and the outer catch returns the
            // message.
            var Order = fsql.Select<TransportDocs>()
                 .Include(a => a.Customer)
                 .IncludeMany(a => a.Details)
                 .Where(a => a.OrderID == OrderID).First();

            // An empty bank account is filled from the CustomsDeclarationBankAccount setting
            // before rendering.
            if (string.IsNullOrEmpty(Order.Cuenta_bancaria))
            {
                Order.Cuenta_bancaria = _公共.appSetting.CustomsDeclarationBankAccount;
            }
            //生成报表
            string tempfile = string.Format("{0}{1}.{2}", Path.GetTempPath(), Guid.NewGuid(), ext);

            // Example: with FacturaIDFull empty and OrderID 57, the prefix is CompanyName_57,
            // which is then passed through FormattedFileName with the extension.
            var filenamePre = Order.CompanyName + "_" + (Order.FacturaIDFull.Length > 0 ? Order.FacturaIDFull : Order.OrderID.ToString());
            string filename = Path.Combine(StaticURL.ExpPdfPath(_公共.appSetting.AfterCheckoutExportPath), (filenamePre + "." + ext).FormattedFileName());


            // The export writes into a temporary copy so the cached template stays untouched, and
            // any earlier output file is deleted first.
            File.Copy(templatePath, tempfile, true);
            if (File.Exists(filename)) File.Delete(filename);

            //可以使用其他实现了 IExporter 的方式 , 例如 ExcelExporter
            var exporter = new Magicodes.ExporterAndImporter.Excel.ExcelExporter();

            await exporter.ExportByTemplate(filename, Order, tempfile);


            File.Delete(tempfile);

            if (pdf)
            {
                // SaveToPdf's result counts as the PDF path only if that file exists. Otherwise it
                // is returned as the error text.
                res = ExcelHelper.SaveToPdf(filename);
                if (File.Exists(res))
                {
                    return (res, null);
                }
                return (null, res);
            }
            else
                return (filename, (res == "OK" || string.IsNullOrWhiteSpace(res)) ? null : res);

        }
        catch (Exception ex)
        {
            // Every failure, including template download, lookup and export, is reported as a null
            // file with the message.
            return (null, ex.Message);
        }
    }
}
