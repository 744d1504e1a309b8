/*
 * Picks the receipt type that 打印箱子 prints and settles VIP payments. 销售分配利润 compares the F share of
 * the day summary against percent_sys, using the VISA-excluding totals when Options.OnExpVISA is
 * set. VIP收银 posts the spend through VIP消费, then adjusts the customer row.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        async Task 销售分配利润(decimal percent_sys)
        {
            var total = this.获取日总结();
            var total_0 = Options.OnExpVISA ? total.DayTotalSinVisa : total.DayTotal;
            var total_vis = Options.OnExpVISA ? total.DayTotalFSinVisa : total.DayTotalF;
            //当天少于该收银将跳过记录，如:20210121=20%
            if(this._公共.appSetting.SST528 > 0 && total.DayTotalFCash < (decimal)this._公共.appSetting.SST528)
            {
                await 打印箱子(销售单类型.销售);
                return;
            }
            decimal p= 0;
            try
            {
                // p is the F total as a percent of the main total, e.g. 200 of 1000 gives 20; if F
                // is larger, p equals percent_sys, so 预收 follows.
                if (total_0 >= total_vis)
                {
                    p = total_0 == 0 ? 0 : total_vis / total_0 * 100;
                }
                else
                {
                    p = percent_sys;
                }
            } catch
            {
               p = 0;
            }
            // Only a strictly lower share, e.g. p 20 against percent_sys 30, prints as 销售.
            if (percent_sys > p)
            {
                // This changes the shared _orders before printing.
                if (_orders.TaxInclude == false && Options.DefaultTaxType != TaxType.None)
                {
                    _orders.TaxInclude = true;
                }
                await 打印箱子(销售单类型.销售);
            }
            else
            {
                await 打印箱子(销售单类型.预收);
            }
        }

        async Task VIP收银(OrdersLite _orders, string vipId, EInvoiceOptions options, Func<string> pcNameAndUid)
        {
            var (isSett, err) = await VIP消费(vipId, _orders.SubTotal);
            if (isSett && !string.IsNullOrEmpty(err))
            {
                _log.sale(_orders.OrderID, $"{pcNameAndUid()}VIP 消费存入API: {err}",
                    _orders.SubTotal);
            }

            try
            {
                // Invoices under FacturaNoStock leave the customer row untouched; otherwise
                // consumption drops by SubTotal and prepaid by Receivd.
                if (options.FacturaNoStock && _orders.IsInvoice)
                { }
                else
                {
                    _state.fsql.Update<CustomersLite>().Set(x => x.ConsumerOnOrder - _orders.SubTotal).Set(x => x.Prepaid - _orders.Receivd).Set(x => x.LastPurchaseDate, DateTime.Now)
                            .Where(a => a.CustomerID == _orders.CustomerID).ExecuteAffrows();
                }
            }
            catch (Exception)
            { }
        }
    }
}
