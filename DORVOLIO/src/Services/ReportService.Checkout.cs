/*
 * Handles the checkout steps for a sales order. It reads an order's products and categories and
 * reports the last invoiced order. It decides whether an order becomes a full invoice, a transfer
 * note or a percentage document, copies payment amounts into the order, and updates customer
 * consumption, points, pay lists and product batch stock. Queries use the database from _connector
 * when 多点数据选定 is set and _state.fsql otherwise, but the invoice tax lines and the customer
 * statistics always go to _state.fsql. 设定发票号码Async and 付款数据处理 only change the OrdersLite they are
 * given and save nothing, while the customer and batch methods write to the database.
 */
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Model.Pay;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.View;
using FreeSql;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Maps each product of one order to its category, leaving out lines whose product has a
        /// null or zero category; an order with no such lines gives an empty dictionary.
        /// </summary>
        public Dictionary<int, int> 单据商品ID表(int orderid)
        {
            // With 多点数据选定 set, the query runs on the database that _connector opens for it;
            // otherwise it runs on the shared _state.fsql.
            IFreeSql zhuliao = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
            Dictionary<int, int> ids = new Dictionary<int, int>();
            // Grouping by product and category collapses repeated lines of the same product into
            // one row.
            var ids1 = zhuliao.Select<OrderDetailsLite>().Where(a => a.OrderID == orderid && a.Products.CategoryID != null && a.Products.CategoryID != 0)
              .GroupBy(a => new { a.ProductID, CategoryID = a.Products.CategoryID })
              .ToList(a => new { ProductID = a.Key.ProductID, CategoryID = a.Key.CategoryID });
            foreach (var item in ids1)
            {
                // The key check keeps the first category seen if a product ID comes back twice, so
                // Add cannot throw on a duplicate key; the cast never meets null because the query
                // filtered nulls out.
                if (!ids.ContainsKey(item.ProductID)) { ids.Add(item.ProductID, (int)item.CategoryID); }
            }
            return ids;
        }

        /// <summary>
        /// Reports the order with the highest positive FacturaID as the last invoice. If orderDate
        /// is earlier than that order's date, it returns the order's date and a warning; otherwise
        /// it returns a null date and an information text, or (null, null) when no order has a
        /// FacturaID above 0.
        /// </summary>
        public (DateTime? OrderDate, string remark) CheckLastInvoiceDate(DateTime? orderDate = null)
        {
            IFreeSql zhuliao = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
            // The last invoice is chosen by the largest FacturaID, not by the latest OrderDate.
            var a1 = zhuliao.Select<OrdersLite>()
                .Where(a => a.FacturaID > 0)
                .OrderByDescending(a => a.FacturaID)
                .First(a => new { a.OrderDate, a.FacturaID, a.Status });
            // A null orderDate makes the comparison false, so only the information text can come
            // back. For example, a last invoice dated day 10 and an orderDate of day 8 returns day
            // 10 with the warning.
            if (a1 != null && orderDate != null && orderDate < a1.OrderDate)
            {
                return (a1.OrderDate, $"{"发票日期不能早于最后一张发票".ToI18n("Fecha de la factura no puede ser anterior a la última factura")}\r\n\r\n{"最后一张发票是:".ToI18n("la última factura")}{a1.FacturaID}\r\n{"日期".ToI18n("fecha")}:{a1.OrderDate:yyyy-MM-dd}\r\n{"状态".ToI18n("estado")}:{a1.Status}");
            }
            else if (a1?.OrderDate != null) { return (null, $"{"最后一张发票是:".ToI18n("la última factura")}{a1.FacturaID}\r\n{"日期".ToI18n("fecha")}:{a1.OrderDate:yyyy-MM-dd}\r\n{"状态".ToI18n("estado")}:{a1.Status}"); }
            else { return (null, null); }
        }

        /// <summary>
        /// Chooses the document type of an order through an ordered chain of tests. The first test
        /// that matches calls one local function and returns, so the order of the branches decides
        /// the result. All changes are made on _orders itself, and any exception is logged and
        /// rethrown.
        /// </summary>
        public async Task 设定发票号码Async(
              OrdersLite _orders
            , EInvoiceOptions Options
            , bool 出票类型为调货单进价售价为空
            , Pay_Information pay_info
            , Func<string> PCNameAndUid
            , Func<string> 使用两套发票_标签展示
            , Func<bool> 检查税率计算 = null
            , Action<string> 计算税率接口 = null
            , Action<bool> actionSetReTax = null
            , ILogger _logger = null
        )
        {
            // An empty Pay_Information lets later reads of 勾选发票, 单据金额 and 存入欠款列表 work when the
            // caller passes null.
            if (pay_info == null) pay_info = new Pay_Information();
            try
            {
                // The subtotal is read before any branch changes the order; the minimum-total test
                // below uses this value.
                decimal Subtotal = _orders.SubTotal;
                int percent_sys = Options.INVOICE_PERCENT;
                // The remark is appended before the branch is chosen, so it is kept whatever
                // document type follows.
                if (出票类型为调货单进价售价为空) { _orders.Remark = _orders.Remark + " 调货单".ToI18n(" Orden de transferencia"); }
                // Force836 turns every order except those of customer 1 into a full invoice ahead
                // of all other rules; customer 1 goes on to the tests below.
                if (_公共.appSetting.Force836 && _orders.CustomerID != 1)
                {
                    await 设定订单为发票Async(销售单类型.发票);
                    return;
                }
                else if (出票类型为调货单进价售价为空 && _公共.appSetting.OrderTransferDefaultAlb)
                {
                    await 设定订单为发票Async(销售单类型.调货单);
                    return;
                }
                // A null VISA counts as 0. Any non-zero card amount makes a full invoice unless
                // F3_VISA_default_albaran is set.
                if ((_orders.VISA ?? 0) != 0 && !Options.F3_VISA_default_albaran)
                {
                    await 设定订单为发票Async(销售单类型.发票);
                    return;
                }
                else if (percent_sys == 100 && (!_orders.IsInvoice && !pay_info.勾选发票))
                {
                    // At 100% with no invoice asked for by the order or by pay_info, the order
                    // becomes a 调货单.
                    await 设定订单为发票Async(销售单类型.调货单);
                    return;
                }
                else if (Options.minTotal2Invoice && Options.minTotal2InvoiceValue > 0 && Subtotal < Options.minTotal2InvoiceValue)
                {
                    // With the minimum enabled and a positive threshold, a small sale becomes a
                    // full invoice. For example, with a threshold of 50, a subtotal of 30 takes
                    // this branch and 80 goes on.
                    await 设定订单为发票Async(销售单类型.发票);
                    return;
                }
                else if (percent_sys == 100)//100%发票的情况
                {
                    // Reaching here at 100% means the order or pay_info asked for an invoice,
                    // because the earlier 100% branch took the other case.
                    await 设定订单为发票Async(销售单类型.发票);
                    return;
                }
                else if (_orders.VISA > 0 && !Options.F3_VISA_default_albaran || percent_sys == 100 || pay_info.勾选发票 || _orders.IsInvoice)
                {
                    // The card and 100% cases have already returned, so this branch is taken when
                    // pay_info.勾选发票 or _orders.IsInvoice is set, and the order gets percent_sys as
                    // its percentage.
                    await 设定订单为发票percentAsync(percent_sys);
                    return;
                }
                else if (percent_sys == 0)//未勾选发票且0%发票的情况改为自动出票告知
                {
                    // A 0% setting with no invoice asked for also ends as a 调货单.
                    await 设定订单为发票Async(销售单类型.调货单);
                    return;
                }
                else if (Options.Use3SerialFacturaID && Options.F3_default_albaran && !pay_info.勾选发票 && !_orders.IsInvoice && _orders.CustomerID != 1)//全局调货单默认值标记
                {
                    // In three-serial mode with the default-transfer flag, orders of customers
                    // other than 1 that ask for no invoice become a 调货单.
                    await 设定订单为发票Async(销售单类型.调货单);
                    return;
                }
                else
                {
                    // Every other case, such as a percentage between 1 and 99 with no invoice
                    // asked for, takes the percentage path, which also sets RemarkExtras.
                    await 设定订单为发票调货单增量Async(percent_sys);
                    return;
                }
                #region 设定订单为[发票 or 调货单 or 增量]
                // Sets the percentage, reloads the order's lines as tax details, and then derives
                // Taxable, Tax, type, serie, payment fields and the display ID_ from that
                // percentage. With 初始数据 false it keeps the stored Percent and toggles IsInvoice
                // instead of resetting TempSerie.
                async Task 设定订单为发票percentAsync(decimal _percent, bool 初始数据 = true)
                {
                    #region 计算税和税额
                    if (初始数据)
                    {
                        // Force36 makes orders of customers other than 1 use the system percentage
                        // instead of the argument.
                        if (Options.Force36 && _orders.CustomerID != 1)
                        {
                            _orders.Percent = percent_sys;
                        }
                        else
                        {
                            _orders.Percent = (int)_percent;
                        }
                    }
                    // The percentage is read back from the order, so the rest follows the stored
                    // value, including when 初始数据 is false.
                    int percent = _orders.Percent;
                    // The order's lines, as saved, give the tax amount of one unit (its discounted
                    // price with tax included × rate / (1 + rate)) and the quantity read below;
                    // each carries the order's discounted total with tax.
                    _orders.details = _state.fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == _orders.OrderID).ToList().Select(a => new OrdersLite.DetailTax { Tax = a.DiscountedPrice * (decimal)a.Tax / (1 + (decimal)a.Tax), Quantity = a.Quantity, SubTotal_TaxDiscount = _orders.Total }).ToList();
                    // For orders that are not returns, a true result from 检查税率计算 hands the tax
                    // calculation to 计算税率接口; a null callback counts as false.
                    if (_orders.OrderType != OrdersLite.OrderType_Return && (检查税率计算?.Invoke() ?? false))
                    {
                        计算税率接口?.Invoke("设定发票号码Async.154");
                        actionSetReTax?.Invoke(true);
                    }
                    else
                    {
                        // This needs at least one detail line. An empty list throws here, and the
                        // error goes on to the caller.
                        _orders.Discount_Sub_Total_Tax = (decimal)_orders.details[0].SubTotal_TaxDiscount;
                        // Tells the caller that no separate tax recalculation took place.
                        actionSetReTax?.Invoke(false);
                    }
                    #endregion
                    // The tax is rounded to this many decimal places.
                    int arrounted = 4;
                    // A null surcharge counts as 0. For example, SubTotal 100 and Surcharges 5.256
                    // give Taxable 94.74.
                    _orders.Taxable = _orders.SubTotal - Math.Round(_orders.Surcharges ?? 0, 2);
                    // A positive percentage marks the order as an invoice of type Factura; zero or
                    // a negative value makes it an Albaran.
                    _orders.IsInvoice = percent > 0;
                    _orders.OrderType = percent > 0 ? OrdersLite.OrderType_Factura : OrdersLite.OrderType_Albaran;
                    // The serie is 3 or 1 for invoices, depending on try_use3serie, and 45 for
                    // non-invoices.
                    _orders.serie = percent > 0 ? Options.try_use3serie ? 3 : 1 : 45;
                    // Sums unit tax times quantity over the details, scales it by the percentage
                    // clamped to 0–100 and rounds it. For example, lines with unit tax 2.10 × 3
                    // and 0.50 × 2 give 7.30, and at 40% that gives 2.92.
                    _orders.Tax = percent > 0 ? Math.Round((_orders.details.Sum(a => (a.Tax / 1 * a.Quantity) * Math.Min(Math.Max(percent, 0), 100)) / 100.0M), arrounted) : 0;
                    // When twice the tax is exactly 0.01 above Taxable, the tax drops by 0.01. For
                    // example, Tax 50.005 with Taxable 100.00 becomes 49.995.
                    if ((decimal)_orders.Tax * 2 - _orders.Taxable == 0.01M) _orders.Tax -= 0.01M;
                    // A Final of "4" becomes "1" for customers other than 1, or for everyone when
                    // Close_RE_Final is set.
                    if (Options.Close_RE_Final || _orders.CustomerID != 1) { if (_orders.Final == "4") _orders.Final = "1"; }
                    _orders.PayedTax = _orders.Tax;
                    if (pay_info.单据金额 > 0) { }
                    else
                    {
                        // When the document amount is zero or negative, Receivd is cleared. If the
                        // amount also goes to the debt list under OrderReturnToXX2, Paid becomes
                        // its negation, so an amount of -20 gives Paid 20.
                        _orders.Receivd = 0; if (Options.OrderReturnToXX2 && pay_info.存入欠款列表) _orders.Paid = 0 - pay_info.单据金额;
                    }
                    // When the percentage differs from TempSerie, IsInvoice stays true only if no
                    // FacturaID is set (0) or the order is deleted. Storing TempSerie means a
                    // repeat call with the same percentage keeps the IsInvoice value set above.
                    if (初始数据) { if (_orders.TempSerie != percent) _orders.IsInvoice = _orders.FacturaID == 0 || _orders.Status == "Delete"; _orders.TempSerie = percent; }
                    else
                    {
                        // Without initial data, IsInvoice is inverted, and it becomes true only if
                        // it was false and the order has FacturaID 0 or status "Delete".
                        bool v1 = !_orders.IsInvoice;
                        bool v2 = _orders.FacturaID == 0;
                        bool v3 = _orders.Status == "Delete";
                        bool v4 = v2 || v3;
                        bool v5 = v1 && v4;
                        _orders.IsInvoice = v5;

                        // A non-blank InvoicePrefix_Two lets the sale invoice name service build
                        // TextXml from the order, the amount and the options.
                        if (!string.IsNullOrWhiteSpace(Options.InvoicePrefix_Two)) { _orders.TextXml = new Sale.SaleInvoiceNameService().invocef(_orders, pay_info.单据金额, Options);
                        }//自定义发票展示样式

                    }
                    // Orders dated on or before this cutoff use the bare OrderID as ID_.
                    if (_orders.OrderDate <= new DateTime(2012, 9, 1))
                    {
                        _orders.ID_ = _orders.OrderID.ToString();
                    }
                    else
                    {
                        if (percent > 0)
                        {
                            // The label uses the _percent argument, so percentage 40 on order 1234
                            // gives "F40-1234".
                            _orders.ID_ = "F" + _percent.ToString() + "-" + _orders.OrderID.ToString();
                        }
                        else if (_orders.CustomerID == 1) { _orders.ID_ = "R-" + _orders.OrderID.ToString(); }
                        else
                        {
                            // Non-positive percentages for customers other than 1 are labelled by
                            // their value and by Final: -1 gives "D-", otherwise Final "1" gives
                            // "A-" and anything else gives "T-".
                            switch (percent)
                            {
                                case -1:
                                    _orders.ID_ = "D-" + _orders.OrderID.ToString();
                                    break;
                                default:
                                    if (_orders.Final == "1")
                                    {
                                        _orders.ID_ = "A-" + _orders.OrderID.ToString();
                                    }
                                    else
                                    {
                                        _orders.ID_ = "T-" + _orders.OrderID.ToString();
                                    }
                                    break;
                            }
                        }
                    }

                    // A positive-percentage document for a customer other than 1 clears
                    // PassportID.
                    if (_percent > 0 && _orders.CustomerID != 1) { _orders.PassportID = null; }
                }

                // Stores the label from 使用两套发票_标签展示 in RemarkExtras, which is null when no
                // callback is given. It then runs the percentage path on the thread pool; Task.Run
                // unwraps the inner task, so the await waits until it has finished.
                async Task 设定订单为发票调货单增量Async(decimal percent)
                {
                    _orders.RemarkExtras = 使用两套发票_标签展示?.Invoke();
                    await Task.Run(() => 设定订单为发票percentAsync(percent));
                }

                // Sets fixed field values for each 销售单类型. With isClear true, the default used by
                // every call in this method, the branches that clear numbers reset OrderID to 0
                // and FacturaID to null.
                async Task 设定订单为发票Async(销售单类型 销售单类型_, bool isClear = true)
                {
                    switch (销售单类型_)
                    {
                        case 销售单类型.发票:
                            // A full invoice is always 100% Factura with PaymentDue "less". Its
                            // serie is 3 only when 启用发票单类型 and try_use3serie are both set, and 2
                            // otherwise.
                            _orders.IsInvoice = true; _orders.Percent = 100; _orders.PaymentDue = "less";
                            _orders.IsInvoice = true;
                            _orders.Percent = 100;

                            _orders.OrderType = OrdersLite.OrderType_Factura;

                            if (Options.启用发票单类型 && Options.try_use3serie)
                            {
                                _orders.serie = 3;
                            }
                            else
                            {
                                _orders.serie = 2;
                            }
                            // 只有一个 FacturaID order订单号和factura发票号必有一个为0 
                            if (isClear) { _orders.FacturaID = null; _orders.OrderID = 0; } else { _orders.FacturaID = 0; }
                            break;
                        // A 调货单 is also stored as a 100% Factura, but it ends with serie 3,
                        // FacturaID 0 and Final "4".
                        case 销售单类型.调货单:
                            _orders.IsInvoice = true;
                            _orders.Percent = 100;

                            _orders.OrderType = OrdersLite.OrderType_Factura;
                            if (Options.启用发票单类型 && Options.try_use3serie)
                            {
                                _orders.serie = 3;
                            }
                            else
                            {
                                _orders.serie = 2;
                            }

                            // This assignment replaces whatever serie the if/else above chose.
                            _orders.serie = 3;
                            _orders.FacturaID = 0;
                            _orders.Final = "4";
                            // For customer 1, the 调货单 also clears its numbers the same way a full
                            // invoice does.
                            if (_orders.CustomerID == 1)
                            {
                                if (isClear) { _orders.FacturaID = null; _orders.OrderID = 0; } else { _orders.FacturaID = 0; }
                            }
                            break;
                        case 销售单类型.简化发票:
                            // A simplified invoice uses serie 1 and clears only OrderID; FacturaID
                            // is left unchanged.
                            _orders.IsInvoice = true; _orders.Percent = 100; _orders.PaymentDue = "less"; _orders.serie = 1; if (isClear) _orders.OrderID = 0; break;
                        case 销售单类型.TicketBai:
                            _orders.IsInvoice = true; _orders.Percent = 100; _orders.PaymentDue = "less"; _orders.serie = 1; _orders.FacturaID = 0; break;
                        case 销售单类型.VeriFactu:
                            // VeriFactu uses serie 2, and TicketBai above uses serie 1; both reset
                            // FacturaID to 0 and keep OrderID.
                            _orders.IsInvoice = true; _orders.Percent = 100; _orders.PaymentDue = "less"; _orders.serie = 2; _orders.FacturaID = 0; break; //西班牙版本默认2为发票
                        // Any other type is a 0% non-invoice in serie 1. Customer 1 gets its
                        // numbers cleared, and other customers get FacturaID 0.
                        default:
                            _orders.IsInvoice = false; _orders.Percent = 0; _orders.PaymentDue = "less"; _orders.serie = 1; if (_orders.CustomerID == 1) { _orders.FacturaID = null; _orders.OrderID = 0; } else { _orders.FacturaID = 0; }
                            break;
                    }
                    // Finds the smallest FacturaID from 1 upward that has no Orders row in the
                    // given serie, running one query per number. For example, if 1 and 2 are taken
                    // it returns 3, and if all of 1 to 9999 are taken it throws.
                    async Task<int> 获取可用发票号类似Async(int serie) { const int tries = 9999; int i = 1; using (var db = new MainContext(_state.fsql)) { while (await db.Orders.AnyAsync(p => p.serie == serie && p.FacturaID == i) && i <= tries) { i++; } if (i > tries) { throw new Exception($"could not find free serie {serie} after {tries} tries"); } return i; } }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure, including those from the callbacks, is logged and then passed on to
                // the caller.
                _logger?.LogError(@"GenInvoiceNO error: " + ex.Message);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Copies the payment split from pay_info into the order, then sets Receivd, and in some
        /// cases Cash, according to three cases. Each case sends the cash figure to 屏幕回显信息.
        /// Non-negative amounts also set Final to "1" and SubTotal to the document amount.
        /// </summary>
        public void 付款数据处理(OrdersLite _orders, EInvoiceOptions Options, Func<string> PCNameAndUid, Action<DSPOptions> 屏幕回显信息, Pay_Information pay_info = null)
        {
            if (pay_info == null) pay_info = new Pay_Information();
            _orders.Cash = pay_info.现金;
            _orders.VISA = pay_info.刷卡;
            _orders.PayOthers = pay_info.其他;
            _orders.Bank = pay_info.银行;
            // A negative document amount is a return. It is not counted as received when it goes
            // to the debt list under OrderReturnToXX2; otherwise Receivd takes the negative
            // amount. SubTotal and Final are left as they were.
            if (pay_info.单据金额 < 0)
            {//当次退良处理
             //- 0 现金不变 单据总额为负数(实际交易额) 可收剩余-单据总额
             //- 可收款列表 勾选后存入欠款表
             //- 不勾选 正常流程程序保存
                if (pay_info.存入欠款列表 && Options.OrderReturnToXX2) _orders.Receivd = 0; else _orders.Receivd = pay_info.单据金额;
                屏幕回显信息?.Invoke(new DSPOptions { msg = Environment.NewLine + Options.paid_txt + Environment.NewLine + FormatNumber_Sale(pay_info.现金, Options.MainSaleDiamelBits).ToString().PadLeft(30) + " " + Options.Sys_Default_Currency, 清空 = false });
            }
            else
            {
                if (pay_info.本单不付款)
                {
                    _orders.Cash = pay_info.现金;
                    // When this sale is not paid now, Receivd is the sum of the four parts. For
                    // example, card 10 and cash 5 give 15.
                    _orders.Receivd = pay_info.刷卡 + pay_info.现金 + pay_info.其他 + pay_info.银行;//计算当次应收总额
                    屏幕回显信息?.Invoke(new DSPOptions { msg = Environment.NewLine + Options.paid_txt + Environment.NewLine + FormatNumber_Sale(pay_info.现金, Options.MainSaleDiamelBits).ToString().PadLeft(30) + " " + Options.Sys_Default_Currency, 清空 = false });
                }
                else
                {
                    // Cash is whatever the card, other and bank parts leave of the amount. For
                    // example, 50 − 20 − 5 − 0 gives 25. The display still shows pay_info.现金.
                    _orders.Cash = pay_info.单据金额 - pay_info.刷卡 - pay_info.其他 - pay_info.银行;
                    _orders.Receivd = pay_info.单据金额;
                    屏幕回显信息?.Invoke(new DSPOptions { msg = Environment.NewLine + Options.paid_txt + Environment.NewLine + FormatNumber_Sale(pay_info.现金, Options.MainSaleDiamelBits).ToString().PadLeft(30) + " " + Options.Sys_Default_Currency, 清空 = false });
                }
                // Only the non-negative branches reach these two assignments.
                _orders.Final = "1";
                _orders.SubTotal = pay_info.单据金额;
            }
        }

        #region FormatNumber 数字格式化, 值越小格式化越小
        /// <summary>
        /// 数字格式化, 值越小格式化越小
        /// </summary>
        /// <param name="number">需要转换的数字</param>
        /// <param name="mainSaleDiamelBits">需要保留的小数位数</param>
        /// <returns>格式化后的数字</returns>
        public static string FormatNumber_Sale(decimal number, int mainSaleDiamelBits)
        {
            // "N" plus the digit count gives grouped digits with that many decimals in the current
            // culture, so 1234.5 with 2 gives "1,234.50" where the culture groups with commas. A
            // format string the runtime rejects gives "0".
            try
            {
                string x = $"N{mainSaleDiamelBits}";
                return number.ToString(x);
            }
            catch
            {
                return "0";
            }
        }
        #endregion

        #region 计算并处理顾客的消费 积分 结账明细表
        /// <summary>
        /// 计算并处理顾客的消费 积分 结账明细表
        /// </summary>
        /// <param name="_orders"></param>
        /// <param name="options"></param>
        /// <param name="vipId"></param>
        /// <param name="结账进度条"></param>
        /// <param name="MsgBox"></param>
        /// <param name="pcNameAndUid"></param>
        /// <param name="pay_info"></param>
        public async Task 客户消费数据处理(OrdersLite _orders, EInvoiceOptions options, string vipId, Action<string> 结账进度条, Action<string> MsgBox, Func<string> pcNameAndUid, Pay_Information pay_info = null)
        {
            // A blank vipId and the two placeholder texts "None" and "System.Data.DataRowView"
            // skip all customer processing.
            if (!string.IsNullOrWhiteSpace(vipId) && !(vipId == "None" || vipId == "System.Data.DataRowView"))
            {
                //积分系统 会运转正数负数 为负数则表示收费表+的钱存入积分中 否则表示从积分中扣除
                if (pay_info == null) pay_info = new Pay_Information();
                _orders.VIPID = vipId;
                // A return is recorded only when use_paid_decimal_value and 存入会员卡 are both set;
                // any other order needs only use_paid_decimal_value.
                if (_orders.OrderType == OrdersLite.OrderType_Return)
                {
                    //20241229 加退单是否使用客户消费值
                    if (options.use_paid_decimal_value && pay_info.存入会员卡) await CustomerConsumeStatAsync(_orders, vipId, options, pcNameAndUid);
                }
                else
                {
                    if (options.use_paid_decimal_value) { await CustomerConsumeStatAsync(_orders, vipId, options, pcNameAndUid); }
                }
            }
        }

        /// <summary>
        /// 顾客消费统计表 消耗积分计算插入 计算消费量
        /// </summary>
        /// <param name="_orders"></param>
        /// <param name="vipId"></param>
        /// <param name="options"></param>
        /// <param name="pcNameAndUid"></param>
        public async Task CustomerConsumeStatAsync(OrdersLite _orders, string vipId, EInvoiceOptions options, Func<string> pcNameAndUid)
        {
            // Always inserts one consumption row holding Paid. All point, pay list and customer
            // total updates happen only when include_points is set. Convert.ToInt32 throws if
            // vipId is not numeric, and in that case nothing is written.
            using (var db = new MainContext(_state.fsql))
            {
                var _aNumPointMoney = new CustomerConsumeStat
                {
                    OrderId = _orders.OrderID,
                    OrderDate = _orders.OrderDate,
                    CustomerID = Convert.ToInt32(vipId),
                    Number = 0,
                    Money = Convert.ToDecimal(_orders.Paid)
                };
                // This row is saved at once, so it stays in the database even if a later step
                // throws.
                await db.CustomerConsumeStat.AddAsync(_aNumPointMoney);
                await db.SaveChangesAsync();
                //客户积分消费计算
                if (options.include_points)
                {
                    // 选 积分操作   ------- 方案二 __ Points，并更新顾客表 ---- 积分表直接插入正负数
                    var _PointsData = new Points();
                    //-------方案二
                    _PointsData.CustomerId = _orders.CustomerID != null ? (int)_orders.CustomerID : -1;
                    _PointsData.OrderDate = _orders.OrderDate;
                    _PointsData.OrderId = _orders.OrderID;
                    _PointsData.OrderType = _orders.OrderType;
                    _PointsData.OrderTotal = _orders.SubTotal;
                    //方案二
                    decimal _points = 0;
                    decimal _money = 0;
                    // Points are earned in whole steps of pointsValue. For example, with
                    // pointsValue 10 and pointsWordsValue 1, a paymoney of 35 gives 3.5 points and
                    // 8 gives none. Returns always take this branch, and their points are negated.
                    if (Convert.ToDecimal(_orders.paymoney) >= options.pointsValue || _orders.OrderType == OrdersLite.OrderType_Return)
                    {
                        _PointsData.PointsWords = options.pointsWordsValue;
                        _PointsData.PointsValue = options.pointsValue;
                        _points = Convert.ToDecimal(_orders.paymoney / options.pointsValue * options.pointsWordsValue);
                        _PointsData.NumPoints = _points;
                        if (_orders.OrderType == OrdersLite.OrderType_Return) _PointsData.NumPoints = 0 - _PointsData.NumPoints;
                        //积分处理 - ---先【取得旧数据】
                    }
                    // A null order CustomerID was mapped to -1, and that ID is used to look up the
                    // customer row.
                    var _OldPointsData = db.Customers.Where(p => p.CustomerID == _PointsData.CustomerId).FirstOrDefault();
                    //现金积分处理
                    if (options.include_points2)
                    {
                        // The running point total is the customer's old Points plus this order's
                        // points; a missing customer or null Points starts from 0.
                        if (_OldPointsData != null)
                        {
                            _PointsData.TotalPoints = ((_OldPointsData.Points == null ? 0 : (int)_OldPointsData.Points) + _PointsData.NumPoints);
                            _PointsData.PaidPoints2 = 0;
                        }
                        else
                        {
                            _PointsData.TotalPoints = _PointsData.NumPoints;
                            _PointsData.PaidPoints2 = 0;
                        }
                        // Cash points come from SubTotal in steps of pointsValue2. For example,
                        // SubTotal 200 with pointsValue2 100 and pointsWordsValue2 5 gives 10.
                        _money = Convert.ToDecimal(_orders.SubTotal / options.pointsValue2 * options.pointsWordsValue2);
                        _PointsData.PaidPoints2 += _money;
                        _PointsData.PointsWords2 = options.pointsWordsValue2;
                        _PointsData.PointsValue2 = options.pointsValue2;
                        // For returns, the cash points are replaced by the negated SubTotal.
                        if (_orders.OrderType == OrdersLite.OrderType_Return) { _PointsData.PaidPoints2 = _orders.SubTotal; _money = _orders.SubTotal; _PointsData.PaidPoints2 = 0 - _PointsData.PaidPoints2; }
                    }

                    //更新客户积分
                    if (_OldPointsData == null)
                        await db.Customers.Where(a => a.CustomerID == _PointsData.CustomerId)
                            .UpdateAsync(a => new Customers
                            {
                                staDate = _orders.OrderDate,
                                staTotal = _orders.SubTotal,
                                Points = _PointsData.TotalPoints,
                                CumReference = 0
                            });
                    else
                        await db.Customers.Where(a => a.CustomerID == _PointsData.CustomerId)
                            .UpdateAsync(a => new Customers
                            {
                                staDate = _orders.OrderDate,
                                staTotal = (decimal)a.staTotal + (decimal)_orders.SubTotal,
                                Points = _PointsData.TotalPoints,
                                Paid2 = a.Paid2 == null ? _PointsData.PaidPoints2 :
                                (decimal)a.Paid2 + (decimal)_PointsData.PaidPoints2,
                                CumReference = 0
                            });
                    //更新客户积分
                    _PointsData.Name = _orders.CustomerName;
                    _PointsData.Surnames = _orders.Surname;
                    _PointsData.Company = _orders.CustomerCompany;
                    _PointsData.NomFiscal = _orders.NomFiscal;
                    // A points row is added only when it moves points or cash points. The save
                    // below commits it together with the customer update made just before.
                    if (_PointsData.NumPoints != 0 || _PointsData.PaidPoints2 != 0)
                        db.Points.Add(_PointsData);
                    //客户积分消费计算结束
                    await db.SaveChangesAsync();
                    // 客户最新消费金额 ---- 金额表3张 CustomersPaylist 
                    //added 20231130 CustomersPaylist CustomerPayId 去餐带服务串
                    if (_orders.OrderType != OrdersLite.OrderType_Albaran && _orders.OrderType != OrdersLite.OrderType_Return)
                    {
                        // This pay list row is written for every type except Albaran and Return.
                        CustomersPaylist _CustomersData = new CustomersPaylist();
                        _CustomersData.CustomerId = _orders.CustomerID != null ? (int)_orders.CustomerID : -1;
                        _CustomersData.PayDate = _orders.OrderDate;
                        _CustomersData.OrderId = _orders.OrderID;
                        // Invoices to customer 1 record the base of the discounted total, or of
                        // Total when that is null. Other types record Received, and a null counts
                        // as 0; a return's row is stored by the return branch below.
                        _CustomersData.PayAmout =
                                ((_orders.OrderType == OrdersLite.OrderType_Invoice_Simplified || _orders.OrderType == OrdersLite.OrderType_Factura) && _orders.CustomerID == 1) ?
                                Ventas.CalcsHelper.ObtenerBase(_orders.Discount_Sub_Total_Tax == null ? _orders.Total : (decimal)_orders.Discount_Sub_Total_Tax) :
                                (_orders.OrderType == OrdersLite.OrderType_Return ? -(_orders.Received == null ? 0 : (decimal)_orders.Received) :
                                _orders.Received == null ? 0 : (decimal)_orders.Received);
                        // A null Reference is stored as 0.
                        _CustomersData.RefAmout = _orders.Reference == null ? 0 : (decimal)_orders.Reference;
                        _CustomersData.OrderType = _orders.OrderType;
                        _CustomersData.Name = _orders.CustomerName;
                        _CustomersData.Surnames = _orders.Surname;
                        // 消费记录表
                        db.CustomersPaylist.Add(_CustomersData);
                        await db.SaveChangesAsync();
                    }
                    // 更新消费表；若是退单更新消费统计
                    if (_orders.OrderType == OrdersLite.OrderType_Return)
                    {
                        // FirstAsync reads the customer before the update, so the new ReturnTotal
                        // is based on the old value.
                        var _OldCustomersData = await db.Customers.Where(x => x.CustomerID == _PointsData.CustomerId).FirstAsync();
                        CustomersPaylist _CustomersData = new CustomersPaylist();
                        _CustomersData.CustomerId = _orders.CustomerID != null ? (int)_orders.CustomerID : -1;
                        _CustomersData.PayDate = _orders.OrderDate;
                        _CustomersData.OrderId = _orders.OrderID;
                        // Convert.ToDecimal turns a null Received into 0. For example, Received 30
                        // gives PayAmout -30, and ReturnTotal then grows by 30.
                        _CustomersData.PayAmout = -Convert.ToDecimal(_orders.Received);
                        _CustomersData.RefAmout = _orders.Reference == null ? 0 : (decimal)_orders.Reference;
                        _CustomersData.OrderType = _orders.OrderType;
                        _CustomersData.Name = _orders.CustomerName;
                        _CustomersData.Surnames = _orders.Surname;
                        db.CustomersPaylist.Add(_CustomersData);
                        //20230802 均为发票是 退单为 销售单-退单	退单总额 发票      正常
                        //20230802 含有销售单          销售单-退单	退单总额 销售单    (异常)        
                        if (_orders.CustomerID != 1) await db.Customers.Where(a => a.CustomerID == _PointsData.CustomerId)
                            .UpdateAsync(a => new Customers
                            {
                                ReturnTotal = _OldCustomersData.ReturnTotal == null ? -_CustomersData.PayAmout :
                                    (decimal)_OldCustomersData.ReturnTotal + -_CustomersData.PayAmout,
                            });
                        // This save commits the return's pay list row; the ReturnTotal update for
                        // customers other than 1 is sent above.
                        await db.SaveChangesAsync();
                    }
                    else
                    {
                        // For customers other than 1, a null SalesTotal starts at the order Total;
                        // otherwise it grows by Receivd, so 500 with Receivd 40 gives 540. A null
                        // ReturnTotal becomes 0.
                        var _OldCustomersData = await db.Customers.Where(x => x.CustomerID == _PointsData.CustomerId).FirstAsync();
                        if (_orders.CustomerID != 1) await db.Customers.Where(a => a.CustomerID == _PointsData.CustomerId)
                            .UpdateAsync(a => new Customers
                            {
                                SalesTotal = _OldCustomersData.SalesTotal == null ? _orders.Total :
                                    (decimal)_OldCustomersData.SalesTotal + Convert.ToDecimal(_orders.Receivd),
                                ReturnTotal = _OldCustomersData.ReturnTotal != null ? _OldCustomersData.ReturnTotal : 0
                            });
                        await db.SaveChangesAsync();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 如在结账、解冻、其他方式下指定 发票票号 需要处理
        /// </summary>
        /// <param name="orderid"></param>
        /// <param name="出库"></param>
        /// <returns></returns>
        public int 销售单处理商品批次(int orderid, bool 出库 = true) //批次 code quantity type
        {
            // Reads the batch text kept in each order line's Remark and writes one batch log row
            // per entry. It then adds each signed quantity to the matching ProductBatch and
            // creates the batch when none matches. The return value is the number of log rows
            // inserted.
            IFreeSql zhuliao = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
            // Only lines with a non-blank Remark take part. The line quantity set here is replaced
            // by the parsed entry quantity below; ProductID, Type, OrderID, EmployeeID and
            // CustomerID carry over. A null EmployeeID becomes 1.
            var first1 = zhuliao.Select<OrderDetailsLite>()
                .Where(a => a.OrderID == orderid && !string.IsNullOrWhiteSpace(a.Remark))
                .ToList(a => new ProductBatchList
                {
                    ProductID = a.ProductID,
                    BatchCode = a.Remark,
                    Quantity = 出库 ? -Convert.ToInt32(a.Quantity) : Convert.ToInt32(a.Quantity),
                    Type = 出库 ? 批次管理使用类型.销售出库 : 批次管理使用类型.销售取消,
                    OrderID = orderid,
                    EmployeeID = _公共.用户权限.EmployeeID ?? 1,
                    CustomerID = a.OrdersLites.CustomerID,
                });
            List<ProductBatchList> res = new List<ProductBatchList>();
            first1.ForEach(a =>
            {
                // Entries are separated by commas and have the form code, optional "(...)", then
                // "x" and the quantity.
                var _batchCodeArray = a.BatchCode.Split(',');
                foreach (var _batch in _batchCodeArray)
                {
                    var _batchCodes = _batch.Split('x');
                    var _batchCode = _batchCodes[0].Split('(');
                    var code = _batchCode[0].Trim(' ');
                    // The code is the text before "x" and before "(", trimmed. The quantity after
                    // "x" defaults to 0 and is negated for outgoing stock. For example,
                    // "B1(lot)x3,B2x2" with 出库 gives (B1, -3) and (B2, -2).
                    var qut = 出库 ? -(_batchCodes.Length > 1 ? _batchCodes[1].ToInt() : 0) : (_batchCodes.Length > 1 ? _batchCodes[1].ToInt() : 0);
                    // 写入订单批次记录
                    res.Add(new ProductBatchList { ProductID = a.ProductID, BatchCode = code, Quantity = qut, Type = a.Type, OrderID = a.OrderID, EmployeeID = a.EmployeeID, CustomerID = a.CustomerID });
                }
            });
            // All log rows go in one insert, and stock is adjusted only when that insert reports
            // rows.
            int result = zhuliao.Insert<ProductBatchList>(res).ExecuteAffrows();
            if (result > 0)
            {
                foreach (var _batch in res)
                {
                    // The stored quantity moves by the signed amount, so an outgoing sale of 3
                    // lowers it by 3.
                    int _effectRows = zhuliao.Update<ProductBatch>()
                        .Set(a => a.Quantity == a.Quantity + _batch.Quantity)
                        .Where(a => a.ProductID == _batch.ProductID
                            && a.BatchCode == _batch.BatchCode)
                        .ExecuteAffrows();
                    // With no matching batch, a new batch starts at the signed quantity, so an
                    // outgoing sale creates one at a negative value.
                    if (_effectRows == 0) { zhuliao.Insert<ProductBatch>(new ProductBatch { ProductID = _batch.ProductID, BatchCode = _batch.BatchCode, Quantity = _batch.Quantity, SupplierName = _batch.CompanyName }).ExecuteAffrows(); }
                }
            }
            return result;
        }
        /// <summary>
        /// Sets an existing batch to the given quantity by logging and applying only the
        /// difference; a missing batch writes nothing and returns 0.
        /// </summary>
        public int 处理商品批次(int ProductID, string BatchCode, decimal Quantity)
        {
            IFreeSql zhuliao = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null);
            ProductBatch batchCode = zhuliao.Select<ProductBatch>().Where(a => a.ProductID == ProductID && a.BatchCode == BatchCode).First();
            if (batchCode == null) return 0;
            // The stored quantity becomes the difference to add. For example, stored 10 and target
            // 14 give +4.
            Quantity = Quantity - batchCode.Quantity;
            // The log row stores the difference rounded by Convert.ToInt32 with OrderID 0, while
            // the update below adds the unrounded decimal.
            var result = zhuliao.Insert<ProductBatchList>(new ProductBatchList { ProductID = ProductID, BatchCode = BatchCode, Quantity = Convert.ToInt32(Quantity), Type = 批次管理使用类型.XX追加, OrderID = 0, EmployeeID = _公共.用户权限.EmployeeID ?? 1 }).ExecuteAffrows();
            if (result > 0)
            {
                // The batch is updated only if the log row was inserted, so the stock and the log
                // change together.
                zhuliao.Update<ProductBatch>().Set(a => a.Quantity == a.Quantity + Quantity).Where(a => a.ProductID == ProductID && a.BatchCode == BatchCode).ExecuteAffrows();
            }
            return result;
        }
    }

}
