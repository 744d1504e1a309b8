/*
 * Handles checkout steps for an order. It looks up each product's category on the order, checks a
 * proposed invoice date against the latest invoice, and picks the series for the invoice number.
 * It also writes payment figures onto the order, copies a member-consumption result back onto the
 * order and its detail prices, and records product batch movements. Several methods read from the
 * database given by _connector.ib连接数据 when 多点数据选定 is set, and otherwise from _state.fsql. 付款数据处理
 * and 客户消费数据处理 both change the passed OrdersLite in place and both write Receivd, so the order in
 * which they are called decides the final values.
 */
using System.Linq;
using Magicodes.IE.Core;
using Magicodes.IE.Core.Attribute;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using DORVOLIO.Connector;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using System.Resources;
using System.Runtime.Caching;
using DORVOLIO.API;
using Microsoft.Win32;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Params;
using DORVOLIO.Models.RestClient;
using SolriRel;
using SolriRel.Properties;
using FreeSql;
using static FSqlHelper;
using DORVOLIO.Model.Pay;
using DORVOLIO.Models.Payment;
using DORVOLIO.Enums;
namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// 查询订单商品id，以及所属商品品类id对应表
        /// </summary>
        /// <param name="orderid">订单id</param>
        /// <returns></returns>
        public Dictionary<int, int> 单据商品ID表(int orderid)
        {
            // The key is the product id and the value is its category id; products whose category
            // is null or 0 are left out by the query.
            var dicProduceAndCategory = new Dictionary<int, int>();
            // Grouping on the product and category pair yields one row per distinct pair, even
            // when a product appears on several detail lines.
            var mainSale_ids = _state.fsql.Select<OrderDetailsLite>()
                .Where(a => a.OrderID == orderid && a.Products.CategoryID != null && a.Products.CategoryID != 0)
                .GroupBy(a => new { a.ProductID, a.Products.CategoryID })
                .ToList(a => new { a.Key.ProductID, a.Key.CategoryID });
            foreach (var si in mainSale_ids)
            {
                // If a product id comes back more than once, the first pair is kept, because
                // Dictionary.Add would throw on a duplicate key.
                if (!dicProduceAndCategory.ContainsKey(si.ProductID))
                    dicProduceAndCategory.Add(si.ProductID, si.CategoryID.GetValueOrDefault());
            }
            return dicProduceAndCategory;
        }

        /// <summary>
        /// Three results are possible. If the date is earlier than the latest invoice, it returns
        /// that invoice's date and a warning. If an invoice exists, it returns a null date and an
        /// information message. If there is no invoice, both values are null.
        /// </summary>
        public (DateTime? select单据日期, string 提示信息) CheckLastInvoiceDate(DateTime? orderDate = null)
        {
            string 简体提示 = "发票日期不能早于最后一张发票";
            string 英语提示 = "Fecha de la factura no puede ser anterior a la última factura";

            IFreeSql fsql = this.多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            // "Latest" means the highest FacturaID above 0, not the latest date; First returns
            // null when no row matches, which the checks below rely on.
            var lastInvoice = fsql.Select<OrdersLite2>().Where(a => a.FacturaID > 0).OrderByDescending(a => a.FacturaID).First(a => new { a.OrderDate, a.FacturaID, a.Status });

            // A null orderDate never triggers the warning, even when an invoice exists.
            if (lastInvoice != null && orderDate.HasValue && orderDate < lastInvoice?.OrderDate)
            {
                // Each text part goes through ToI18n with a Chinese and a Spanish form, and the
                // date is printed as yyyy-MM-dd.
                return (lastInvoice.OrderDate, $"{简体提示.ToI18n(英语提示)}\r\n\r\n{"最后一张发票是:".ToI18n("la última factura")}{lastInvoice.FacturaID}\r\n{"日期".ToI18n("fecha")}:{lastInvoice.OrderDate.ToString("yyyy-MM-dd")}\r\n{"状态".ToI18n("estado")}:{lastInvoice.Status}");
            }
            else if (lastInvoice != null && lastInvoice.OrderDate != null)
            {
                return (null, $"{"最后一张发票是:".ToI18n("la última factura")}{lastInvoice.FacturaID}\r\n{"日期".ToI18n("fecha")}:{lastInvoice.OrderDate.ToString("yyyy-MM-dd")}\r\n{"状态".ToI18n("estado")}:{lastInvoice.Status}");
            }
            else
                return (null, null);
        }
        /// <summary>
        /// 设定订单发票号码
        /// </summary>
        /// <param name="_orders"></param>
        /// <param name="Options"></param>
        public async Task 设定发票号码Async(OrdersLite _orders, EInvoiceOptions Options,
            bool 出票类型为调货单进价售价为空,
            Pay_Information pay_info,Func<string> PCNameAndUid, Func<string> 使用两套发票_标签展示, 
            Func<bool> 检查税率计算 = null, Action<string> 计算税率接口 = null,
            Action<bool> actionSetReTax = null, ILogger _logger = null)
        {
            // A default Pay_Information keeps the 勾选发票 checks below from failing on null.
            if (pay_info == null) pay_info = new Pay_Information();
            try
            {
                // The subtotal is read only by the minTotal2Invoice threshold branch.
                var Subtotal = _orders.SubTotal;
                int percent_sys = Options.INVOICE_PERCENT;
                // For transfer orders the localized text is appended to the remark before any
                // series is chosen.
                if (出票类型为调货单进价售价为空)
                {
                    _orders.Remark = _orders.Remark + " 调货单".ToI18n(" Orden de transferencia");
                }
                // The branches are tested top to bottom and the first match wins. Force836 sends
                // every customer except id 1 to the standard series.
                if (_公共.appSetting.Force836 && _orders.CustomerID != 1)
                {
                    await _orders.Get发票票号Async(销售单类型.标准销售单);
                }
                else if (出票类型为调货单进价售价为空 && _公共.appSetting.OrderTransferDefaultAlb)
                {
                    await _orders.Get发票票号Async(销售单类型.销售提货单);
                }
                else if (_orders.VISA != 0 && Options.F3_VISA_default_albaran == false)
                    await _orders.Get发票票号Async(销售单类型.标准销售单);
                else if (percent_sys == 100 && _orders.IsInvoice == false && pay_info.勾选发票 == false) //业务规则100%可开发票，但订单勾选了不开发票,内容只算album不开
                    await _orders.Get发票票号Async(销售单类型.销售提货单);
                else //通过Options.minTotal2InvoiceValue > 0 来区分卡券和金额，存储0 防止误操作
                if (Options.minTotal2Invoice && Options.minTotal2InvoiceValue > 0 && Subtotal < Options.minTotal2InvoiceValue)
                {
                    await _orders.Get发票票号Async(销售单类型.标准销售单);
                }
                else if (percent_sys == 100)
                {
                    await _orders.Get发票票号Async(销售单类型.标准销售单);
                }
                else if (((_orders.VISA ?? 0) > 0 && Options.F3_VISA_default_albaran == false) || percent_sys == 100 || pay_info.勾选发票 || _orders.IsInvoice)
                {
                    // This overload is given the configured percentage as a decimal instead of a
                    // fixed series type.
                    await _orders.Get发票票号Async((decimal)percent_sys);
                }
                else if (percent_sys == 0)
                {
                    // With the percentage at 0, the order always gets the delivery-note series
                    // once the earlier branches have not matched.
                    await _orders.Get发票票号Async(销售单类型.销售提货单);
                }
                else if (Options.Use3SerialFacturaID && Options.F3_default_albaran
                    && pay_info.勾选发票 == false && _orders.IsInvoice == false
                    && _orders.CustomerID.GetValueOrDefault() != 1)
                {
                    await _orders.Get发票票号Async(销售单类型.销售提货单);
                }
                else
                {
                    await _orders.Get发票票号Async((decimal)percent_sys);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and then passed on to the caller.
                _logger?.LogError("GenInvoiceNO error: " + ex.Message);
                // A bare throw passes on the original exception with its stack trace.
                throw;
            }
        }
        /// <summary>
        /// 付款数据的处理
        /// </summary>
        /// <param name="_orders"></param>
        public void 付款数据处理(OrdersLite _orders, EInvoiceOptions Options, Func<string> PCNameAndUid, Action<DSPOptions> 屏幕回显信息, Pay_Information pay_info = null)
        {
            if (pay_info == null) pay_info = new Pay_Information();
            // All four payment amounts are copied first; the branches below may then overwrite
            // Cash and set Receivd.
            _orders.Cash = pay_info.现金;
            _orders.VISA = pay_info.刷卡;
            _orders.PayOthers = pay_info.其他;
            _orders.Bank = pay_info.银行;
            // A negative document total is a return. In this branch Final and SubTotal are left
            // unchanged.
            if (pay_info.单据金额 < 0)
            {
                // With both flags set, Receivd becomes 0; otherwise it takes the negative amount.
                if (pay_info.存入欠款列表 && Options.OrderReturnToXX2) _orders.Receivd = 0; //REturn金额标记成退货单正常存入欠款列表
                else _orders.Receivd = pay_info.单据金额;


                // The cash figure is formatted with the configured decimals and right-aligned to
                // 30 characters before the currency name.
                屏幕回显信息?.Invoke(new DSPOptions() { msg = $"{Environment.NewLine}{Options.paid_txt}{Environment.NewLine}{FormatNumber_Sale(pay_info.现金, Options.MainSaleDiamelBits).ToString().PadLeft(30)} {Options.Sys_Default_Currency}", 清空 = false });
            }
            else
            {
                if (pay_info.本单不付款)
                {
                    _orders.Cash = pay_info.现金;
                    // When nothing is paid now, Receivd is the sum of all four amounts. For
                    // example, card 10 and cash 5 give 15.
                    var 本单后欠款 = pay_info.刷卡 + pay_info.现金 + pay_info.其他 + pay_info.银行;
                    _orders.Receivd = 本单后欠款;
                    屏幕回显信息?.Invoke(new DSPOptions() { msg = $"{Environment.NewLine}{Options.paid_txt}{Environment.NewLine}{FormatNumber_Sale(pay_info.现金, Options.MainSaleDiamelBits).ToString().PadLeft(30)} {Options.Sys_Default_Currency}", 清空 = false });
                }
                else
                {
                    // Cash is the remainder of the total. For example, a total of 100 with card
                    // 60, other 10 and bank 0 gives cash 30, whatever pay_info.现金 held.
                    var cashValue = pay_info.单据金额 - pay_info.刷卡 - pay_info.其他 - pay_info.银行;

                    _orders.Cash = cashValue;//订单现金算最后入,,,不可能再有其他付款方式了   其他增加，只剩下现金，钱兑不上
                    _orders.Receivd = pay_info.单据金额;
                    屏幕回显信息?.Invoke(new DSPOptions() { msg = $"{Environment.NewLine}{Options.paid_txt}{Environment.NewLine}{FormatNumber_Sale(pay_info.现金, Options.MainSaleDiamelBits).ToString().PadLeft(30)} {Options.Sys_Default_Currency}", 清空 = false });
                }

                // Only non-negative totals mark the order final and replace SubTotal with the
                // document total.
                _orders.Final = "1";
                _orders.SubTotal = pay_info.单据金额;
            }
        }

        /// <summary>
        /// 取得查询主商品金额数
        /// </summary>
        /// <param name="number">查询数据</param>
        /// <param name="mainSaleDiamelBits">小数量</param>
        /// <returns></returns>
        public static string FormatNumber_Sale(decimal number, int mainSaleDiamelBits)
        {
            try
            {
                // With 2 decimals the format is "N2", which adds group separators for the current
                // culture. Any exception yields "0".
                string formatStr = "N" + mainSaleDiamelBits.ToString();
                return number.ToString(formatStr);
            }
            catch
            {
                return "0";
            }
        }
        public async Task 客户消费数据处理(OrdersLite _orders, EInvoiceOptions options, string vipId, Action<string> 结账进度条, Action<string> MsgBox, Func<string> pcNameAndUid, Pay_Information pay_info = null)
        {
            if (pay_info == null) pay_info = new Pay_Information();

            decimal vipAmount = 0;
            OrderResults 会员消费Results =
            await new OrdersBatchPost(_公共, _state).Run(_orders, options, vipId, true, out vipAmount, 结账进度条, MsgBox, pcNameAndUid);

            // vip_amount is set before the error code is checked, so a failed result still writes
            // it.
            _orders.vip_amount = 会员消费Results.rechargeAmount;

            // "00000" means success. Any other code shows the description and returns, leaving the
            // rest of the order unchanged; "02000" is shown as information and the others as
            // errors.
            if (会员消费Results.错误码 != "00000")
            {
                if (会员消费Results.错误码 == "11111")
                {
                    MBox.ShowError($"{会员消费Results.错误描述}\r\n错误码:{会员消费Results.错误码}");
                    return;
                }
                else if (会员消费Results.错误码 == "02000")
                {
                    MBox.ShowInformation($"{会员消费Results.错误描述}\r\n错误码:{会员消费Results.错误码}");
                    return;
                }
                else
                {
                    MBox.ShowError($"{会员消费Results.错误描述}\r\n错误码:{会员消费Results.错误码}");
                    return;
                }
            }

            _orders.Receivd = 会员消费Results.订单欠款金额;
            var detailRet = 会员消费Results.订单更新列表.订单内容;

            // Result rows are matched to order details by position. An index past the end of the
            // result list throws, and the empty catch silently skips that detail.
            for (int i = 0; i < _orders.Details.Count; i++)
            {
                // 会员消费订单的商品价格会因数据库修改而重新计算覆盖 orders.details 的售价列 
                // 如果 return, return的订单价格和表内会一样性被破坏，但可以退货的目的达成。数据没破坏，订单明细的单价没对齐。

                // 暂时依赖返回项数量和order完全一样，即做full order;

                try
                {
                    var dt = detailRet[i];
                    if (dt == null)
                    {
                        detailRet = 会员消费Results.订单更新列表.订单内容;
                        dt = detailRet[i];
                    }
                    // The price is overwritten only when the barcode or the code matches this
                    // detail. A missing suggested price becomes 0.
                    if (dt.商品条码 == _orders.Details[i].Products.Barcode || dt.商品编码 == _orders.Details[i].UPC) // UPC == BARCODE有可能会拿错，不严谨
                    {
                        _orders.Details[i].Price = dt.建议售价.GetValueOrDefault();

                    }
                }
                catch { }
            }
            var data = 会员消费Results.订单更新列表;
            // Totals, points and balance are copied from the update list, and the point counts are
            // converted to int.
            _orders.VIP积分 = data.考虑折扣合计.GetValueOrDefault();

            _orders.Debt = 会员消费Results.oldNoPayAmount;
            _orders.RewardPoint = data.赠送积分.ToInt();
            _orders.ExchangeTotal = data.兑换积分.ToInt();
            _orders.TotalPoints = data.积分余额.ToInt();
            _orders.balance = data.余额.GetValueOrDefault();

            _orders.Discount = data.赠送积分折扣.ToInt(); //订单里的少， 期望只会是 100 * 积分， 如果发生变化， 订单会奇怪
            _orders.RedeemedPoints = data.兑换积分折扣.ToInt();  //订单里  应符合期望 =   _orders.ExchangeTotal * _orders.integral_grade
        }
        public async Task CustomerConsumeStatAsync(OrdersLite _orders, string vipId, EInvoiceOptions options, Func<string> pcNameAndUid)
        {
            // The upload is given false as its final argument.
            await new CustomerConsumeStat().UploadAsync(_orders, _公共, _state, vipId, options, pcNameAndUid, false);
        }
        /// <summary>
        /// 销售单取商品批次
        /// </summary>
        /// <param name="orderid"></param>
        public int 销售单处理商品批次(int orderid, bool 出库 = true)
        {
            IFreeSql fsql = this.多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            // A non-blank Remark on a detail is read as batch text, giving one row per detail with
            // the whole remark. Outbound quantities are negative, and the employee falls back to
            // id 1.
            List<ProductBatchList> list = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == orderid && !string.IsNullOrWhiteSpace(a.Remark))
                .ToList(a => new ProductBatchList()
                {
                    ProductID = a.ProductID,
                    BatchCode = a.Remark,
                    Quantity = 出库 ? -Convert.ToInt32(a.Quantity) : Convert.ToInt32(a.Quantity),
                    Type = 出库 ? 批次管理使用类型.销售单 : 批次管理使用类型.单次盘点,
                    OrderID = orderid,
                    EmployeeID = _公共.用户权限.EmployeeID ?? 1,
                    CustomerID = a.OrdersLites.CustomerID
                });
            // The per-detail rows are not inserted; list2 receives one row per batch entry.
            List<ProductBatchList> list2 = new List<ProductBatchList>();
            list.ForEach(a =>
            {
                // Entries are separated by commas. Each entry is "code", an optional "(...)", then
                // "x" and a quantity. For example, "B7 x3, C2(old)x2" yields B7 with 3 and C2 with
                // 2, both negated when outbound.
                string[] list_batch = a.BatchCode.Split(',');
                foreach (string item2 in list_batch)
                {
                    // The quantity is the text after the first "x", so a batch code must not
                    // contain "x". An entry without "x" gets quantity 0.
                    string[] list_b = item2.Split('x');
                    string[] list_name = list_b[0].Split('(');
                    // Trim removes the space left after a comma and any space before "(".
                    string batchCode = list_name[0].Trim(' ');//获取商品批号
                    int Quantity = 出库 ? -(list_b.Length > 1 ? list_b[1].ToInt() : 0) : (list_b.Length > 1 ? list_b[1].ToInt() : 0);//获取商品批次数量
                    list2.Add(new ProductBatchList()
                    {
                        ProductID = a.ProductID,
                        BatchCode = batchCode,
                        Quantity = Quantity,
                        Type = a.Type,
                        OrderID = a.OrderID,
                        EmployeeID = a.EmployeeID,
                        CustomerID = a.CustomerID
                    });
                }
            });
            //把批次信息添加进表
            int resInt = fsql.Insert(list2).ExecuteAffrows();
            //判断表中是否有当前批次
            if (resInt > 0)
            {
                foreach (var item in list2)
                {
                    // The signed quantity is added to the stored stock, so outbound movements
                    // reduce the matching batch.
                    int resInt2 = fsql.Update<ProductBatch>().Set(a => a.Quantity == a.Quantity + item.Quantity).Where(a => a.ProductID == item.ProductID && a.BatchCode == item.BatchCode).ExecuteAffrows();
                    //表中没有该批次增加该批次
                    if (resInt2 == 0)
                    {
                        // When no batch row matched, a new batch starts with the movement's
                        // quantity, which can be negative for outbound sales.
                        fsql.Insert(new ProductBatch()
                        {
                            ProductID = item.ProductID,
                            BatchCode = item.BatchCode,
                            Quantity = item.Quantity,
                            SupplierName = item.CompanyName
                        }).ExecuteAffrows();
                    }
                }
            }
            // The result is the number of movement rows inserted. It is 0 when no detail has batch
            // text, and then stock is not touched.
            return resInt;
        }
        public int 处理商品批次(int ProductID, string BatchCode, decimal Quantity)
        {

            // Sets a batch's stock to an absolute quantity by recording the difference as an edit
            // movement.
            IFreeSql fsql = this.多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            //获取表内数据
            ProductBatch product = fsql.Select<ProductBatch>().Where(a => a.ProductID == ProductID && a.BatchCode == BatchCode).First();
            if (product == null)
            {
                // An unknown product and batch pair returns 0 and writes nothing.
                return 0;
            }
            // Example: stored stock 10 and a requested 7 give -3. That value is recorded and
            // added, leaving 7.
            Quantity = Quantity - product.Quantity;

            //把批次信息添加进表
            int resInt = fsql.Insert(new ProductBatchList()
            {
                ProductID = ProductID,
                BatchCode = BatchCode,
                Quantity = Quantity.ToInt(),
                Type = 批次管理使用类型.编辑,
                OrderID = 0,
                EmployeeID = _公共.用户权限.EmployeeID ?? 1
            }).ExecuteAffrows();
            //更新库存
            if (resInt > 0)
            {
                // Stock is adjusted only after the movement row was inserted.
                fsql.Update<ProductBatch>().Set(a => a.Quantity == a.Quantity + Quantity).Where(a => a.ProductID == ProductID && a.BatchCode == BatchCode).ExecuteAffrows();
            }
            return resInt;

        }
    }
}
