/*
 * Records a customer's spending after checkout. Unless the order is an invoice under the no-stock
 * invoice option, it either just reports payment success in return-to-debt mode or adds the bill
 * and net cash to the customer's totals, then sends the subtotal to the VIP spending call.
 */
using System;
using System.Threading.Tasks;

using FreeSql;

using DORVOLIO.Models;
using DORVOLIO.Model.Pay;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Extensions;
using Microsoft.Extensions.Logging;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        #region 消费下单

        public async Task 客户消费(OrdersLite? _orders, EInvoiceOptions options,string? vipId, Action<string> 结账进度条,Action<string> MsgBox, Func<string> pcNameAndUid, Pay_Information pay_info)
        {
            // Replaces a null payment record so the field reads below don't dereference null.
            if (pay_info == null) pay_info = new Pay_Information();
            try
            {
                
                // When FacturaNoStock is set, a null order throws here and is caught below.
                if (!options.FacturaNoStock || !_orders.IsInvoice)
                {
                    //处理客户消费                          
                    结账进度条("处理客户消费...");

                    if (options.ReturnToXX退至欠款单据)
                    {
                        MsgBox("做付款成功");
                    }
                    else
                    {
                        // Cash handed over minus change, e.g. 100 paid with 20 change gives 80.
                        decimal 已收款 = pay_info.实收 - pay_info.找钱;

                        // One update adds to the totals by customer ID; with no matching customer,
                        // zero rows change and no error is raised.
                        await _state.fsql.Update<CustomersLite>().Set(x => x.ConsumerOnOrder + (decimal?)pay_info.单据金额)
                            .Set(x => x.Prepaid + (decimal?)已收款)
                            .Set(x => x.LastPurchaseDate, DateTime.Now)
                            .Where(a => a.CustomerID == pay_info.客户ID)
                            .ExecuteAffrowsAsync();
                        
                        (bool ok, string msg) Cresult = await VIP消费(vipId, _orders.SubTotal);
                        // Logs only when the VIP call succeeds and returns a message.
                        if (Cresult.ok && !string.IsNullOrEmpty(Cresult.msg))
                            _log.sale(_orders.OrderID, pcNameAndUid() + "VIP 消费存入API: " + Cresult.msg, _orders.SubTotal);
                    }

                    结账进度条("客户消费");
                }
            }
            catch (Exception es)
            {
                // Errors are logged and not rethrown, so the caller continues.
                _logger?.LogError(es, "客户消费数据处理异常");
            }
        }
        #endregion
    }
}
