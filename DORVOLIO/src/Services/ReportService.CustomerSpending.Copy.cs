/*
 * Applies a checkout to the customer's account unless FacturaNoStock is on and the order is an
 * invoice: the order amount is added to the customer's consumption total, the net cash to their
 * prepaid balance, and the subtotal goes to VIP消费. In return-to-debt mode it only shows a message.
 */
using DORVOLIO.TicketBAI.EcuadorEInvoice;
using FreeSql;
using Microsoft.Azure.CognitiveServices.Vision.ComputerVision.Models;
using Microsoft.Extensions.Logging;
using NLog;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Caching;
using System.Threading.Tasks;
using static DORVOLIO.Services.ServiceCollectionExtension;
namespace DORVOLIO.Services;
public partial class ReportService : ITransientDependency
{
	public async Task 客户消费(DORVOLIO.Models.Entity.OrdersLite _orders, Models.EInvoiceOptions options, string vipId, Action<string> 结账进度条,Action<string> MsgBox, Func<string> pcNameAndUid, Model.Pay.Pay_Information pay_info)
	{
		try
		{
			// A null pay_info becomes a default instance so later field reads do not throw.
			if (pay_info == null)
				pay_info = new Model.Pay.Pay_Information();

			if (options.FacturaNoStock == false || _orders.IsInvoice == false)
			{
				结账进度条("处理客户消费...");

				//收款
				if(options.ReturnToXX退至欠款单据 == false)
				{
					// Net received is tendered minus change; 50 paid with 12 change adds 38 to
					// Prepaid.
					var 已收款 = pay_info.实收 - pay_info.找钱;
					await _state.fsql.Update<Models.Dto.CustomersLite>()
						   .Set(x => x.ConsumerOnOrder + pay_info.单据金额)
						   .Set(x => x.Prepaid + 已收款)
						   .Set(x => x.LastPurchaseDate, DateTime.Now)
						   .Where(a => a.CustomerID == pay_info.客户ID)
						   .ExecuteAffrowsAsync();

					var vipResult = await VIP消费(vipId, _orders.SubTotal);
					// Logs only when VIP消费 succeeds and returns non-empty text.
					if (vipResult.Item1 && !string.IsNullOrEmpty(vipResult.Item2))
					{
						_log.sale(_orders.OrderID, pcNameAndUid() + "VIP 消费存入API: " + vipResult.Item2, _orders.SubTotal);
					}
				}
				else
				{
					MsgBox("做付款成功");
				}

				结账进度条("客户消费");
			}
		}
		catch (Exception ex)
		{
            // Errors are logged, not rethrown, so the caller's checkout continues.
            _logger?.LogError(ex,"客户消费数据处理异常");
		}
	}

}
