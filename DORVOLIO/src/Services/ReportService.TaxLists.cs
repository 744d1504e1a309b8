/*
 * Builds stock and tax reports for receipts and date ranges, maintains the tax-group table, and
 * checks a payment-terminal code. The stock lookup queries every configured site, tags each row
 * with its site name, and then folds rows that share a barcode into one entry with a per-site
 * breakdown. Receipt tax text starts from 生成税率信息S, which yields a tax-row list together with its
 * order. That text is laid out either as fixed columns or, for formats 1 and 2, as label/value
 * lines driven by a TicketFormat row. Most database methods use the connection for 多点数据选定 when it
 * is set, and _state.fsql otherwise. Tax groups are read through a cache keyed by connection
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FreeSql;
using System.Diagnostics;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Dto;
using DORVOLIO.API;
using DORVOLIO.Model;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Model.Pay;
using System.Data;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Searches stock on every site in _公共.多点数据 and merges the results by barcode. 搜索 matches
        /// by substring when SearchAll is set and exactly otherwise; 搜索2 adds an exact-match filter
        /// on top. 取记录数 limits the row count per site, not the merged total.
        /// </summary>
        public List<ProductsStock> 各店库存(int 取记录数 = 100, string 搜索 = null, Boolean SearchAll = false, string 搜索2 = null)
        {
            List<ProductsStock> 总记录 = null;
            // The site list is warmed up only when it is null or empty. If warm-up fails, the
            // method sets msgError and returns null instead of a list.
            if ((_公共.多点数据 != null && _公共.多点数据.Any()) || 多点数据预热())
            {
                总记录 = new List<ProductsStock>();
                IFreeSql ib;
                foreach (var item in _公共.多点数据)
                {
                    // A site with an empty SQL value is read through the default connection. Any
                    // other site opens a connection from its own SQL string.
                    ib = String.IsNullOrEmpty(item.SQL) ? _state.fsql : _connector.ib连接数据(item.SQL);
                    var records = ib.Select<ProductsStock>()
                        .Take(取记录数)
                        .WhereIf(!String.IsNullOrEmpty(搜索) & SearchAll, a => a.BarCode.Contains(搜索) || a.UserCode.Contains(搜索))
                        .WhereIf(!String.IsNullOrEmpty(搜索) & !SearchAll, a => a.BarCode == 搜索 || a.UserCode == 搜索)
                        .WhereIf(!String.IsNullOrEmpty(搜索2), a => a.BarCode == 搜索2  || a.UserCode == 搜索2)
                        .OrderBy(a => a.BarCode)
                        .ToList();
                    // Rows are tagged with the site name before merging, so that each StockList
                    // entry can show where its stock is held.
                    records.ForEach(a => a.ShopName = item.Name);

                    总记录.AddRange(records);
                }


                return 合并数据_Linq(总记录);






            }
            else
            {
                msgError = "多点数据预热出错";
                return null;
            }

        }
        /// <summary>
        /// Mutates the list it is given. For every row, it rebuilds StockList from all rows with
        /// the same BarCode and sets UnitsInStock to their summed UnitsInStock. It then reduces the
        /// rows to those that are distinct under ProductsStockNoComparer. Finally it refills the
        /// same list instance in place and returns it.
        /// </summary>
        public List<ProductsStock> 合并数据_Linq(List<ProductsStock> itemList)
        {
            List<ProductsStock> records;
            foreach (var item in itemList)
            {

                // This query is deferred, so the Select and the Sum below each re-read itemList
                // and see UnitsInStock values as they stand at that moment.
                var records1 = from a in itemList
                               where a.BarCode == item.BarCode
                               select a;
                item.StockList = records1.Select(x => new ProductsStockList { ShopName = x.ShopName, UnitsInStock = x.UnitsInStock }).ToList();
                item.UnitsInStock = records1.Sum(x => x.UnitsInStock);


            }
            records = itemList.Distinct(new ProductsStockNoComparer()).ToList();
            // The list is cleared and refilled rather than replaced, so callers holding the
            // original reference see the merged result.
            itemList.Clear();
            foreach (var record in records)
            {
                itemList.Add(record);
            }

            return itemList;

        }
        /// <summary>
        /// 小票 税率组信息
        /// </summary>
        /// <param name="Lang">控制打印格式</param>
        /// <param name="sp">控制打印格式 Tip:if 58 PaperStream length = 40;debugOutput==1打印英文</param>
        /// <param name="charsInline">10(7+3)长度合理 else if return null;warning卡片支付的括号负数(-)使用中文的括号（-）debugOutput时英文的负号可以</param>
        /// <param name="taxlist">自定义税率对象</param>
        /// <param name="debugOutput">debug输出lenght40等宽字符 ==－ logic: 取消，改用charsInline= 40</param>
        /// <param name="OrderID"></param>
        /// <returns> return null if query ==null</returns>
        public string 生成税率信息(int OrderID, string Lang = null, List<TaxGroup> taxlist = null,
            string sp = "",
            DebugOutput debugOutput = DebugOutput.none, int? charsInline = null, int format = 0, Boolean taxRateUsePercentageFormat = false,
            bool forceCalcTax = false
            )
        {
            // A null from 生成税率信息S means there is no tax data for the order. In that case the
            // method returns null and no formatting is done.
            var query = 生成税率信息S(OrderID, taxlist, debugOutput, forceCalcTax);
            if (query == null) return null;
            var result = string.Empty;
            // Formats 1 and 2 are passed on as a TicketFormat ID to the label/value layout. Every
            // other value uses the column layout.
            result = format switch
            {
                1 => (洪都拉斯格式(format, Lang, sp, debugOutput, charsInline, query.Value)),
                2 => (洪都拉斯格式(format, Lang, sp, debugOutput, charsInline, query.Value)),
                _ => (新税率格式(Lang, sp, debugOutput, charsInline, query.Value, taxRateUsePercentageFormat)),
            };
            return result;
        }
        /// <summary>
        /// Builds a column table with one row per tax rate. Lang "1" selects the TVA/HT/TTC header;
        /// any other value selects IVA./BASE/TOTAL. Two extra REQ columns are added when the order
        /// WithREQ(). Each column is widened by sp.Length, so the header and the rows stay aligned.
        /// </summary>
        private string 新税率格式(string Lang, string sp, DebugOutput debugOutput, int? charsInline, (List<TaxInfo>, OrdersLite) 税率信息, Boolean taxRateUsePercentageFormat = false)
        {
            string columnHeader = Lang == "1" ?
                $"{"TVA",-8}{sp}{"HT",-8}{sp}{"TVA",-8}{sp}TTC" :
                $"{"IVA.",-8}{"BASE",-8}{sp}{"IVA.",-8}TOTAL";

            if (税率信息.Item2.WithREQ())
            {
                columnHeader = Lang == "1" ?
                    $"{"TVA",-8}{sp}{"HT",-8}{sp}{"TVA",-8}{sp}{"REQ",-6}{sp}{"C.REQ",-10}{sp}TTC  " :
                    $"{"IVA.",-8}{"BASE",-8}{sp}{"IVA.",-8}{sp}{"REQ",-6}{sp}{"C.REQ",-10}{sp}TOTAL";
            }
            if (charsInline != null)
            {
                // Widens the table only when more than 10 spare characters remain and there are no
                // REQ columns. Example: with no Lang, the header is 8+8+8+5=29 chars. With
                // charsInline 48, the spare is 19, so sp gains 19/4=4 spaces and the rebuilt
                // header becomes 33 chars.
                if (charsInline.Value - columnHeader.Length > 10 && !税率信息.Item2.WithREQ())
                {
                    sp += "".PadLeft((charsInline.Value - columnHeader.Length) / 4);
                    columnHeader = Lang == "1" ?
                        $"{"TVA",-8}{sp}{"HT",-8}{sp}{"TVA",-8}{sp}TTC" :
                        $"{"IVA.",-8}{"BASE",-8}{sp}{"IVA.",-8}TOTAL";
                }
            }
            // Debug output adds a rule line followed by the header length, which helps in checking
            // widths. Without debug, a rule line is added only when charsInline is null: it uses
            // '─' when sp is non-empty and '-' otherwise.
            if (debugOutput != DebugOutput.none)
            {
                columnHeader += Environment.NewLine + "".PadLeft(columnHeader.Length, '─') + "  " + columnHeader.Length;
            }
            else if (charsInline == null)
            {
                columnHeader += Environment.NewLine + "".PadLeft(columnHeader.Length, ((charsInline == null && sp.Length != 0) ? '─' : '-'));
            }

            // When quantities are printed, each row starts with a 3-char "Nx" prefix. These 3
            // spaces keep the header over the same columns.
            if (_公共.appSetting.ReceiptsPrintQtyOfDiffTaxs)
            {
                columnHeader = "   " + columnHeader;
            }

            var result = columnHeader;
            foreach (var tax in 税率信息.Item1)
            {
                result += Environment.NewLine;
                if (_公共.appSetting.ReceiptsPrintQtyOfDiffTaxs)
                {
                    result += $"{tax.Quantity:n0}x".PadRight(3);
                }
                // Prints the rate times 100 followed by %, left-padded to at least 3 chars.
                result += $"{tax.Tax * 100}%".PadLeft(3);
                result += " " + $"{tax.BaseTotal:n2}".PadLeft(8 + sp.Length);
                result += " " + $"{tax.TaxTotal:n2}".PadLeft(6 + sp.Length);
                if (税率信息.Item2.WithREQ())
                {
                    // taxRateUsePercentageFormat only adds a % sign after the REQ rate; both
                    // branches print it with 3 decimals.
                    if (taxRateUsePercentageFormat)
                    {
                        result += " " + $"{tax.Req * 100:n3}%".PadLeft(7 + sp.Length);
                    }
                    else
                    {
                        result += " " + $"{tax.Req * 100:n3}".PadLeft(7 + sp.Length);
                    }
                    result += " " + $"{tax.ReqTotal:n2}".PadLeft(5 + sp.Length);
                }
                result += "  " + $"{tax.SubTotal:n2}".PadLeft(8 + sp.Length);
            }

            // Echoes the text to the log or the debugger according to debugOutput. The returned
            // value is the same either way.
            switch (debugOutput)
            {
                case DebugOutput.console:
                    Ultis.Log(result);
                    break;
                case DebugOutput.debug:
                    Debug.WriteLine(result);
                    break;
                default:
                    break;
            }
            return result;
        }
        private string 洪都拉斯格式(int format, string Lang, string sp, DebugOutput debugOutput, int? charsInline, (List<TaxInfo>, OrdersLite) 税率信息)
        {
            // Defaults the width to 40 and subtracts 2. For example, a null width yields 38.
            charsInline = (charsInline == null ? 40 : charsInline.Value) - 2;
            var connect = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Looks up the TicketFormat row whose ID equals format. If no row is found, it falls
            // back to the column layout, which then receives the already-reduced width.
            var tf = connect.Select<TicketFormat>().Where(a => a.ID == format).First();
            if (tf == null)
            {
                return 新税率格式(Lang, sp, debugOutput, charsInline, 税率信息);
            }
            var result = $"";
            // Discount is printed as an absolute value. The Exempt line is passed a null value, so
            // it prints its label with an empty amount.
            result += FormatLine(tf.Discount, charsInline, Math.Abs(税率信息.Item2.DiscountValue), tf);
            result += FormatLine(tf.Subtotal, charsInline, 税率信息.Item2.PriceBase, tf);
            result += FormatLine(tf.Exempt, charsInline, null, tf);
            // Lists rates in ascending order. A rate of 0 prints the Taxfree label with SubTotal;
            // every other rate prints "Base N%" with its BaseTotal.
            foreach (var tax in 税率信息.Item1.OrderBy(a => a.Tax))
            {
                if (tax.Tax == 0)
                {
                    result += FormatLine(tf.Taxfree, charsInline, tax.SubTotal, tf);
                }
                else
                {
                    result += FormatLine($"{tf.Base} {tax.Tax * 100}%", charsInline, tax.BaseTotal, tf);
                }
            }

            // A second pass prints the tax amount for each non-zero rate, so all base lines come
            // before all tax lines.
            foreach (var tax in 税率信息.Item1.OrderBy(a => a.Tax))
            {
                if (tax.Tax == 0) continue;
                result += FormatLine($"{tf.Tax} {tax.Tax * 100}%", charsInline, tax.TaxTotal, tf);
            }



            return result;
            // Right-aligns the label in two thirds of the width and the currency-prefixed amount
            // in one third. For example, at width 38 the label is padded to 38/3*2=24 chars and
            // the amount to 12, which gives 36 chars plus a newline.
            static string FormatLine(string str1, int? charsInline, decimal? value1, TicketFormat formats)
            {
                var str11 = str1.PadLeft(charsInline.Value / 3 * 2);
                var str22 = value1 == null ? "" : $"{formats.CurrencyCode}{value1:n2}";
                if (str22 == null)
                {
                    str22 = "";
                }
                return str11 + str22.PadLeft(charsInline.Value / 3) + Environment.NewLine;
            }
        }
        /// <summary>
        /// 小票 税率组信息
        /// </summary>
        /// <param name="taxlist">自定义税率对象</param>
        /// <param name="OrderID"></param>
        /// <returns> return null if query ==null</returns>
        public List<string> 生成税率信息_旧格式(int OrderID, List<TaxGroup> taxlist = null, DebugOutput debugOutput = DebugOutput.none)
        {
            var query = 生成税率信息S(OrderID, taxlist, debugOutput, false);
            if (query == null) return null;
            var result = string.Empty;
            var result2 = string.Empty;
            foreach (var item in query.Value.Item1)
            {
                string tax = $"{(item.Tax * 100)}%".PadLeft(3) + " :  ";
                result += $"{tax}{item.BaseTotal:n2}".PadLeft(10) + Environment.NewLine;

                result2 += $"{tax}{item.TaxTotal:n2}".PadLeft(16);
                if (query.Value.Item2.WithREQ())
                {
                    result2 += $"{tax}          Req  {item.Req * 100:n3}% :     ".PadLeft(8);
                    result2 += $"{item.ReqTotal:n2}".PadLeft(8);
                }
            }
            return new List<string>() { result, result2 };
        }


        /// <summary>
        /// 小票 税率组信息
        /// </summary>
        /// <param name="Lang">控制打印格式</param>
        /// <param name="sp">控制打印格式 Tip:if 58 PaperStream length = 40;debugOutput==1打印英文</param>
        /// <param name="charsInline">10(7+3)长度合理 else if return null;warning卡片支付的括号负数(-)使用中文的括号（-）debugOutput时英文的负号可以</param>
        /// <param name="taxlist">自定义税率对象</param>
        /// <param name="debugOutput">debug输出lenght40等宽字符 ==－ logic: 取消，改用charsInline= 40</param>
        /// <param name="date1"></param>
        /// <param name="date2"></param>
        /// <returns> return null if query ==null</returns>
        public string 生成时间段税率信息(DateTime date1, DateTime date2, string Lang = null, List<TaxGroup> taxlist = null,
            string sp = "",
            DebugOutput debugOutput = DebugOutput.none, int? charsInline = null, bool 时间范围 = false
            )
        {

            var query = 生成时间段税率信息2(date1, date2, taxlist, 时间范围);
            if (query == null) return null;
            var result = Lang == "1" ?
                $"{"TVA",-8}{sp}{"HT",-8}{sp}{"TVA",-8}{sp}TTC" :
                $"{"IVA.",-8}{sp}{"BASE",-8}{sp}{"IVA.",-8}{sp}TOTAL";

            if (query.Value.Item2)
            {
                result = Lang == "1" ?
                    $"{"TVA",-8}{sp}{"HT",-8}{sp}{"TVA",-8}{sp}{"REQ",-6}{sp}{"C.REQ",-10}{sp}TTC  " :
                    $"{"IVA.",-8}{sp}{"BASE",-8}{sp}{"IVA.",-8}{sp}{"REQ",-6}{sp}{"C.REQ",-10}{sp}TOTAL";
            }
            if (charsInline != null)
            {
                if (charsInline.Value - result.Length > 10 && !query.Value.Item2)
                {
                    sp += "".PadLeft((charsInline.Value - result.Length) / 4);
                    result = Lang == "1" ?
                        $"{"TVA",-8}{sp}{"HT",-8}{sp}{"TVA",-8}{sp}TTC" :
                        $"{"IVA.",-8}{"BASE",-8}{sp}{"IVA.",-8}TOTAL";
                }
            }
            // The 2-space indent here and the 4-space indent on the rows offset the header and the
            // data by different amounts.
            result = "  " + result;
            if (debugOutput != DebugOutput.none)
            {
                // In debug mode, the header length is appended on the same line instead of under a
                // rule.
                result += "  " + result.Length;
            }
            // Unlike the receipt layout, the rule line here depends only on charsInline being
            // null, even in debug mode.
            if (charsInline == null)
            {
                result += Environment.NewLine + "".PadLeft(result.Length, ((charsInline == null && sp.Length != 0) ? '─' : '-'));
            }


            foreach (var item in query.Value.Item1)
            {
                result += Environment.NewLine;
                result += "    " + $"{item.Tax * 100}%".PadLeft(3);
                result += " " + $"{item.BaseTotal:n2}".PadLeft(8 + sp.Length);
                result += " " + $"{item.TaxTotal:n2}".PadLeft(6 + sp.Length);
                if (query.Value.Item2)
                {
                    result += " " + $"{item.Req * 100:n3}%".PadLeft(7 + sp.Length);
                    result += " " + $"{item.ReqTotal:n2}".PadLeft(5 + sp.Length);
                }
                result += "  " + $"{item.SubTotal:n2}".PadLeft(8 + sp.Length);
            }

            result += Environment.NewLine;
            result += "Total";
            result += " " + $"{query.Value.Item1.Sum(a => a.BaseTotal):n2}".PadLeft(8 + sp.Length);
            result += " " + $"{query.Value.Item1.Sum(a => a.TaxTotal):n2}".PadLeft(6 + sp.Length);
            if (query.Value.Item2)
            {
                // Leaves the REQ rate column blank in the Total row, since rates are not summed.
                result += "".PadLeft(7 + sp.Length);
                result += " " + $"{query.Value.Item1.Sum(a => a.ReqTotal):n2}".PadLeft(5 + sp.Length);
            }
            result += "  " + $"{query.Value.Item1.Sum(a => a.SubTotal):n2}".PadLeft(8 + sp.Length);

            switch (debugOutput)
            {
                case DebugOutput.console:
                    Ultis.Log(result);
                    break;
                case DebugOutput.debug:
                    Debug.WriteLine(result);
                    break;
                default:
                    break;
            }
            return result;

        }

        /// <summary>
        /// Returns the first group whose Iva equals Tax exactly, or null. The comparison is exact
        /// equality on floats, so the stored rate must match bit for bit.
        /// </summary>
        public TaxGroup GetTaxGroup(float Tax)
        {
            List<TaxGroup> taxlist = GenTaxList();
            taxlist = TaxListSafe(taxlist);
            return taxlist.FirstOrDefault(x => x.Iva == Tax);
        }

        /// <summary>
        /// Pads the given list in place until it has 7 entries. Each new entry has Iva = index/1000
        /// and Req 0. For example, 4 groups gain Iva 0.004, 0.005 and 0.006. A list that already
        /// has 7 or more entries is returned unchanged.
        /// </summary>
        public List<TaxGroup> TaxListSafe(List<TaxGroup> taxGroups)
        {
            if (taxGroups.Count < 7)
            {
                for (int i = taxGroups.Count; i < 7; i++)
                {
                    taxGroups.Add(new TaxGroup() { Iva = (float)i / 1000, Req = 0 });
                }
            }
            return taxGroups;
        }

        /// <summary>
        /// A caller-supplied list wins and is returned as is. Otherwise the groups are read through
        /// a cache entry named after the current connection string, so that each site keeps its own
        /// list. The reload flag is passed to the cache call. If the cache yields null,
        /// taxGroupListstatic is used.
        /// </summary>
        public List<TaxGroup> GenTaxList(List<TaxGroup> taxlist = null, Boolean reload = false)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var CacheName = "GetTaxGroup_con_" + fsql.Ado.ConnectionString;
            if (taxlist != null)
            {
                return taxlist;
            }
            else
            {
                if (reload)
                {
                    taxlist = null;
                }
                taxlist = CacheService.AddOrGetExisting(CacheName, () =>
                fsql.Select<TaxGroup>().ToList(),
                CacheService.cacheItemPolicy20, true, null, reload);
                if (taxlist == null)
                    taxlist = taxGroupListstatic;
                return taxlist;
            }
        }

        /// <summary>
        /// Seeds the tax-group table only when the cached read finds no rows. In that case, it adds
        /// each default group whose Iva is not already present to taxlistOld, which mutates the
        /// caller's list, and inserts the whole list. It returns true when rows already exist or
        /// when at least one row is inserted.
        /// </summary>
        public bool UpdateTaxList(List<TaxGroup> taxlistOld, Boolean retry = false)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                var CacheName = "GetTaxGroup_con_" + fsql.Ado.ConnectionString;
                var taxlist = CacheService.AddOrGetExisting(CacheName, () =>
                        fsql.Select<TaxGroup>().ToList(),
                        CacheService.cacheItemPolicy20, true, null);
                if (taxlist != null && taxlist.Count > 0)
                {
                    return true;
                }
                else
                {
                    foreach (var item in taxGroupListstatic)
                    {
                        if (taxlistOld.FirstOrDefault(x => x.Iva == item.Iva) == null)
                        {
                            taxlistOld.Add(item);
                        }
                    }
                    return fsql.Insert<TaxGroup>().AppendData(taxlistOld).ExecuteAffrows() > 0;
                }
            }
            catch (Exception)
            {
                // The first failure syncs the TaxGroup table structure and then retries once with
                // retry set. A failure during that retry is rethrown to the caller.
                if (!retry)
                {
                    fsql.CodeFirst.SyncStructure<TaxGroup>();
                    return UpdateTaxList(taxlistOld, true);
                }
                else
                {
                    throw;
                }
            }
        }

        public string PrnDay(TicketOptions options, int OrderID, bool 使用代金券余额不退现金打印新的代金券, string 小票税率, string 多套发票前缀, bool 出票类型为调货单进价售价为空, decimal 不带星号产品合计, Pay_Information pay_info = null)
        {
            return "";
        }



        public decimal GetQuantityIITotal(int orderid)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Sums Quantity divided by QuantityPerUnit for the order's lines. A QuantityPerUnit
            // whose integer cast is 0 counts as 1. For example, Quantity 12 with QuantityPerUnit 6
            // adds 2, while QuantityPerUnit 0.5 is cast to 0, so that line adds Quantity itself.
            return fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == orderid).Sum(a => a.Quantity / ((int)a.QuantityPerUnit == 0 ? 1 : a.QuantityPerUnit));

        }
        /// <summary>
        /// Returns January 1 of the given year, for use as a cut-off date.
        /// </summary>
        public static DateTime RedsysDemo(int year)
        {
            return new DateTime((year), 1, 1);
        }
        /// <summary>
        /// Checks the configured POSRedsysCode. A code from the fixed set is accepted until a
        /// cut-off chosen by its suffix; past the cut-off, the result is Code 0 with "Versión
        /// caducada". Any other non-empty code is accepted only when id equals it and the date is
        /// before a fixed cut-off. With no configured code, the result is OK until a fixed date.
        /// Every other case returns Code 0 with "Codigo Ilegal".
        /// </summary>
        public GeneralResponse GetRedsysCode(string id)
        {
            var code = _公共.appSetting.POSRedsysCode;
            if (!code.IsNullPlus())
            {
                if ((code == "garvanex1999" || code == "ds1999" || code == "garvanex2046" || code == "garvanex9527" || code == "ds2046" || code == "vip1999"))
                {
                    if (code.EndsWith("1999"))
                    {
                        // Compares today's date against the cut-off with >, so the cut-off day
                        // itself still passes.
                        if (DateTime.Now.Date > RedsysDemo(2027))
                        {
                            return new GeneralResponse { Code = 0, Message = "Versión caducada" };
                        }
                    }
                    else if (code.EndsWith("2046"))
                    {
                        if (DateTime.Now.Date > RedsysDemo(2036))
                        {
                            return new GeneralResponse { Code = 0, Message = "Versión caducada" };
                        }
                    }
                    else if (code.EndsWith("9527"))
                    {
                        if (DateTime.Now.Date > RedsysDemo(2126))
                        {
                            return new GeneralResponse { Code = 0, Message = "Versión caducada" };
                        }
                    }
                    return new GeneralResponse { Code = 1, Message = "OK" };
                }

                // This path uses < instead of >, so it stops accepting on the cut-off day itself.
                if (id == code)
                {
                    if (DateTime.Now.Date < RedsysDemo(2027))
                    {
                        return new GeneralResponse { Code = 1, Message = "OK" };
                    }
                }

            }
            else
            {
                if (DateTime.Now.Date < new DateTime(2026, 6, 1))
                {
                    return new GeneralResponse { Code = 1, Message = "OK" };
                }
            }
            return new GeneralResponse { Code = 0, Message = "Codigo Ilegal" };
        }


        public int? GetRedsysID(int OrderID)
        {


            // 多点数据选定 is passed twice when opening the selected site's connection, the same as in
            // the other methods here.
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            return fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.RedsysID);
        }


        public string GetRedsysText(int OrderID)
        {


            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Only orders with a non-null RedsysText are considered, and the first matching text
            // is returned.
            return fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID && a.RedsysText != null).First(a => a.RedsysText);
        }

    }
}
