/*
 * Creates sales-order headers and their detail lines, turns a stored order into receipt text for a
 * thermal printer, and runs electronic-invoice export and customer tax-ID checks. NewOrder inserts
 * a header marked with this machine's name and returns its identity (0 on failure), and 批量生成订单
 * then bulk-inserts detail rows for that id from imported barcode rows. PrnDay reads the order
 * back and builds its text step by step in one string, using the static GetSpacs/GetSpacs2 and
 * FormatNumber_* helpers for column layout and CheckVale for voucher amounts. It hands each
 * finished ticket to caller-supplied print callbacks instead of printing itself.
 * HandleEInvoiceAsync and VerifyEInvoiceClientAsync work only when the configured e-invoice code
 * matches a code derived from the hardware fingerprint. All methods read the shared _公共.appSetting
 * and pick their database the same way: an explicit connection, then the selected branch, then the
 * session's.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using DORVOLIO.Helpers;
using DORVOLIO.Model;
using DORVOLIO.Model.EncryptTools;
using CryptAES = DORVOLIO.Model.Tools.CryptAES;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using FreeSql;
using DORVOLIO.Enums;
using DORVOLIO.Models.Entity;
using System.Data;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using DORVOLIO.Verifac;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;
using DirectDto = DORVOLIO.Models.Dto.DirectDto;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 销售单的各种方法
    /// </summary>
    public partial class OrdersService : POSBaseService, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Line terminator appended after every receipt line.
        /// </summary>
        public const string CRLF = "\r\n";
        /// <summary>
        /// The ASCII escape character (0x1B), which starts printer control sequences; it is also
        /// written directly into the voucher tickets below.
        /// </summary>
        public const string ESC = "\x1b";
        private string CR = "\r";
        /// <summary>
        /// Frame markers: STR_END closes the strings that CC and STR_INIT produce.
        /// </summary>
        private string STR_START = ESC + "P";
        private string STR_END = ESC + @"\" + "\x5";
        private string Split1 = "/";

        /// <summary>
        /// Holds no state of its own; every dependency goes to POSBaseService, which provides
        /// _connector, _state, _公共, _log, _reportService and PrintService used below.
        /// </summary>
        public OrdersService(ILogger<POSBaseService> _logger, SessionState state, GlobalValue 公共, Connector connector, POSLogService _log, PrintService PrintService, ReportService _reportService) : base(_logger, state, 公共, connector, _log, PrintService, _reportService)
        {
        }
        /// <summary>
        /// Returns the new OrderID, or 0 when anything in the try block throws, so callers must
        /// treat 0 as "no order created".
        /// </summary>
        public int NewOrder(OrdersOptions Options)
        {
            // Connection precedence: an explicit Options.fsql wins, then a connection to the
            // branch in 分店选定 when one is selected, else the session's default connection.
            IFreeSql fsql = Options.fsql ?? (分店选定 != null ? _connector.ib连接数据(分店选定, 分店选定) : _state.fsql);

            try
            {
                // Status starts with "锁定中" followed by the machine name, and ShipAddress also
                // holds the machine name, so the header records which workstation created it.
                // TaxType becomes 价内含税 whenever INVOICE_PERCENT is not 100 and TaxTypeToAllType is
                // off; e.g. INVOICE_PERCENT 50 gives 价内含税 whatever DefaultTaxType is. TaxInclude
                // is false only when DefaultTaxType is 价外含税 and either LockTaxStyle is set or
                // INVOICE_PERCENT is 100.
                OrdersLite z = new OrdersLite
                {
                    CustomerID = Options.CustomerID,
                    Status = "锁定中" + Environment.MachineName,
                    ShipAddress = Environment.MachineName,
                    EmployeeID = Options.当前用户?.EmployeeID,
                    Remark = Options.Remark1,
                    sn = FreeUtil.NewMongodbId().ToString(),
                    ShortUnique = new LocalUniqueShortString().Create(),
                    TaxInclude = !((Options.LockTaxStyle || Options.INVOICE_PERCENT == 100) && Options.DefaultTaxType == 计税方式_销售经营历程.价外含税),
                    TaxType = ((Options.INVOICE_PERCENT != 100 && !Options.TaxTypeToAllType) ? 计税方式_销售经营历程.价内含税 : Options.DefaultTaxType)
                };
                // A DefaultSeriel of 0 means no series, so StoreNumber keeps its initial value.
                if (Options.DefaultSeriel != 0)
                {
                    z.StoreNumber = Options.DefaultSeriel;
                }
                // Without an explicit bill date the order is dated at the current moment.
                DateTime d = Options.账单日期 ?? DateTime.Now;
                try
                {
                    // Drops seconds and sub-seconds, e.g. 10:15:42.300 becomes 10:15:00; an
                    // exception here leaves RequiredDate at its initial value.
                    z.RequiredDate = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0);
                }
                catch { }
                try
                {
                    // OrderDate is copied from RequiredDate only with OrderSaveTime; otherwise it
                    // keeps whatever OrdersLite starts with.
                    if (Options.OrderSaveTime)
                    {
                        z.OrderDate = z.RequiredDate;
                    }
                }
                catch { }
                // The insert goes through the connection chosen above, so a branch store gets the
                // header in its own database.
                long 单号 = Convert.ToInt32(fsql.Insert(z).ExecuteIdentity());
                // With stock checking in the default warehouse, Fjsonadd gets the key "UKEY", a
                // new reference from 新参考号 with prefix "S", SQL texts that read and write this
                // order's fjson column, the tag "STEP", and "新单" followed by the user's UidPublic.
                if (Options.OrderCheckStockInDefaultAlmacen)
                {
                    Fjsonadd("UKEY", 新参考号("S"), "SELECT fjson FROM Orders where " + " OrderID =" + 单号, " UPDATE Orders SET fjson = N'fjsonnew' "
                          + " WHERE ([OrderID] = " + 单号 + ")", "STEP", "新单" + Options.当前用户?.UidPublic);
                }
                // Records the creation in the sale log against the new id, prefixed with the PC
                // name and user id text.
                this._log.sale(单号, Options.PCNameAndUid + "生成网络订单号", 0);
                return (int)单号;
            }
            catch
            {
                // An exception thrown after the insert, for example while logging, also returns 0
                // even though the header row already exists.
                return 0;
            }
        }

        /// <summary>
        /// Adds detail lines for an existing order newOrderid from imported rows matched by
        /// barcode, then inserts them in one batch. With 合并数量 off each input row becomes its own
        /// line; with it on each product found becomes one line with the summed quantity. Returns a
        /// fixed label, not a row count.
        /// </summary>
        public async Task<string> 批量生成订单(int newOrderid, List<DirectDto> directDto, string remark, bool 合并数量 = false)
        {
            var fsql = 分店选定 != null ? _connector.ib连接数据(分店选定, 分店选定) : _state.fsql;
            // Changes the caller's list in place: remark "反冲" negates every quantity (3 becomes
            // -3), "批量打印条码" sets every quantity to 1, and any other remark leaves quantities as
            // they are.
            directDto.ForEach(a => a.Quantity = (remark == "反冲" ? -a.Quantity : (remark == "批量打印条码" ? 1 : a.Quantity)));
            var Products = await PurchaseService.获取商品列表(fsql, directDto);
            var listPurchaseDetails = new List<OrderDetailsLite>();
            // Per-row mode: rows whose barcode matches no product are dropped without notice, and
            // two rows with the same barcode become two separate lines.
            if (!合并数量)
            {
                directDto.ForEach(item =>
                {
                    // Barcodes are compared case-insensitively; if several products share a
                    // barcode, only the first match is used.
                    var listData = Products.AsParallel().Where(a => a.BarCode.ToLower() == item.BarCode.ToLower()).ToList();
                    var data = listData.FirstOrDefault();
                    if (data != null)
                    {
                        string remark2 = string.Empty;// 导入行的备注字段（原导入时备注一栏只对小票增加备注）
                        if (_公共.appSetting.QuickEntryImportRemarks2ToOrders && !string.IsNullOrEmpty(item.Leng2Remark))
                        {
                            remark2 = item.Leng2Remark;
                        }
                        try
                        {
                            // The lock serialises Add on the shared list, so lines are added one
                            // at a time.
                            lock (listPurchaseDetails)
                            {
                                // Product BarCode goes into the line's UserCode and product
                                // UserCode into its BarCode. For the pack counts, quantity is cast
                                // to int before dividing, so 2.5 counts as 2; e.g. 25 units with
                                // QuantityPerUnit 12 gives Bultos 2. A zero quantity
                                // short-circuits to 0 packs.
                                listPurchaseDetails.Add(new OrderDetailsLite
                                {
                                    OrderID = newOrderid,
                                    ProductID = data.ProductID,
                                    UserCode = data.BarCode,
                                    BarCode = data.UserCode,
                                    ProductName = data.ProductName,
                                    UnitPrice = data.UnitPrice,
                                    UnitPricePuchase = data.PricePurchase ?? 0,
                                    QuantityPerUnit2nd = data.QuantityPerUnit2nd,
                                    QuantityPerUnit = data.QuantityPerUnit,
                                    Discount = item.Discount.ToDbl(),
                                    Tax = data.Tax,
                                    Quantity = item.Quantity,
                                    Bultos = (item.Quantity == 0) ? 0 : (int)item.Quantity / data.QuantityPerUnit,
                                    Bultos2nd = item.Quantity == 0 ? 0 : (int)item.Quantity / data.QuantityPerUnit2nd,
                                    Remark = remark2,
                                });
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure while building one line is logged with its barcode and
                            // quantity and that line is skipped; the remaining rows still go
                            // through.
                            _log.sale(newOrderid, $"批量生成订单单个商品出错 {data.BarCode} x {item.Quantity}, {ex.Message}", 0);
                        }
                    }
                });
            }
            else
            {
                // Merged mode walks the product list rather than the input rows, so each product
                // yields exactly one line: rows A×2 and A×3 become a single line A×5. Discount is
                // always 0 here, and a product with no matching row is still inserted with
                // quantity 0.
                listPurchaseDetails = Products.Select((Func<DirectDtoPurchaseDetails, OrderDetailsLite>)((product) =>
               {
                   // This parallel query is lazy and is enumerated twice, once by FirstOrDefault
                   // and again by the summing loop.
                   var 同名sku = directDto.AsParallel().Where(x => x.BarCode.ToLower() == product.BarCode.ToLower());
                   var item = 同名sku.FirstOrDefault();
                   decimal _1 = 0;
                   foreach (var i in 同名sku)
                   {
                       _1 += i.Quantity;
                   }
                   string remark2 = string.Empty;// 导入行的备注字段（原导入时备注一栏只对小票增加备注）
                   if (item != null)
                   {
                       // Writes the summed quantity back into the first matching input row, so the
                       // caller's list shows the merged total afterwards.
                       item.Quantity = _1;
                       // Only the first matching row's second-length remark is carried over, and
                       // only when the QuickEntryImportRemarks2ToOrders setting is on.
                       if (_公共.appSetting.QuickEntryImportRemarks2ToOrders && !string.IsNullOrEmpty(item.Leng2Remark))
                       {
                           remark2 = item.Leng2Remark;
                       }
                   }
                   return new OrderDetailsLite
                   {
                       OrderID = newOrderid,
                       ProductID = product.ProductID,
                       UserCode = product.BarCode,
                       BarCode = product.UserCode,
                       ProductName = product.ProductName,
                       UnitPrice = product.UnitPrice,
                       UnitPricePuchase = product.PricePurchase ?? 0,
                       QuantityPerUnit2nd = product.QuantityPerUnit2nd,
                       QuantityPerUnit = product.QuantityPerUnit,
                       Discount = 0,
                       Tax = product.Tax,
                       Quantity = _1,
                       Bultos = (_1 == 0) ? 0 : (int)_1 / product.QuantityPerUnit,
                       Bultos2nd = _1 == 0 ? 0 : (int)_1 / product.QuantityPerUnit2nd,
                       Remark = remark2,
                   };
               })).ToList();
            }
            // One batch insert with a 120-second command timeout; this call has no try block, so a
            // failure propagates to the caller.
            await fsql.Insert(listPurchaseDetails).CommandTimeout(120).ExecuteAffrowsAsync();
            string res = "批量生成订单";
            return res;
        }
        /// <summary>
        /// 打印销售单，用客户预存款打印单号
        /// </summary>

        public string PrnDay(TicketOptions options)
        {
            // Builds the complete receipt for options.OrderID in the string details and hands it
            // to PrintTicketAction once per copy. Optional gift-ticket and voucher tickets then
            // reuse details and are printed the same way. Returns "" when the order id is 0 or the
            // order is not found.
            if (options.OrderID == 0) return "";
            // Fills in default settings and default ticket texts so the many reads below do not
            // fail on null.
            _公共.appSetting ??= new AppSetting();
            options.TicketStr ??= new ClassTicketStrBase();
            //================init
            var b = options.fsql ?? _state.fsql;
            // Loads the header with its customer and employee; the customer navigation is used
            // later for names, ids and balance lines.
            OrdersLite ObjOne = b.Select<OrdersLite>()
                .Include(a => a.Customers)
                .Include(a => a.Employes1)
                .Where(a => a.OrderID == options.OrderID).First();
            if (ObjOne == null) return "";
            // A missing payment info becomes an empty one, so reprints without payment data still
            // produce a receipt.
            options.pay_info ??= new DORVOLIO.Model.Pay.Pay_Information();
            //
            bool 重打已结账 = false;
            // Turns a percentage into a factor: OrderPuntoSaveToPreRate 5 gives 0.05, used for the
            // points line further down.
            decimal rate = options.OrderPuntoSaveToPreRate / 100;
            bool prnTaxNumber = false;
            string s = "";
            string guidsn2 = "", UUID = null;
            // The order's UserID is passed on as PCNAME to every printed ticket only when
            // TicketWithEmployeeName is on; otherwise PCNAME is null.
            string PCName = _公共.appSetting.TicketWithEmployeeName ? ObjOne.UserID : null;
            try
            {
                // A nonzero FacturaID marks the order as invoiced, which later switches footers to
                // the invoice number and calls 处理票号.
                if (ObjOne.FacturaID.HasValue && ObjOne.FacturaID.Value != 0)
                {
                    prnTaxNumber = true;
                }
            }
            catch (Exception)
            {

            }
            bool voucherTicket = false;
            // Holds a second ticket's text when a voucher must print on a separate ticket (see
            // ValeUseOtherTicket below).
            string kaj = ""; //另一张小票
            string change_txt = options.TicketStr.change_txt;
            // Trailing spaces after the total, set by ReceiptsTotalTextRightSpaces, used only when
            // the currency is not "Euros".
            string 合计文本 = new string(' ', _公共.appSetting.ReceiptsTotalTextRightSpaces);
            // With Euros the total is the number alone, e.g. SubTotal 1234.5 gives "1,234.50"
            // under a culture using comma grouping; otherwise it becomes "1,234.50  " plus the
            // currency name plus the trailing spaces.
            string s2 = options.Sys_Default_Currency == "Euros"
                ? FormatNumber_SaleDiamelBits(ObjOne.SubTotal, 2)
                : FormatNumber_SaleDiamelBits(ObjOne.SubTotal, 2) + "  " + options.Sys_Default_Currency + 合计文本;
            bool prnVale = true;
            int PrnOneLineWords = options.PrnOneLineWords;
            string details = "";
            // Separator lines exactly one printer line wide; pitch is later cleared to "" in
            // several branches so later separators print as blank lines.
            string pitch = new string('-', PrnOneLineWords);
            string pitch_double = new string('=', PrnOneLineWords);
            string CliTaxInfo = "";
            // 处理客户信息 writes the customer tax block into CliTaxInfo through ref; a null CustomerID
            // is read as customer 1.
            CustomersLite ObjClient = PrintService.处理客户信息(ref CliTaxInfo, ObjOne.CustomerID ?? 1, options.TicketStr.client_txt, options.TicketStr.TaxNo_txt, options.TicketStr.Address_txt);
            ReportService.OrderExport oExport = null;
            // With Salvador e-invoicing the footer text is produced first and oExport is created
            // inline and filled; a non-null oExport later replaces the whole totals and payments
            // block with its attached lines.
            if (_公共.appSetting.EnableSalvadorEInvoice)
            {
                details = _reportService.Salvador票脚(details, options.OrderID, oExport = new());

            }
            decimal 代金券面值 = 0;
            bool 是不是退代金券 = false;
            // The customer tax block is printed when it is always requested, or when the order is
            // invoiced and PrnTicketFac is set, but only if a Guatemala, Ecuador, Peru or Panama
            // e-invoice is enabled or the customer is not customer 1.
            if ((options.PrnTicketWithClientInfoAlways || (prnTaxNumber && options.PrnTicketFac)) && (_公共.appSetting.EnableGuatemalaEInvoice || _公共.appSetting.EnableEcuadorEInvoice || _公共.appSetting.EnablePeruEInvoice || _公共.appSetting.EnablePanamaEInvoice || (ObjOne.CustomerID ?? 0) != 1))
            {
                try
                {
                    details = details + CliTaxInfo + CRLF + pitch_double + CRLF;
                }
                catch
                {

                }
            }
            try
            {
                // Width left for the quantity text after fixed columns of 5+5+3+6+1 = 20
                // characters, floored at 0; a 42-character line leaves 22.
                int QtyTextSpaces = PrnOneLineWords - 5 - 5 - 3 - 6 - 1;
                if (QtyTextSpaces < 0)
                {
                    QtyTextSpaces = 0;
                }
                details = details + options.TicketStr.Describcion + options.TicketStr.itemSum + CRLF;
                details = details + pitch + CRLF;
                //
                try
                {
                    // Item lines come from GetTicketDetails; if it throws, the user is shown a
                    // message and the receipt continues without them.
                    details += GetTicketDetails(options);
                }
                catch
                {
                    options.MsgBoxAction?.Invoke("Ticket Details", "SALE");
                }
                //
                details = details + pitch + CRLF;
                // Salvador branch: each attached name/value pair is right-aligned in one line, for
                // example on a 42-wide printer a 20-wide name, two spaces and a 20-wide value. A
                // value longer than 20 characters instead puts name and value on their own
                // full-width lines.
                if (oExport != null)
                {
                    string[] lines = oExport.AttachInfoTotal.Select((Func<AttachInfo, string>)((AttachInfo ai) =>
                    {
                        if (ai.Value.Length > 20)
                        {
                            return ai.Name.PadLeft(PrnOneLineWords) + CRLF + ai.Value.PadLeft(PrnOneLineWords);
                        }
                        else
                        {
                            return ai.Name.PadLeft(PrnOneLineWords - 22) + "  " + ai.Value.PadLeft(20);
                        }
                    })).ToArray();
                    details += string.Join(CRLF, lines);
                    // Clearing pitch makes later separators print as blank lines; prnHead 1 asks
                    // the printer callback to print the customer header as well.
                    pitch = "";
                    options.prnHead = 1;//客户信息补打
                }
                else
                {
                    // Package totals: TicketWithQuantityII sums Bultos under the fixed label
                    // "Paquetes Total:", otherwise Use3Units sums Bultos2nd under the configured
                    // label; null counts add 0.
                    if (options.Use3Units || _公共.appSetting.TicketWithQuantityII)
                    {
                        if (_公共.appSetting.TicketWithQuantityII)
                        {
                            int bultosList = Convert.ToInt32(b.Select<OrderDetailsLite>()
                                          .Where(a => a.OrderID == options.OrderID)
                                          .Sum(a => a.Bultos ?? 0));
                            details = details + "Paquetes Total: " + bultosList.ToString() + CRLF;
                        }
                        else
                        {
                            int bultosList = Convert.ToInt32(b.Select<OrderDetailsLite>()
                                           .Where(a => a.OrderID == options.OrderID)
                                         .Sum(a => a.Bultos2nd ?? 0));
                            details = details + options.TicketStr.bultosTotal_txt + bultosList.ToString() + CRLF;
                        }
                    }
                    try//把总个数打印在小票底部
                    {
                        // Prints the summed item quantity at the bottom, as a two-column line when
                        // PrintTicketLang1 is 1, or otherwise as the label with two decimals. Any
                        // error is swallowed and the line is left out.
                        if (options.PrnTicketCountTotal)
                        {
                            decimal counts = b.Select<OrderDetailsLite>()
                                            .Where(a => a.OrderID == options.OrderID)
                                          .Sum(a => a.Quantity);
                            pitch = "";
                            string qt_txt = options.TicketStr.QtyTotal_str + FormatNumber_SaleDiamelBits(counts, 2);
                            if (options.PrintTicketLang1 == 1)
                            {
                                details = details + GetSpacs2(options.TicketStr.itemS, counts.ToString(), PrnOneLineWords, "              ", 18) + "\r\n\r\n";
                            }
                            else
                            {
                                details = details + qt_txt + "\r\n\r\n";
                            }
                        }
                    }
#pragma warning disable CS0168
                    catch (Exception ex)
#pragma warning restore CS0168
                    {

                    }
                    // With a non-zero ticket format the tax summary 小票税率 prints here under
                    // justification mode 1, and mode 0 is restored afterwards so later lines are
                    // not affected.
                    if (_公共.appSetting.UseTicketFormat != 0)
                    {
                        details = details + Printer_ESC_POS.SelectPrintModeD(0) + Printer_ESC_POS.SetJustificationD(1);
                        details += options.小票税率;
                        details = details + Printer_ESC_POS.SelectPrintModeD(0) + Printer_ESC_POS.SetJustificationD(0);
                    }
                    try
                    {
                        // The discount line appears only when prnTicketFootDto is on and
                        // DiscountTotalString parses as a number other than zero.
                        if (options.prnTicketFootDto && ObjOne.DiscountTotalString.IsNumeric() && Convert.ToDecimal(ObjOne.DiscountTotalString) != 0)
                        {
                            string qt_txt = options.TicketStr.DTO_txt + ObjOne.DiscountTotalString;
                            if (options.PrintTicketLang1 == 1)
                            {
                                details = details + GetSpacs2(options.TicketStr.REM_txt, options.TicketPriceSymbol + FormatNumber_SaleDiamelBits(ObjOne.DiscountTotalString.ToDecimal(), 2), PrnOneLineWords, "              ", 18) + CRLF;
                            }
                            else
                            {
                                // PadLeft to half the line right-aligns a short text within the
                                // left half, e.g. a 10-char text on a 42-wide line gets 11 leading
                                // spaces; longer text is left unchanged.
                                qt_txt = qt_txt.PadLeft(Convert.ToInt32(PrnOneLineWords / 2), ' ');
                                details = details + qt_txt + CRLF;
                            }
                        }
                    }
#pragma warning disable CS0168
                    catch (Exception ex)
#pragma warning restore CS0168
                    {

                    }
                    try
                    {
                        string qt1_txt = options.TicketStr.Total_ticket_txt + "     " + s2;
                        qt1_txt = qt1_txt.PadLeft(Convert.ToInt32(PrnOneLineWords / 2), ' ');
                        // Language 3 splits the total at a fixed 22% rate: SubTotal 122.00 prints
                        // a base of 100.00 and a tax of 22.00, followed by the "Suma" line with
                        // the formatted total.
                        if (options.PrintTicketLang1 == 3)
                        {
                            decimal all = ObjOne.SubTotal;
                            decimal b1 = Convert.ToDecimal(all / 1.22M);
                            decimal c = Convert.ToDecimal(all - (all / 1.22M));
                            qt1_txt = "sprzed.Opodatk.a " + FormatNumber_SaleDiamelBits(b1, 2);
                            qt1_txt = qt1_txt.PadLeft(Convert.ToInt32(PrnOneLineWords / 2), ' ');
                            details = details + qt1_txt + CRLF;
                            qt1_txt = "kuota ptu a  22% " + FormatNumber_SaleDiamelBits(c, 2);
                            qt1_txt = qt1_txt.PadLeft(Convert.ToInt32(PrnOneLineWords / 2), ' ');
                            details = details + qt1_txt + CRLF;
                            qt1_txt = "Suma      " + s2;
                            qt1_txt = qt1_txt.PadLeft(Convert.ToInt32(PrnOneLineWords / 2), ' ');
                            details = details + qt1_txt + CRLF;
                        }
                        else
                        {
                            // Otherwise the total prints right-justified (mode 2) through
                            // SetFontSize with size 16, the amount padded to 9 characters after
                            // the price symbol.
                            details = details + Printer_ESC_POS.SelectPrintModeD(0) + Printer_ESC_POS.SetJustificationD(2);
                            details += Printer_ESC_POS.SetFontSize(options.TicketStr.Total_ticket_txt + " " + options.TicketPriceSymbol + s2.ToString().PadLeft(9, ' '), 16);
                        }
                    }
                    catch (Exception)
                    {
                        options.MsgBoxAction?.Invoke("Ticket Total", "Venta");
                    }
                    pitch = "";
                    //=======================================================
                    try
                    {
                        // Reprint of a paid order: change is worked out again from the stored
                        // payments as VISA+PayOthers+Cash−SubTotal, e.g. SubTotal 40 paid 50 cash
                        // gives 10. pay_info.找钱 only decides which line prints; the amount shown
                        // is always 差额.
                        if (ObjOne.Status == 销售单状态_销售窗体.已结账.ToString() && options.pay_info.重打)
                        {
                            重打已结账 = true;
                            if ((ObjOne.Cash ?? 0) != 0)
                            {
                                if (ObjOne.SubTotal > 0)
                                {
                                    decimal 差额 = (ObjOne.VISA ?? 0) + (ObjOne.PayOthers ?? 0) + (ObjOne.Cash ?? 0) - ObjOne.SubTotal;
                                    // In Order_Out_Pedido mode positive change prints as change
                                    // and negative change prints as pending with its sign flipped;
                                    // outside it any non-zero change prints with its sign.
                                    if (options.Order_Out_Pedido)
                                    {
                                        if (options.pay_info.找钱 > 0)
                                        {
                                            details += GetSpacs2(change_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(差额, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + "\r\n\r\n";
                                        }
                                        if (options.pay_info.找钱 < 0)
                                        {
                                            details += GetSpacs2(options.TicketStr.Pendiente_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(-差额, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + "\r\n\r\n";
                                        }
                                    }
                                    else
                                    {
                                        if (options.pay_info.找钱 != 0)
                                        {
                                            details += GetSpacs2(change_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(差额, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + "\r\n\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    // A paid order with cash and a SubTotal of zero or below gets
                                    // only the voucher label.
                                    details = details + "  " + options.TicketStr.vale_txt + "   ";
                                }
                            }
                        }
                        else
                        {
                            //==当stATUS 不是2的时候
                            if (!string.IsNullOrEmpty(options.pay_info.本单付款方式))
                            {
                                // First print or unpaid reprint: one line per non-zero payment
                                // type. Card and bank amounts come from the stored order, while
                                // other-payment and cash amounts come from pay_info.
                                if ((ObjOne.VISA ?? 0) != 0)
                                {
                                    details = details + GetSpacs2(options.TicketStr.pay4card_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(ObjOne.VISA, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + CRLF;
                                }
                                if ((ObjOne.PayOthers ?? 0) != 0)
                                {
                                    details = details + GetSpacs2(options.TicketStr.pay4others_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(options.pay_info.其他, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + CRLF;
                                }
                                else if ((ObjOne.PayOthers ?? 0) < 0)
                                {
                                    details = details + GetSpacs2(options.TicketStr.vale_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(options.pay_info.其他, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + CRLF;
                                }
                                if ((ObjOne.Bank ?? 0) != 0)
                                {
                                    details = details + GetSpacs2(options.TicketStr.pay4banco_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(ObjOne.Bank, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + CRLF;
                                }
                                try
                                {
                                    if (options.pay_info.现金 != 0)
                                    {
                                        details = details + GetSpacs2(options.TicketStr.pay4cash_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(options.pay_info.现金, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + CRLF;
                                    }
                                }
                                catch
                                {
                                }
                                // When other payments exceed a positive total, change is positive
                                // and 使用代金券余额不退现金打印新的代金券 is on, the change is labelled as a
                                // transfer voucher and voucherTicket forces the voucher section
                                // later. Example: SubTotal 30, 其他 50, change 20.
                                if (ObjOne.SubTotal > 0 && options.pay_info.其他 > ObjOne.SubTotal && options.pay_info.找钱 > 0 && options.使用代金券余额不退现金打印新的代金券)
                                {
                                    change_txt = options.TicketStr.TransVoucherID_txt;
                                    voucherTicket = true;
                                }
                                else
                                {
                                    change_txt = options.TicketStr.change_txt;
                                }
                                if (options.Order_Out_Pedido)
                                {
                                    if (options.pay_info.找钱 > 0)
                                    {
                                        details = details + GetSpacs2(change_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(options.pay_info.找钱, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + CRLF;
                                    }
                                    if (options.pay_info.找钱 < 0)
                                    {
                                        details = details + GetSpacs2(options.TicketStr.Pendiente_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(-options.pay_info.找钱, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + CRLF;
                                    }
                                }
                                else
                                {
                                    if (options.pay_info.找钱 != 0)
                                    {
                                        details = details + GetSpacs2(change_txt, options.TicketPriceSymbol + FormatNumber_SaleTitcktTotalDiamelBits(options.pay_info.找钱, _公共.appSetting.ReceiptsTotalTextRightSpaces, 2), PrnOneLineWords, "              ", 18) + CRLF;
                                    }
                                }
                            }
                        }
                        // Resets print mode and justification so the footer starts in the default
                        // layout.
                        details = details + Printer_ESC_POS.SelectPrintModeD(0) + Printer_ESC_POS.SetJustificationD(0);
                    }
#pragma warning disable CS0168
                    catch (Exception ex)
#pragma warning restore CS0168
                    {

                    }
                    //================
                    if (options.TicketPrintHead1 && _公共.appSetting.UseTicketFormat == 0)//
                    {
                        try
                        {
                            // Same tax summary as for ticket formats other than 0, placed after
                            // the payments instead; the two conditions exclude each other, so the
                            // summary prints at most once.
                            details = details + Printer_ESC_POS.SelectPrintModeD(0) + Printer_ESC_POS.SetJustificationD(1);
                            details += options.小票税率;
                            details = details + Printer_ESC_POS.SelectPrintModeD(0) + Printer_ESC_POS.SetJustificationD(0);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

                //---------    
                string barcodeNo;
                // The footer normally prints foot_txt; the check below may switch it to the
                // voucher footer.
                barcodeNo = options.foot_txt;
                try
                {

                }
                catch (Exception)
                {

                }
                try
                {
                    try
                    {
                        #region

                        // Switches the footer to foot_txt_Vale for a refund paid with negative
                        // other-payments, for an overpayment kept as a voucher, or when
                        // voucherTicket is set. This is skipped when the voucher has its own
                        // ticket or when OrderValeUseTicketFoot is set.
                        if ((((options.pay_info.单据金额 < 0 || options.pay_info.应收 < 0) && options.pay_info.其他 < 0)
                           || (ObjOne.SubTotal > 0 && options.pay_info.其他 > ObjOne.SubTotal && options.pay_info.找钱 > 0)) || voucherTicket)
                        {
                            if (!options.ValeUseOtherTicket && !options.pubs.OrderValeUseTicketFoot)
                                barcodeNo = options.foot_txt_Vale;
                        }
                        #endregion
                    }
                    catch (Exception)
                    {

                    }
                    //---------
                    string strtaxPrefix = "";
                    if (prnTaxNumber)
                    {
                        // For invoiced orders 处理票号 fills the tax prefix, s, guidsn2 and UUID
                        // through ref; they end up in the printed footer and in the TicketOptions
                        // passed to the printer.
                        PrintService.处理票号(ref strtaxPrefix, ObjOne.OrderID, ref s, ref guidsn2, ref UUID, false);
                    }

                    // A Salvador export URL replaces whatever s held.
                    if (oExport?.Url != null) s = oExport.Url;

                    // For non-zero ticket formats the number shown is AlbaranID, replaced by the
                    // invoice number or the multi-series prefix when invoiced, and by FacturaID3
                    // for formats above 2 when that is set. 处理各国自定义备注 may rewrite strtaxPrefix and
                    // returns the maximum invoice number, or -1 when there is none.
                    if (_公共.appSetting.UseTicketFormat != 0)//处理e发票相关，前缀右侧备注和小票的不同
                    {
                        int FacturaID = ObjOne.AlbaranID.GetValueOrDefault();
                        string StrFacturaID = ObjOne.AlbaranID.ToString();
                        if (prnTaxNumber)
                        {
                            if (options.Use3SerialFacturaID)
                            {
                                StrFacturaID = options.多套发票前缀;
                            }
                            else
                            {
                                FacturaID = ObjOne.FacturaID.GetValueOrDefault();
                                StrFacturaID = ObjOne.FacturaID.ToString();
                            }
                        }
                        if (_公共.appSetting.UseTicketFormat > 2 && ObjOne.FacturaID3 != null)// Salvador的三种票，重新定义后边票上使用的FacturaID
                        {
                            FacturaID = ObjOne.FacturaID3.Value;
                            StrFacturaID = ObjOne.FacturaID3.ToString();
                        }
                        int ReportMaxInvoiceID2 = _reportService.处理各国自定义备注(ref strtaxPrefix, _公共.appSetting.UseTicketFormat, StrFacturaID);
                        // Warns once the current number is within 500 of the maximum: maximum
                        // 10000 with FacturaID 9600 gives 10100 > 10000, so the message is shown;
                        // the ticket still prints.
                        if (ReportMaxInvoiceID2 != -1 && FacturaID + 500 > ReportMaxInvoiceID2)
                        {
                            options.MsgBoxAction?.Invoke(string.Format(IfES("El número de factura está cerca o superar del número máximo: {0},{1} comuníquese con el administrador, {2}el número de factura actual: {3}", "发票号码已经接近或超过最大号码: {0},{1} 请联系管理员,{2} 当前发票号码: {3}"), ReportMaxInvoiceID2, Environment.NewLine, Environment.NewLine, FacturaID), "Error");
                        }
                    }
                    else
                    {
                        // Without a tax prefix, or with a "Prueba-" prefix while
                        // TicketBAIPrintLocalInvoiceSerial is on, the footer line is built
                        // locally. A non-empty prefix is kept as a first line above it.
                        if (strtaxPrefix.Length == 0 || (strtaxPrefix.Length > 0 && _公共.appSetting.TicketBAIPrintLocalInvoiceSerial && strtaxPrefix.Contains("Prueba-")))
                        {
                            string strtaxPrefix2 = (strtaxPrefix.Length > 0) ? strtaxPrefix + CRLF : "";
                            //
                            if (_公共.appSetting.TicketFootCustomization596)
                            {
                                strtaxPrefix = (strtaxPrefix2);
                            }
                            else
                            {
                                // Default footer is the membership label with the AlbaranID;
                                // NoShowOID blanks it to one space, and an invoiced order then
                                // overwrites it with the invoice label and number.
                                strtaxPrefix = (strtaxPrefix2 + options.TicketStr.menber_number_txt + " " + ObjOne.AlbaranID.ToString());
                                if (options.NoShowOID)
                                {
                                    strtaxPrefix = " ";
                                }

                                if (prnTaxNumber)
                                {

                                    if (options.Use3SerialFacturaID)
                                    {
                                        strtaxPrefix = (strtaxPrefix2 + options.TicketStr.InvoiceID_txt + ": " + options.多套发票前缀);
                                    }
                                    else
                                    {
                                        strtaxPrefix = (strtaxPrefix2 + options.TicketStr.InvoiceID_txt + ": " + ObjOne.FacturaID.ToString());
                                    }
                                }
                            }

                        }
                    }
                    // This clears the VAT-included text on the shared TicketStr, so the gift and
                    // voucher footers built later in this call also print without it.
                    if (_公共.appSetting.EnableTicketBAI || _公共.appSetting.EnableVeriFactu)
                    {
                        options.TicketStr.TicketIvaInclu_txt = "";
                    }
                    // With a reserve of 0 the prefix is padded to the line width minus its own
                    // length and the VAT text's length. For example, on a 42-wide line a 9-char
                    // prefix with 12-char VAT text is padded to 21 characters.
                    strtaxPrefix = GetSpacs(strtaxPrefix, PrnOneLineWords, strtaxPrefix, options.TicketStr.TicketIvaInclu_txt, 0);
                    // Reprints get a duplicate marker: "auto" prints the localized duplicate text,
                    // "." prints only a blank line, and any other value prints that text itself.
                    if (options.pay_info.重打 && options.pubs.Ticket_dublicadotxt.Length > 0)
                    {
                        if (options.pubs.Ticket_dublicadotxt == "auto") details = details + CRLF + options.TicketStr.duplicate_txt + CRLF;
                        else if (options.pubs.Ticket_dublicadotxt == ".") details = details + "\r\n  \r\n";
                        else details = details + "\r\n  " + options.pubs.Ticket_dublicadotxt + CRLF;
                    }
                    // Card-terminal text passed in with the payment wins; otherwise, with Redsys
                    // enabled, the stored Redsys text for this order is looked up.
                    if (!string.IsNullOrWhiteSpace(options.pay_info.刷卡文本))
                    {
                        details = details + CRLF + options.pay_info.刷卡文本 + CRLF;
                    }
                    else if (_公共.appSetting.EnablePOSRedsys)
                    {
                        string RedsysLocalQuerySaleToptxt = _reportService.GetRedsysText(options.OrderID);
                        if (!RedsysLocalQuerySaleToptxt.IsNullPlus())
                        {
                            details = details + CRLF + RedsysLocalQuerySaleToptxt + CRLF;
                        }
                    }
                    // The prefix and VAT-included line prints only for tax-inclusive orders or
                    // when ImpAllNO forces it.
                    if (ObjOne.TaxInclude == true || options.ImpAllNO)
                    {
                        details = details + CRLF + strtaxPrefix + options.TicketStr.TicketIvaInclu_txt + CRLF;
                    }
                    details = details + pitch + CRLF;
                    details = details + barcodeNo + CRLF;
                    string rb = options.foot_txt2;
                    string rb2 = options.foot_txt3;
                    if (!string.IsNullOrEmpty(rb))
                    {
                        details = details + "  " + rb + CRLF;
                    }
                    if (!string.IsNullOrEmpty(rb2))
                    {
                        details = details + "  " + rb2 + CRLF;
                    }
                    string Status = ObjOne.Status;

                    try
                    {
                        // With prepayment used, and points not being saved to prepayment, the
                        // customer's current ConsumerOnPurchase balance is printed after the
                        // customer id and name.
                        if (options.pay_info.使用客户预付款 && !options.OrderPuntoSaveToPre)
                        {
                            var 预付款 = b.Select<CustomersLite>().Where(a => a.CustomerID == ObjOne.Customers.CustomerID).First(a => a.ConsumerOnPurchase) ?? 0;
                            details = details + "\r\n[ C." + ObjOne.Customers.CustomerID.ToString() + "] " + ObjOne.Customers.CompanyName + options.TicketStr.Account_txt + FormatNumber_SaleDiamelBits(预付款, 2);
                        }
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        // Points saved to prepayment: SubTotal × rate, or (SubTotal − PayOthers) ×
                        // rate with OrderPuntoSaveToPreNoIncOthers. For example, 80 at 0.05 gives
                        // 4.00, or 3.00 if 20 was paid by other means. Zero points print only the
                        // balance.
                        if (options.OrderPuntoSaveToPre && (options.pubs.VIPID != null))
                        {
                            var 预付款 = b.Select<CustomersLite>().Where(a => a.CustomerID == ObjOne.Customers.CustomerID).First(a => a.ConsumerOnPurchase) ?? 0;
                            decimal 积分 = ObjOne.SubTotal * rate;//应收*0.01;
                            if (options.OrderPuntoSaveToPreNoIncOthers)//非现金的钱不计算小票
                            {
                                积分 = (ObjOne.SubTotal - (ObjOne.PayOthers ?? 0)) * rate;
                            }
                            if (积分 == 0)
                            {
                                details = details + "\r\nVIP:[" + options.pubs.VIPID + "] " + ObjOne.Customers.CompanyName + options.TicketStr.Account_txt + FormatNumber_SaleDiamelBits(预付款, 2);
                            }
                            else
                            {
                                details = details + "\r\nVIP:[" + options.pubs.VIPID + "] " + ObjOne.Customers.CompanyName + options.TicketStr.Account_txt + "  +" + 积分.ToString() + "  " + options.TicketStr.Total_ticket_txt + ":" + FormatNumber_SaleDiamelBits(预付款, 2);
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        // Points balance for a paid VIP order. Offline remote server: the local
                        // ConsumerOnOrder is used and marked offline. Online: the points server is
                        // queried by VIPID. Without a remote server: the local value is used. Both
                        // are cut to whole numbers before dividing, e.g. 157.8 with rate 10 gives
                        // 157 / 10 = 15 points.
                        if (options.OrdersPunto && Status == "已结账" && options.pubs.VIPID != null && options.OrderPuntoRate > 0)
                        {
                            try
                            {
                                if (options.RemotePunto && options.fsql_PUNTOServer != null)
                                {
                                    if (!options.pubs.VIP_puntoserver_online)
                                    {
                                        var 积分 = b.Select<CustomersLite>().Where(x => x.CustomerID == ObjOne.Customers.CustomerID).First().ConsumerOnOrder ?? 0;
                                        积分 = Convert.ToInt64(积分) / Convert.ToInt64(options.OrderPuntoRate);
                                        details = details + "\r\nVIP:[" + options.pubs.VIPID + "] " + ObjOne.Customers.CompanyName + options.TicketStr.LocalAccount_txt + ((int)积分).ToString() + options.TicketStr.VIPServeroffline_txt;

                                    }
                                    else
                                    {
                                        var b_p = options.fsql_PUNTOServer();
                                        decimal 积分 = 0;
                                        try
                                        {
                                            积分 = b_p.Select<CustomersLite>().Where(a => a.VIPID == options.pubs.VIPID && a.VIPID.Length > 0).First().ConsumerOnOrder ?? 0;
                                            积分 = Convert.ToInt64(积分) / Convert.ToInt64(options.OrderPuntoRate);
                                            details = details + "\r\nVIP:[" + options.pubs.VIPID + "] " + ObjOne.Customers.CompanyName + options.TicketStr.AccountPoint_txt + ((int)积分).ToString() + CRLF;

                                        }
#pragma warning disable CS0168
                                        catch (Exception ex)
#pragma warning restore CS0168
                                        {
                                            // A failed points-server query is only logged, and the
                                            // points line is left out.
                                            _logger.LogInformation(ex.Message);
                                        }
                                    }
                                }
                                else if (options.OrderPuntoRate > 0)
                                {
                                    var 积分 = b.Select<CustomersLite>().Where(x => x.CustomerID == ObjOne.Customers.CustomerID).First().ConsumerOnOrder ?? 0;
                                    积分 = Convert.ToInt64(积分) / Convert.ToInt64(options.OrderPuntoRate);
                                    details = details + "\r\nVIP:[" + options.pubs.VIPID + "] " + ObjOne.Customers.CompanyName + options.TicketStr.AccountPoint_txt + ((int)积分).ToString();
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                    // A voucher row for this order stores its value as negative Cash; the sign is
                    // flipped, so Cash −25 gives a face value of 25.
                    var voucher = b.Select<Vouchers>().Where(a => a.OrderID == options.OrderID).First();
                    代金券面值 = -(voucher?.Cash ?? 0);

                    // The voucher block runs on first print, and on reprints only for users with
                    // ReportHide or DelDB.
                    if (options.pubs.当前用户.ReportHide || options.pubs.当前用户.DelDB || !options.pay_info.重打)
                    {
                        decimal dsheng;
                        decimal dfan;
                        dsheng = options.pay_info.应收;
                        dfan = ObjOne.PayOthers ?? 0;
                        decimal others = options.pay_info.找钱;
                        // Same trigger as the footer switch above, but tested on the stored
                        // SubTotal and PayOthers instead of the payment-info totals.
                        if ((((ObjOne.SubTotal < 0) || (dsheng < 0)) && (dfan < 0)) ||
                            ((ObjOne.SubTotal > 0) && (dfan > ObjOne.SubTotal) && (options.pay_info.找钱 > 0))
                            || voucherTicket)
                        {
                            // The receipt so far is moved to kaj and details starts again with
                            // just the voucher; the swap at the end of this block puts the receipt
                            // back in details and leaves the voucher in kaj.
                            if (options.ValeUseOtherTicket)
                            {
                                kaj = details;
                                details = "";
                            }
                            var 预付款 = b.Select<CustomersLite>()
                                .Where(a => a.CustomerID == ObjOne.Customers.CustomerID).First(a => a.ConsumerOnPurchase) ?? 0;
                            // The account balance line prints for customer 1 only when ImpValeCid1
                            // is on; for any other customer it always prints.
                            if (options.ImpValeCid1)
                            {
                                try
                                {
                                    details = details + "\r\n[ C." + ObjOne.Customers.CustomerID.ToString() + "] " + ObjOne.Customers.CompanyName + options.TicketStr.Account_txt + FormatNumber_SaleDiamelBits(预付款, 2) + CRLF;
                                }
                                catch (Exception)
                                {

                                }
                            }
                            else if (ObjOne.Customers.CustomerID != 1)
                            {
                                try
                                {
                                    details = details + "\r\n[ C." + ObjOne.Customers.CustomerID.ToString() + "] " + ObjOne.Customers.CompanyName + options.TicketStr.Account_txt + FormatNumber_SaleDiamelBits(预付款, 2) + CRLF;
                                }
                                catch (Exception)
                                {

                                }
                            }
                            // Voucher value is chosen in order: an existing voucher's face value
                            // (which also sets 是不是退代金券 and suppresses the later voucher sections),
                            // then the refund amount for a negative total, else the change.
                            if (ObjOne.SubTotal < 0 || voucherTicket || 代金券面值 > 0)
                            {
                                #region 打印代金券
                                details = details + options.TicketStr.NO_Voucher_txt + options.OrderID.ToString() + CRLF;
                                if (代金券面值 > 0)
                                {
                                    details = details + options.TicketStr.Voucher_txt + FormatNumber_SaleDiamelBits(代金券面值, 2) + "  " + options.Sys_Default_Currency + CRLF;
                                    是不是退代金券 = true;
                                }
                                else
                                {
                                    if (ObjOne.SubTotal < 0)
                                    {
                                        details = details + options.TicketStr.Voucher_txt + FormatNumber_SaleDiamelBits(-ObjOne.SubTotal, 2) + " " + options.Sys_Default_Currency + CRLF;
                                    }
                                    else
                                    {
                                        details = details + options.TicketStr.Voucher_txt + FormatNumber_SaleDiamelBits(options.pay_info.找钱, 2) + "  " + options.Sys_Default_Currency + CRLF;
                                    }
                                }
                                // Unless suppressed, prints the signature text twice with five
                                // blank lines between them.
                                if (!options.ValeNoPrnSignaturestamp)//不打印指纹和签名
                                {
                                    details = details + options.TicketStr.Voucher1_txt + "\r\n\r\n\r\n\r\n\r\n";
                                    details = details + options.TicketStr.Voucher1_txt + CRLF;
                                }
                                if (options.OrderUseSerialValeNO)
                                {
                                    // Serial voucher barcodes are "d" plus the id, while ids under
                                    // three digits use "D00" plus the id: 7 gives "D007", 45 gives
                                    // "D0045" and 123 gives "d123".
                                    options.pubs.barcodeNo = "d" + options.OrderID.ToString();
                                    try//barcode 最小2个字符
                                    {
                                        if (options.OrderID.ToString().Length < 3)
                                        {
                                            options.pubs.barcodeNo = "D00" + options.OrderID.ToString();
                                        }
                                    }
                                    catch (Exception)
                                    {


                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    // Footer barcode of the order id, with a single digit padded by "0": 5 gives
                    // "05".
                    if (options._cfgs["TicketFootPrintOrderIdBarcode"].ToBooldefaultFalse(true))
                    {
                        options.pubs.barcodeFoot = options.OrderID.ToString();
                        try//barcode 最小2个字符
                        {
                            if (options.OrderID.ToString().Length < 2)
                            {
                                options.pubs.barcodeFoot = "0" + options.OrderID.ToString();
                            }
                        }
                        catch (Exception)
                        {


                        }
                    }
                    details += CRLF;
                    if (options.出票类型为调货单进价售价为空)
                    {
                        details = details + options.TicketStr.TrasToOtherShop_txt + @"[" + ObjOne.Customers.CustomerID.ToString() + "] " + ObjOne.Customers.CompanyName + "***   \r\n";
                    }
                    // If a separate voucher ticket was split off, this swaps back so details holds
                    // the receipt and kaj the voucher.
                    if (kaj.Length > 0)
                    {
                        var _1 = details;
                        details = kaj;
                        kaj = _1;
                    }
                }
                catch
                {

                    options.MsgBoxAction?.Invoke("Ticket Details", "SALE");
                }
                string sn = "";
                try
                {
                    // The order's sn is fetched only when TicketWithGuid is on and is passed as
                    // guidsn to every ticket.
                    if (options._cfgs["TicketWithGuid"].ToBooldefaultFalse(true))
                    {
                        sn = b.Select<OrdersLite>()
                       .Where(a => a.OrderID == options.OrderID).First(a => a.sn);
                    }
                    // 处理票脚 can rewrite details through ref before any copy prints.
                    PrintService.处理票脚(ref details, options.OrderID);
                    if (!options.pay_info.重打礼品单)
                    {
                        // Prints AlbaranP copies (0 prints none); each copy prints the receipt
                        // and, when kaj is set, the separate voucher ticket with the voucher
                        // footer. Note guidsn2 carries s and UUID carries guidsn2, as 处理票号 filled
                        // them.
                        for (int i = 1; i <= Convert.ToInt32(options.AlbaranP); i++)
                        {
                            if (options.OrderSaveTime)
                            {
                                ObjOne.OrderDate = ObjOne.RequiredDate;
                            }
                            if (prnVale)
                            {
                                TicketOptions optio = new TicketOptions()
                                {
                                    details = details,
                                    dateStart = ObjOne.OrderDate,
                                    dateEnd = ObjOne.OrderDate,
                                    prnTaxNumber = prnTaxNumber,
                                    guidsn = sn,
                                    guidsn2 = s,
                                    UUID = guidsn2,
                                    PCNAME = PCName,
                                    prnHead = options.prnHead,
                                    TicketPrintHead1 = options.TicketPrintHead1
                                };
                                options.PrintTicketAction?.Invoke(optio);
                            }

                            if (kaj.Length > 0)
                            {
                                if (prnVale)
                                {
                                    TicketOptions optio = new TicketOptions()
                                    {
                                        details = kaj + CRLF + options.foot_txt_Vale,
                                        dateStart = ObjOne.OrderDate,
                                        dateEnd = ObjOne.OrderDate,
                                        prnTaxNumber = prnTaxNumber,
                                        guidsn = sn,
                                        guidsn2 = s,
                                        UUID = guidsn2,
                                        PCNAME = PCName,
                                        prnHead = options.prnHead,
                                        TicketPrintHead1 = options.TicketPrintHead1,
                                    };
                                    options.PrintTicketAction?.Invoke(optio);
                                }

                                // The voucher barcode is cleared after the separate voucher ticket
                                // so the next ticket does not reuse it.
                                options.pubs.barcodeNo = "";
                            }
                        }
                    }
                    // Clears the footer barcode so the next ticket starts without it.
                    options.pubs.barcodeFoot = "";
                }
                catch
                {

                }
                // Pedido mode with underpayment: SubTotal 100 paid 60 gives −40, so the customer
                // line is appended and one more slip prints with the whole receipt.
                if (ObjOne.SubTotal > 0)
                {
                    decimal pays = 0,
                        pays2 = (ObjOne.VISA ?? 0) + (ObjOne.PayOthers ?? 0) + (ObjOne.Cash ?? 0);
                    pays = pays2 - ObjOne.SubTotal;
                    if (pays < 0 && options.Order_Out_Pedido)
                    {
                        details = details + options.TicketStr.NO_client_txt + ObjOne.Customers.CustomerID.ToString() + "    " + ObjOne.Customers.CompanyName + CRLF;
                        if (prnVale)
                        {
                            TicketOptions optio = new TicketOptions()
                            {
                                details = details,
                                dateStart = ObjOne.OrderDate,
                                dateEnd = ObjOne.OrderDate,
                                prnTaxNumber = prnTaxNumber,
                                PCNAME = PCName,
                                prnHead = options.prnHead,
                                TicketPrintHead1 = options.TicketPrintHead1
                            };
                            options.PrintTicketAction?.Invoke(optio);
                        }
                    }
                }
                //=====
                try
                {
                    // Gift ticket: details is rebuilt from scratch, with lines from
                    // PrintTicket2Action between separators and a "copy" footer; nothing from the
                    // receipt text is kept.
                    if (options.pay_info.重打礼品单 || options.pay_info.礼品单)//礼品单
                    {
                        QtyTextSpaces = PrnOneLineWords - 5 - 5 - 3 - 6 - 1;
                        // Here the quantity column is floored at 10 rather than 0.
                        if (QtyTextSpaces < 10)
                        {
                            QtyTextSpaces = 10;
                        }

                        string gift_txt = options.TicketStr.DescribcionGift_txt;
                        // Header padded to width − 4 plus four spaces; widths under 4 count as 4.
                        gift_txt = gift_txt.PadRight((PrnOneLineWords < 4 ? 4 : PrnOneLineWords) - 4, ' ');
                        details = gift_txt + "    \r\n";
                        // pitch may be empty by now; PadRight rebuilds it as a full line of
                        // dashes.
                        pitch = pitch.PadRight(PrnOneLineWords, '-');
                        details = details + pitch + CRLF;
                        details += options.PrintTicket2Action?.Invoke(options);
                        details = details + pitch + CRLF;
                        pitch = "";
                        try
                        {

                            barcodeNo = options.foot_txt;
                            string rb1 = options.foot_txt2;
                            string rb2 = options.foot_txt3;
                            String Footttt = options.TicketStr.Copy_txt;
                            if (!_公共.appSetting.TicketFootCustomization596)
                            {
                                Footttt = (Footttt + options.TicketStr.menber_number_txt + " " + ObjOne.AlbaranID.GetValueOrDefault().ToString());
                                if (options.NoShowOID)
                                {
                                    Footttt = " ";
                                }

                                // A UUID from 处理票号 takes precedence over the invoice number in the
                                // gift footer.
                                if (UUID != null)
                                {
                                    Footttt = (options.TicketStr.Copy_txt + options.TicketStr.InvoiceID_txt + ": " + UUID);
                                }
                                else if (prnTaxNumber)
                                {

                                    if (options.Use3SerialFacturaID)
                                    {
                                        Footttt = (options.TicketStr.Copy_txt + options.TicketStr.InvoiceID_txt + ": " + options.多套发票前缀);
                                    }
                                    else
                                    {
                                        Footttt = (options.TicketStr.Copy_txt + options.TicketStr.InvoiceID_txt + ": " + ObjOne.FacturaID.ToString());
                                    }
                                }
                            }
                            // The footer is padded only when it and the VAT text together still
                            // leave room on the line.
                            if (PrnOneLineWords - Footttt.Length - (options.TicketStr.TicketIvaInclu_txt.Length) > 0)
                            {
                                Footttt = (GetSpacs(Footttt, PrnOneLineWords, Footttt, options.TicketStr.TicketIvaInclu_txt, 0));
                            }
                            details = details + CRLF + options.TicketStr.TicketGift_txt + CRLF + Footttt + CRLF;
                            details = details + pitch + CRLF;
                            details = details + barcodeNo + CRLF;
                            if (!string.IsNullOrEmpty(rb1))
                            {
                                details = details + rb1 + CRLF;
                            }
                            if (!string.IsNullOrEmpty(rb2))
                            {
                                details = details + rb2 + CRLF;
                            }
                            details += CRLF;
                            if (options.出票类型为调货单进价售价为空)
                            {
                                details = details + options.TicketStr.TrasToOtherShop_txt + @"[" + ObjOne.Customers.CustomerID.ToString() + "] " + ObjOne.Customers.CompanyName + "***   \r\n";
                            }
                        }
#pragma warning disable CS0168
                        catch (Exception ex)
#pragma warning restore CS0168
                        {

                        }
                        try
                        {
                            // Each copy shows the preview prompt first when PRINT_PREVIEW is on;
                            // gift tickets carry no sn or UUID.
                            for (int i = 1; i <= Convert.ToInt32(options.AlbaranP); i++)
                            {
                                if (options.PRINT_PREVIEW)
                                {
                                    options.MsgBoxAction?.Invoke("continue", "Ticket Preview");
                                }
                                if (prnVale)
                                {
                                    TicketOptions optio = new TicketOptions()
                                    {
                                        details = details,
                                        dateStart = ObjOne.OrderDate,
                                        dateEnd = ObjOne.OrderDate,
                                        prnTaxNumber = prnTaxNumber,
                                        PCNAME = PCName
                                    };
                                    options.PrintTicketAction?.Invoke(optio);
                                }
                            }
                        }
#pragma warning disable CS0168
                        catch (Exception ex)
#pragma warning restore CS0168
                        {


                        }
                    }
                }
#pragma warning disable CS0168
                catch (Exception ex1)
#pragma warning restore CS0168
                {

                }
                //=====
                //================================================代金券
                if (!是不是退代金券 && (options.pubs.当前用户.ReportHide || options.pubs.当前用户.DelDB || !重打已结账))
                {
                    // Discount voucher for spending, skipped when a returned voucher was already
                    // printed and, on reprints of paid orders, unless the user has ReportHide or
                    // DelDB.
                    try
                    {
                        if (options.pay_info.打印代金券)
                        {
                            decimal valeTotal = ObjOne.SubTotal;
                            decimal valeTotalPlus = (ObjOne.PayOthers ?? 0);
                            // CheckVale works out the amount; nothing prints unless the order
                            // total is positive and the amount is non-zero.
                            decimal valeadd1 = CheckVale(valeTotal, valeTotalPlus, options.不带星号产品合计, options.OrderValeNoIncStarProducts, options.OrderPuntoSaveToPreNoIncOthers, options.OrderPuntoDecimal, options.OrderPuntoRate);
                            if (ObjOne.SubTotal > 0 && valeadd1 != 0)
                            {
                                QtyTextSpaces = PrnOneLineWords - 5 - 5 - 3 - 6 - 1;
                                details = "";
                                pitch = pitch.PadRight(PrnOneLineWords, '-');
                                #region
                                // With VoucherPrintAfterCheckout the amount shows two decimals;
                                // otherwise it is cut to an integer, so 7.9 prints 7.
                                if (_公共.appSetting.VoucherPrintAfterCheckout)
                                    details = details + pitch + CRLF + options.TicketStr.VoucherDto_txt + FormatNumber_SaleDiamelBits(valeadd1, 2) + " " + options.Sys_Default_Currency + CRLF;
                                else
                                    details = details + pitch + CRLF + options.TicketStr.VoucherDto_txt + ((int)valeadd1).ToString() + " " + options.Sys_Default_Currency + CRLF;
                                details = details + pitch + CRLF;
                                pitch = "";
                                #endregion

                                try
                                {

                                    barcodeNo = options.foot_txt_Vale;
                                    string Footttt = options.TicketStr.Copy_txt;
                                    if (!_公共.appSetting.TicketFootCustomization596)
                                    {
                                        Footttt = (Footttt + options.TicketStr.menber_number_txt + " " + ObjOne.AlbaranID.GetValueOrDefault().ToString());
                                        if (options.NoShowOID)
                                        {
                                            Footttt = " ";
                                        }
                                        if (prnTaxNumber)
                                        {
                                            if (options.Use3SerialFacturaID)
                                            {
                                                Footttt = (options.TicketStr.Copy_txt + options.TicketStr.InvoiceID_txt + ": " + options.多套发票前缀);
                                            }
                                            else
                                            {
                                                Footttt = (options.TicketStr.Copy_txt + options.TicketStr.InvoiceID_txt + ": " + ObjOne.FacturaID.ToString());
                                            }
                                        }
                                    }
                                    if (PrnOneLineWords - Footttt.Length - (options.TicketStr.TicketIvaInclu_txt.Length) > 0)
                                    {
                                        Footttt = (GetSpacs(Footttt, PrnOneLineWords, Footttt, options.TicketStr.TicketIvaInclu_txt, 0));
                                    }
                                    // ESC characters are written directly before these lines as
                                    // part of the voucher layout.
                                    details = details + ESC + CRLF + ESC + options.TicketStr.TicketVoucherDto_txt + CRLF + Footttt + CRLF;
                                    details = details + ESC + pitch + CRLF;
                                    details = details + barcodeNo + CRLF;
                                    if (options.OrderUseSerialValeNO)
                                    {
                                        details = details + options.TicketStr.NO_VoucherV_txt + options.OrderID.ToString() + CRLF;
                                        if (!options.ValeNoPrnSignaturestamp)
                                        {
                                            details = details + options.TicketStr.Voucher1_txt + "\r\n\r\n\r\n\r\n\r\n";
                                            details = details + options.TicketStr.Voucher1_txt + CRLF;
                                        }
                                        // Voucher barcode "V" plus the id, while ids under three
                                        // digits use "V00": 7 gives "V007".
                                        options.pubs.barcodeNo = "V" + options.OrderID.ToString();
                                        try//barcode 最小2个字符
                                        {
                                            if (options.OrderID.ToString().Length < 3)
                                            {
                                                options.pubs.barcodeNo = "V00" + options.OrderID.ToString();
                                            }
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                    details += CRLF;
                                    if (options.出票类型为调货单进价售价为空)
                                    {
                                        details = details + options.TicketStr.TrasToOtherShop_txt + @"[" + ObjOne.Customers.CustomerID.ToString() + "] " + ObjOne.Customers.CompanyName + "***   \r\n";
                                    }
                                }
#pragma warning disable CS0168
                                catch (Exception ex)
#pragma warning restore CS0168
                                {


                                }
                                try
                                {
                                    for (int i = 1; i <= Convert.ToInt32(options.AlbaranP); i++)
                                    {
                                        if (options.PRINT_PREVIEW)
                                        {
                                            options.MsgBoxAction?.Invoke("continue", "Ticket Preview");
                                        }
                                        if (prnVale)
                                        {
                                            TicketOptions optio = new TicketOptions()
                                            {
                                                details = details,
                                                dateStart = ObjOne.OrderDate,
                                                dateEnd = ObjOne.OrderDate,
                                                prnTaxNumber = prnTaxNumber,
                                                guidsn = sn,
                                                guidsn2 = s,
                                                UUID = guidsn2,
                                                PCNAME = PCName
                                            };
                                            options.PrintTicketAction?.Invoke(optio);
                                        }
                                    }
                                }
#pragma warning disable CS0168
                                catch (Exception ex)
#pragma warning restore CS0168
                                {

                                }
                            }
                        }
                    }
#pragma warning disable CS0168
                    catch (Exception ex)
#pragma warning restore CS0168
                    {

                    }
                    try
                    {
                        // The advertising text from config key TickADText goes straight to the
                        // direct-print port, outside the callbacks.
                        if (options.TickADEnable)
                        {
                            Printer_ESC_POS.Prn_txt((options._cfgs["TickADText"] ?? "").ToString(), "", "", "", "", options.DirectPrint_Port);
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                //===========================================
                decimal GiftValue = default;
                // Threshold for the automatic gift ticket; a missing or unparsable value leaves it
                // at 0.
                if (decimal.TryParse((options._cfgs["OrdersAutoPrintGiftTicketValue"] ?? "").ToString(), out decimal GIFT))
                {
                    GiftValue = GIFT;
                }
                // The automatic gift-exchange voucher runs when this is not a reprint of a paid
                // order, the config flag is on and SubTotal exceeds the threshold. It rebuilds the
                // same voucher text as above from CheckVale, so with both paths active the voucher
                // prints again.
                if (!重打已结账 && options._cfgs["OrdersAutoPrintGiftTicket"].ToBooldefaultFalse(true) && (Convert.ToDecimal(ObjOne.SubTotal) > GiftValue))
                {
                    options.ToastAction?.Invoke("自动出礼品兑换单");
                    try
                    {
                        if (options.pay_info.打印代金券)
                        {
                            decimal valeTotal = ObjOne.SubTotal;//应收款（含返点现金在内）//价格合计-返点
                            decimal valeTotalPlus = (ObjOne.PayOthers ?? 0);       //支付返点、优惠
                            decimal valeadd = CheckVale(valeTotal, valeTotalPlus, options.不带星号产品合计, options.OrderValeNoIncStarProducts, options.OrderPuntoSaveToPreNoIncOthers, options.OrderPuntoDecimal, options.OrderPuntoRate);
                            if (ObjOne.SubTotal > 0 && valeadd != 0)
                            {
                                QtyTextSpaces = PrnOneLineWords - 5 - 5 - 3 - 6 - 1;
                                details = "";
                                pitch = pitch.PadRight(PrnOneLineWords, '-');

                                #region
                                if (_公共.appSetting.VoucherPrintAfterCheckout)
                                    details = details + pitch + CRLF + options.TicketStr.VoucherDto_txt + FormatNumber_SaleDiamelBits(valeadd, 2) + " " + options.Sys_Default_Currency + CRLF;
                                else
                                    details = details + pitch + CRLF + options.TicketStr.VoucherDto_txt + ((int)valeadd).ToString() + " " + options.Sys_Default_Currency + CRLF;

                                details = details + pitch + CRLF;
                                pitch = "";
                                #endregion
                                #region
                                try
                                {

                                    barcodeNo = options.foot_txt_Vale;
                                    string Footttt = options.TicketStr.Copy_txt;
                                    if (!_公共.appSetting.TicketFootCustomization596)
                                    {
                                        Footttt = (Footttt + options.TicketStr.menber_number_txt + " " + ObjOne.AlbaranID.GetValueOrDefault().ToString());
                                        if (options.NoShowOID)
                                        {
                                            Footttt = " ";
                                        }
                                        if (prnTaxNumber)
                                        {

                                            if (options.Use3SerialFacturaID)
                                            {
                                                Footttt = (options.TicketStr.Copy_txt + options.TicketStr.InvoiceID_txt + ": " + options.多套发票前缀);
                                            }
                                            else
                                            {
                                                Footttt = (options.TicketStr.Copy_txt + options.TicketStr.InvoiceID_txt + ": " + ObjOne.FacturaID.ToString());
                                            }
                                        }
                                    }
                                    if (PrnOneLineWords - Footttt.Length - (options.TicketStr.TicketIvaInclu_txt.Length) > 0)
                                    {
                                        Footttt = (GetSpacs(Footttt, PrnOneLineWords, Footttt, options.TicketStr.TicketIvaInclu_txt, 0));
                                    }
                                    details = details + ESC + CRLF + ESC + options.TicketStr.TicketVoucherDto_txt + CRLF + Footttt + CRLF;
                                    details = details + ESC + pitch + CRLF;
                                    details = details + barcodeNo + CRLF;
                                    if (options.OrderUseSerialValeNO)
                                    {
                                        details = details + options.TicketStr.NO_VoucherV_txt + options.OrderID.ToString() + CRLF;
                                        if (!options.ValeNoPrnSignaturestamp)
                                        {
                                            details = details + options.TicketStr.Voucher1_txt + "\r\n\r\n\r\n\r\n\r\n";
                                            details = details + options.TicketStr.Voucher1_txt + CRLF;
                                        }
                                        options.pubs.barcodeNo = "V" + options.OrderID.ToString();
                                        try//barcode 最小2个字符
                                        {
                                            if (options.OrderID.ToString().Length < 3)
                                            {
                                                options.pubs.barcodeNo = "V00" + options.OrderID.ToString();
                                            }
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                    details += CRLF;
                                    if (options.出票类型为调货单进价售价为空)
                                    {
                                        details = details + options.TicketStr.TrasToOtherShop_txt + @"[" + ObjOne.Customers.CustomerID.ToString() + "] " + ObjOne.Customers.CompanyName + "***   \r\n";
                                    }

                                }
                                catch
                                {

                                }
                                try
                                {
                                    for (int i = 1; i <= Convert.ToInt32(options.AlbaranP); i++)
                                    {
                                        if (options.PRINT_PREVIEW)
                                        {
                                            options.MsgBoxAction?.Invoke("continue", "Ticket Preview");
                                        }
                                        if (prnVale)
                                        {
                                            TicketOptions optio = new TicketOptions()
                                            {
                                                details = details,
                                                dateStart = ObjOne.OrderDate,
                                                dateEnd = ObjOne.OrderDate,
                                                prnTaxNumber = prnTaxNumber,
                                                guidsn = sn,
                                                guidsn2 = s,
                                                UUID = guidsn2,
                                                PCNAME = PCName
                                            };
                                            options.PrintTicketAction?.Invoke(optio);
                                        }
                                    }
                                }
                                catch
                                {

                                }
                                #endregion
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {

            }
            // Returns whatever details last held, which is the gift or voucher text when those
            // sections ran, not necessarily the main receipt.
            return details;
        }
        /// <summary>
        /// "N" formatting with the current culture: 1234.5 with 2 decimals gives "1,234.50" where
        /// commas group thousands; a negative decimal count makes the format throw, which returns
        /// "0".
        /// </summary>
        public static string FormatNumber_SaleDiamelBits(decimal number, int MainSaleDiamelBits = 2)
        {
            try
            {
                string str = number.ToString("N" + MainSaleDiamelBits.ToString());
                return str;
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// Rounds through "N" formatting and parses back, keeping non-zero values from vanishing.
        /// 1.236 gives 1.24, 0.004 gives 0.01 and −0.003 gives −0.01, whatever the decimal count.
        /// Non-numeric input or a parse failure returns 0.
        /// </summary>
        public static decimal 处理极端情况(object number, int MainSaleDiamelBits = 2)
        {
            try
            {
                if (number.IsNum())
                {
                    decimal number1 = Convert.ToDecimal(number);
                    decimal str = Convert.ToDecimal(string.Format("{0:N" + MainSaleDiamelBits.ToString() + "}", number));
                    if (number1 > 0 && str == 0)
                    {
                        return 0.01M;
                    }
                    else if (number1 < 0 && str == 0)
                    {
                        return -0.01M;
                    }
                    return str;
                }
            }
            catch (Exception)
            {

            }
            return 0;
        }
        /// <summary>
        /// Null prints as zero; RightSpaces spaces follow the number, e.g. 12.5 with 3 gives "12.50
        /// ". A negative RightSpaces throws and returns "0".
        /// </summary>
        public static string FormatNumber_SaleTitcktTotalDiamelBits(decimal? number, int RightSpaces, int MainSaleTitcktTotalDiamelBits = 2)
        {
            try
            {
                string ToSpacs = new string(' ', RightSpaces);
                if (number == null)
                {
                    return string.Format("{0:N" + MainSaleTitcktTotalDiamelBits.ToString() + "}", 0) + ToSpacs;
                }
                return string.Format("{0:N" + MainSaleTitcktTotalDiamelBits.ToString() + "}", Convert.ToDecimal(number)) + ToSpacs;
            }
            catch (Exception)
            {
                return "0";
            }
        }
        /// <summary>
        /// Free width left on a line: e.g. width 42, "Total" (5) and "€ 12.50" (7) with reserve 18
        /// gives 12; the result can be negative.
        /// </summary>
        public static int GetSpacs18(int PrnOneLineWords, string str1, string str2, int 保留长度 = 18)
        {
            int spac = PrnOneLineWords - str1.Length - str2.Length - 保留长度;
            return spac;
        }
        /// <summary>
        /// A negative width means no padding, so the text is returned unchanged rather than
        /// throwing.
        /// </summary>
        public static string GetSpacs(string j, int spac)
        {
            return j.PadRight(spac < 0 ? 0 : spac, ' ');
        }
        /// <summary>
        /// Pads j to the free width computed from str1 and str2; callers pass the same string as j
        /// and str1.
        /// </summary>
        public static string GetSpacs(string j, int PrnOneLineWords, string str1, string str2, int 保留长度 = 18)
        {
            int spac = GetSpacs18(PrnOneLineWords, str1, str2, 保留长度);
            return j.PadRight(spac < 0 ? 0 : spac, ' ');
        }
        /// <summary>
        /// Builds indent + left + gap + right. Width 42, "Cambio" (6) and "€ 5.00" (6) with reserve
        /// 18 gives a 12-space gap, so the line is 14 + 6 + 12 + 6 = 38 characters.
        /// </summary>
        public static string GetSpacs2(string strLeft, string strRight, int PrnOneLineWords, string 保留空格 = "              ", int 保留长度 = 18)
        {
            var ToSpacs = GetSpacs("", PrnOneLineWords, strLeft, strRight, 保留长度);
            return 保留空格 + strLeft + ToSpacs + strRight;
        }

        /// <summary>
        /// Removes printer control codes from text: first the multi-character sequences (send
        /// marker, font select, font-size reset, barcode header sized by barcodeNo.Length + 2),
        /// then single control bytes. The sequences must go first because removing GS or ESC
        /// earlier would break them apart before they could be matched. Every "!" is removed too,
        /// including ordinary ones.
        /// </summary>
        private static string ReplaceSimplo(string commands, string GS, string SEND, int prn_LPTFont, string barcodeNo)
        {
            commands = commands.Replace(SEND, "");
            commands = commands.Replace((GS + "!" + ((char)prn_LPTFont).ToString()), "");
            commands = commands.Replace((Printer_ESC_POS.SetFontSize("", 0)), "");
            commands = commands.Replace(GS + "H2" + GS + "kI" + ((char)(barcodeNo.Length + 2)).ToString() + "{B", "");
            commands = commands.Replace("\x0", "");
            commands = commands.Replace("\x1b", "");
            commands = commands.Replace("\x10", "");
            commands = commands.Replace("\x1d", "");
            commands = commands.Replace("\x1", "");
            commands = commands.Replace("!", "");
            return commands;
        }

        /// <summary>
        /// Only the exact culture name "es-ES" counts; "es-MX" or a neutral "es" returns false.
        /// </summary>
        public static bool IsES()
        {
            return System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "es-ES";
        }

        /// <summary>
        /// Picks the Spanish text under "es-ES" and the Chinese text for any other UI culture.
        /// </summary>
        public static string IfES(string es, string chn)
        {
            return System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "es-ES" ? es : chn;
        }
        /// <summary>
        /// 代金券处理(含小费) 
        /// </summary>
        /// <param name="subtotal">应收款（含返点现金在内）</param>
        /// <param name="others">支付返点、优惠</param>
        /// <param name="otherTotal">消费以外的返点、优惠🌟,商品结账后也不会再存到消费产品上去</param>
        /// <returns></returns>
        public decimal CheckVale(decimal subtotal, decimal others, decimal otherTotal, bool OrderValeNoIncStarProducts, bool OrderPuntoSaveToPreNoIncOthers, bool OrderPuntoDecimal, decimal OrderPuntoRate)
        {
            // After-checkout mode: subtotal below VoucherLowerLimit gives 0, else subtotal ×
            // VoucherConversionRate / 100 rounded to VoucherDecimal places (999 skips rounding).
            // For example 87.50 at 5% is 4.375, which becomes 4.37 rounded down or 4.38 with
            // VoucherUseCeil. Otherwise the result is floor(subtotal / OrderPuntoRate), so 87.5 /
            // 10 gives 8. A zero rate throws and returns 0.
            try
            {
                if (subtotal <= 0) return 0;//应收款是负数的时候不产生代金券(要退的时候p代金券会产生负值营业额)
                if (OrderValeNoIncStarProducts)//没有小费时
                {
                    // The positivity check has already run, so the replacement total otherTotal is
                    // not checked for being positive.
                    subtotal = otherTotal;
                }
                if (OrderPuntoSaveToPreNoIncOthers)
                {
                    subtotal -= others;
                }
                decimal ctrlpos = 0;
                if (_公共.appSetting.VoucherPrintAfterCheckout)
                {
                    decimal TotalBj = subtotal;
                    if (TotalBj < _公共.appSetting.VoucherLowerLimit) return 0;
                    ctrlpos = TotalBj * _公共.appSetting.VoucherConversionRate / 100;
                    if (_公共.appSetting.VoucherDecimal != 999)
                    {
                        decimal VoucherDecimalLeng = 1;
                        // Builds 10 to the power VoucherDecimal, e.g. 2 gives 100 for rounding to
                        // cents.
                        for (int i = 1; i <= _公共.appSetting.VoucherDecimal; i++)
                        {
                            VoucherDecimalLeng = VoucherDecimalLeng * 10;
                        }
                        if (_公共.appSetting.VoucherUseCeil)
                        {
                            ctrlpos = Math.Ceiling(ctrlpos * VoucherDecimalLeng) / VoucherDecimalLeng;
                        }
                        else
                        {
                            ctrlpos = Math.Floor(ctrlpos * VoucherDecimalLeng) / VoucherDecimalLeng;
                        }
                    }
                }
                else
                {
                    if (OrderPuntoDecimal)
                    {
                        ctrlpos = Math.Floor(subtotal / OrderPuntoRate);
                    }
                    else
                    {
                        ctrlpos = Math.Floor(subtotal / OrderPuntoRate);
                    }
                }
                return ctrlpos;
            }
            catch (Exception)
            {

            }
            return 0;
        }
        /// <summary>
        /// Fixed initialisation frame that starts with 0x05 and ends with STR_END.
        /// </summary>
        private string STR_INIT { get { return "\x5" + ESC + "P" + "3#e8A" + STR_END; } }
        /// <summary>
        /// XOR checksum that starts at 0xFF and skips the first two characters, which is the length
        /// of STR_START. Each char is cast to a byte, keeping only its low 8 bits. The hex is not
        /// zero-padded (0x0A becomes "A"). Example: "\x1bPAB" gives 0xFF ^ 0x41 ^ 0x42 = 0xFC,
        /// returned as the input plus "FC" plus STR_END.
        /// </summary>
        public string CC(string str)
        {
            Byte CC = 0xff;
            for (int i = 2; i < str.Length; i++)
            {
                Byte cnt = (Byte)str[i];
                CC ^= cnt;
            }
            return str + CC.ToString("X") + STR_END;
        }
        public async Task HandleEInvoiceAsync(int OrderID, Func<string> GetHWFingerPrinter, Func<string> PCNameAndUid, EInvoiceOptions Options, Func<string, string, Task> ToastError, Func<string, string, Task> ToastSuccess, bool isTicket = false)
        {
            // A configured code shorter than 8 characters skips e-invoicing without any message.
            if (_公共.appSetting.EInvoiceCode == null || _公共.appSetting.EInvoiceCode.Length < 8) return;
            // The expected code is the AES encryption of the hardware fingerprint plus
            // "EnableEInvoice", uppercased and cut to 8 characters; the configured code is
            // compared on its first 8 characters without regard to case.
            var code = CryptAES.EncryptByAES(GetHWFingerPrinter() + "EnableEInvoice").ToUpper().Substring(0, 8);
            if (code == "MASTER_CODE_PLACEHOLDER" || (_公共.appSetting.EInvoiceCode ?? "").ToUpper().Substring(0, 8).Equals(code))
            {
                // Only the first enabled provider runs, in this order: TicketBAI, Guatemala,
                // Ecuador, Peru, Panama, VeriFactu, Salvador.
                if (_公共.appSetting.EnableTicketBAI)
                {
                    if (string.IsNullOrEmpty(_公共.appSetting.TicketBAICode))
                    {
                        await ToastError("错误: 请检查TicketBAI授权码", "NeverHide");
                        return;
                    }
                    // For tickets, TicketBAI only checks its authorisation code and exports
                    // nothing.
                    if (isTicket) { return; }
                    var res = await _reportService.导出TicketBAI(OrderID, Options.TaxNo, PCNameAndUid());
                    // ErrorCode 0 means success; the toast shows series plus number and the QR
                    // text.
                    if (res.ErrorCode == 0)//
                    {
                        string qrcode = res.factura.qr;
                        string title = res.factura.serie + res.factura.numero;
                        await ToastSuccess("成功:\nNO:" + res.factura.serie + res.factura.numero + "\nQR:" + res.factura.qr, "Short");
                    }
                    else
                    {
                        await ToastError("电子发票错误:\n" + res.Error, "NeverHide");
                    }
                }
                else if (_公共.appSetting.EnableGuatemalaEInvoice)
                {
                    var res = await _reportService.导出GuatemalaEInvoice(OrderID, PCNameAndUid(), Options.Use3SerialFacturaID);
                    // ErrorCodigo 0 is success; −666 shows nothing here; any other code raises a
                    // persistent error toast.
                    if (res.ErrorCodigo == 0)
                    {
                        await ToastSuccess("成功:\nID: " + res.Var_UUID + " Serie:" + res.Var_SerieFEL + " " + res.Var_NumeroFEL, "Short");

                    }
                    else if (res.ErrorCodigo == -666)
                    {
                        //顶弹已在内部
                    }
                    else
                    {
                        await ToastError("电子发票错误:\n" + res.ErrorDescripcion, "NeverHide");
                    }
                }
                else if (_公共.appSetting.EnableEcuadorEInvoice)
                {
                    var res = await _reportService.导出EcuadorEInvoice(OrderID, PCNameAndUid(), Options.CompanyName, Options.TaxNo);
                    if (res.ErrorCodigo == 0)
                    {
                        await ToastSuccess("成功:\nID: " + res.claveacceso
, "Short");
                    }
                    else if (res.ErrorCodigo == -666)
                    {
                        //顶弹已在内部
                    }
                    else
                    {
                        await ToastError("电子发票错误:\n" + res.ErrorDescripcion, "NeverHide");
                    }
                }
                else if (_公共.appSetting.EnablePeruEInvoice)
                {
                    var res = await _reportService.导出PeruEInvoice(OrderID, PCNameAndUid(), Options.CompanyName, Options.TaxNo);
                    if (res.ErrorCodigo == 0)
                    {
                        await ToastSuccess("成功:\nNO:" + res.data?.invoice_number + "\nURL:" + res.data?.public_invoice_link
                            , "Short");
                    }
                    else if (res.ErrorCodigo == -666)
                    {
                        //顶弹已在内部
                    }
                    else
                    {
                        await ToastError("电子发票错误:\n" + res.ErrorDescripcion, "NeverHide");
                    }
                }
                else if (_公共.appSetting.EnablePanamaEInvoice)
                {
                    var res = await _reportService.导出PanamaEInvoice(OrderID, PCNameAndUid(), Options.CompanyName, Options.TaxNo);
                    if (res.ErrorCodigo == 0)
                    {
                        await ToastSuccess("成功:\nQR:" + res.data?.qr
                            , "Short");
                    }
                    else if (res.ErrorCodigo == -666)
                    {
                        //顶弹已在内部
                    }
                    else
                    {
                        await ToastError("电子发票错误:\n" + res.ErrorDescripcion, "NeverHide");
                    }
                }
                else if (_公共.appSetting.EnableVeriFactu)
                {
                    // VeriFactu needs its own authorisation code and, like TicketBAI, exports
                    // nothing for tickets.
                    if (string.IsNullOrEmpty(_公共.appSetting.VeriFactuCode))
                    {
                        await ToastError("错误: 请检查VeriFactu授权码", "NeverHide");
                        return;
                    }
                    if (isTicket) { return; }
                    var res = await _reportService.导出VeriFactu(OrderID, Options.TaxNo, PCNameAndUid());
                    // Success here also requires a non-null Factura; otherwise the error toast
                    // shows res.Error.
                    if (res.ErrorCode == 0 && res.Factura != null)
                    {
                        string qrcode = res.Factura.Qr;
                        string title = res.Factura.Serie + res.Factura.Numero;
                        await ToastSuccess("成功:\nNO:" + res.Factura.Serie + res.Factura.Numero + "\nQR:" + res.Factura.Qr, "Short");
                    }
                    else
                    {
                        await ToastError("电子发票错误:\n" + res.Error, "NeverHide");
                    }
                }
                //无需打印票头，默认通过小票底部打印    
                else if (_公共.appSetting.EnableSalvadorEInvoice)
                {
                    var res = await _reportService.导出SalvadorEInvoice(OrderID, PCNameAndUid());
                    // Salvador reports through ErrorCode rather than ErrorCodigo, with the same 0
                    // and −666 meanings.
                    if (res.ErrorCode == 0)
                    {
                        await ToastSuccess("成功:\nsello: " + res.selloRecibido
                            , "Short");
                    }
                    else if (res.ErrorCode == -666)
                    {
                        //顶弹已在内部
                    }
                    else
                    {
                        await ToastError("电子发票错误:\n" + res.Error, "NeverHide");
                    }
                }
            }
            else if (_公共.appSetting.EnableTicketBAI || _公共.appSetting.EnableGuatemalaEInvoice || _公共.appSetting.EnableEcuadorEInvoice || _公共.appSetting.EnablePeruEInvoice || _公共.appSetting.EnablePanamaEInvoice || _公共.appSetting.EnableSalvadorEInvoice)
            {
                // The code mismatch is reported only for these six providers; VeriFactu is not in
                // the list, so it fails without a message.
                await ToastError("错误: 请检查电子发票授权码", "NeverHide");
            }
        }
        public async Task<string> VerifyEInvoiceClientAsync(int CID, int OrderID, Func<string> GetHWFingerPrinter, Func<string> PCNameAndUid, EInvoiceOptions Options, Func<string, string, Task> ToastError, Func<string, string, Task> ToastSuccess, Action<string, string, string, string> MsgBoxDS,string LabelCustomer)
        {
            // Checks the customer's tax id with the active provider and returns the customer
            // label, possibly replaced by the name the provider returned. A code shorter than 8
            // characters returns the label unchanged.
            if (_公共.appSetting.EInvoiceCode == null || _公共.appSetting.EInvoiceCode.Length < 8) return LabelCustomer;
            // Same connection precedence as NewOrder; customer name updates go to this database.
            var fsql = Options.fsql ?? (分店选定 != null ? _connector.ib连接数据(分店选定, 分店选定) : _state.fsql);
            var code = CryptAES.EncryptByAES(GetHWFingerPrinter() + "EnableEInvoice").ToUpper().Substring(0, 8);
            // Unlike HandleEInvoiceAsync there is no alternative accepted code; only the
            // fingerprint-derived code passes, and a mismatch returns the label without a message.
            if ((_公共.appSetting.EInvoiceCode ?? "").ToUpper().Substring(0, 8).Equals(code))
            {
                // Only TicketBAI, Guatemala and Peru verify customers; with any other provider the
                // label comes back unchanged.
                if (_公共.appSetting.EnableTicketBAI)
                {
                    var res = await _reportService.验证客户TicketBAI(CID, Options.TaxNo);
                    if (res.ErrorCodigo == 0)
                    {
                        await ToastSuccess(res.Descripcion, null);
                        // The name is replaced when it differs from the label ignoring case and
                        // dots, so "A.B.C S.L." and "abc sl" count as equal. The label changes
                        // even when the database update affects no rows.
                        if (_公共.appSetting.TicketBAIAutoUpdateClientName && !res.comprobado.nombre.ToLower().Equals(LabelCustomer.Replace(".", "").ToLower()))
                        {
                            LabelCustomer = res.comprobado.nombre;

                            var res1 = fsql.Update<CustomersLite>().Set(a => a.CompanyName, res.comprobado.nombre).Where(a => a.CustomerID == CID).ExecuteAffrows();
                            if (res1 > 0)
                            {
                                await ToastSuccess("自动更正客户名称为" + res.comprobado.nombre, null);
                            }
                        }
                    }
                    else if (res.ErrorCodigo == 1)
                    {
                        // ErrorCodigo 1 is an error message from the service: shown in a
                        // two-language dialog, a persistent toast and a warning log entry.
                        MsgBoxDS("错误:\n" + res.ErrorDescripcion + "!" //msg
                           , "注意!!" //msg
                           , "Error:\n" + Environment.NewLine + res.ErrorDescripcion + "!" //msg
                           , "Atención por favor!!!" //msg
                           );
                        await ToastError("错误:" + Environment.NewLine + res.ErrorDescripcion, "NeverHide");
                        _log.sale(OrderID, PCNameAndUid() + " 验证客户错误 ：" + res.ErrorDescripcion, 0, SysLog类型.警告, "VerifyEInvoiceClientAsync");
                    }
                    else if (res.ErrorCodigo == -666)
                    {
                        //顶弹已在内部
                    }
                    else
                    {
                        // Any other non-zero code is reported as an invalid CIF/NIF/NIE, with the
                        // same three outputs.
                        MsgBoxDS("错误:\n客户CIF/NIF/NIE不正确!" + Environment.NewLine + res.ErrorDescripcion + "!" //msg
                            , "注意!!" //msg
                            , "Error:\n" + Environment.NewLine + res.ErrorDescripcion + "!" //msg
                            , "Atención por favor!!!" //msg
                            );
                        await ToastError("错误:" + Environment.NewLine + res.ErrorDescripcion, "NeverHide");
                        _log.sale(OrderID, PCNameAndUid() + " 客户CIF/NIF/NIE不正确 ：" + res.ErrorDescripcion, 0, SysLog类型.警告, "VerifyEInvoiceClientAsync");
                    }
                }
                else if (_公共.appSetting.EnableGuatemalaEInvoice)
                {
                    // For Guatemala the error code 2 means a service error; other non-zero codes
                    // other than −666 mean an invalid NIT.
                    var res = await _reportService.验证客户GuatemalaEInvoice(CID);
                    if (res.ErrorCodigo == 0)
                    {
                        await ToastSuccess("Cliente info:" + Environment.NewLine + "Nombre: " + res.Nombre
                            + " No_NIT:" + res.No_NIT
                            , "Long");
                    }
                    else if (res.ErrorCodigo == 2)
                    {
                        MsgBoxDS("错误:\n" + res.ErrorDescripcion + "!" //msg
                                                                    , "注意!!" //msg
                                                                    , "Error:\n" + Environment.NewLine + res.ErrorDescripcion + "!" //msg
                                                                    , "Atención por favor!!!" //msg
                                                                    );
                        await ToastError("错误:" + Environment.NewLine + res.ErrorDescripcion, "NeverHide");
                        _log.sale(OrderID, PCNameAndUid() + " 验证客户错误 ：" + res.ErrorDescripcion, 0, SysLog类型.警告, "VerifyEInvoiceClientAsync");
                    }
                    else if (res.ErrorCodigo == -666)
                    {
                        //顶弹已在内部
                    }
                    else
                    {
                        MsgBoxDS("错误:\n客户NIT不正确!" + Environment.NewLine + res.ErrorDescripcion + "!" //msg
                    , "注意!!" //msg
                    , "Error:\n" + Environment.NewLine + res.ErrorDescripcion + "!" //msg
                    , "Atención por favor!!!" //msg
                    );
                        await ToastError("错误:" + Environment.NewLine + res.ErrorDescripcion, "NeverHide");
                        _log.sale(OrderID, PCNameAndUid() + " 客户NIT不正确 ：" + res.ErrorDescripcion, 0, SysLog类型.警告, "VerifyEInvoiceClientAsync");
                    }
                }
                else if (_公共.appSetting.EnablePeruEInvoice)
                {
                    var res = await _reportService.验证客户PeruEInvoice(CID);
                    // Success takes fullname, falling back to name, and dni, falling back to ruc;
                    // the toast prints res.data.dni, which is empty for RUC results.
                    if (res.success && res.data != null)
                    {
                        string name = string.IsNullOrEmpty(res.data.fullname) ? res.data.name : res.data.fullname;
                        string dni = string.IsNullOrEmpty(res.data.dni) ? res.data.ruc : res.data.dni;
                        await ToastSuccess(
                        "Cliente info:" + Environment.NewLine + "Nombre: " + name + " RUC/DNI:" + res.data.dni,
                                   "Long");
                        // The rename is controlled by the same TicketBAIAutoUpdateClientName
                        // setting used for TicketBAI.
                        if (_公共.appSetting.TicketBAIAutoUpdateClientName && !string.IsNullOrWhiteSpace(name))
                        {
                            LabelCustomer = name;
                            // No DNI is taken to mean a RUC (company) result. Only in that case
                            // are the address fields filled, and only where they are still empty,
                            // so existing address data is never overwritten.
                            bool isRuc = string.IsNullOrEmpty(res.data.dni);
                            if (isRuc)
                            {
                                var cusinfo = fsql.Select<CustomersLite>().Where(a => a.CustomerID == CID).First();
                                cusinfo.CompanyName = name;
                                if (string.IsNullOrEmpty(cusinfo.Address)) cusinfo.Address = res.data.address;
                                if (string.IsNullOrEmpty(cusinfo.Region)) cusinfo.Region = res.data.region;
                                if (string.IsNullOrEmpty(cusinfo.City)) cusinfo.City = res.data.province;
                                if (string.IsNullOrEmpty(cusinfo.PostalCode)) cusinfo.PostalCode = res.data.location;

                                // SetSource writes the whole loaded row back, with the new name
                                // and any filled-in address fields.
                                var res1 = fsql.Update<CustomersLite>().SetSource(cusinfo).ExecuteAffrows();
                                if (res1 > 0)
                                {
                                    await ToastSuccess("自动更正客户名称为" + name, null);
                                }
                            }
                            else
                            {
                                // For a DNI result only the company name is changed.
                                var res1 = fsql.Update<CustomersLite>().Set(a => a.CompanyName, name).Where(a => a.CustomerID == CID).ExecuteAffrows();
                                if (res1 > 0)
                                {
                                    await ToastSuccess("自动更正客户名称为" + name, null);
                                }
                            }

                        }

                    }
                    else if (res.ErrorCodigo == 2)
                    {
                        MsgBoxDS("错误:\n" + res.ErrorDescripcion + "!" //msg
                                                                    , "注意!!" //msg
                                                                    , "Error:\n" + Environment.NewLine + res.ErrorDescripcion + "!" //msg
                                                                    , "Atención por favor!!!" //msg
                                                                    );
                        await ToastError("错误:" + Environment.NewLine + res.ErrorDescripcion, "NeverHide");
                        _log.sale(OrderID, PCNameAndUid() + " 验证客户错误 ：" + res.ErrorDescripcion, 0, SysLog类型.警告, "VerifyEInvoiceClientAsync");
                    }
                    else if (res.ErrorCodigo == -666)
                    {
                        //顶弹已在内部
                    }
                    else
                    {
                        MsgBoxDS("错误:\n客户RUC/DNI不正确!" + Environment.NewLine + res.ErrorDescripcion + "!" //msg
                             , "注意!!" //msg
                             , "Error:\n" + Environment.NewLine + res.ErrorDescripcion + "!" //msg
                             , "Atención por favor!!!" //msg
                             );
                        await ToastError("错误:" + Environment.NewLine + res.ErrorDescripcion, "NeverHide");
                        _log.sale(OrderID, PCNameAndUid() + " 客户RUC/DNI不正确 ：" + res.ErrorDescripcion, 0, SysLog类型.警告, "VerifyEInvoiceClientAsync");
                    }
                }
            }
            return LabelCustomer;
        }

        /// <summary>
        /// ORDER is fixed at 0 and ORDERDev at 1.
        /// </summary>
        public enum 库存处理Mode
        {
            ORDER = 0,
            ORDERDev = 1,
        }
    }
}
