/*
 * Hands a Guatemalan electronic invoice for one sales order to a local SignalR ticket hub. Head
 * and detail data are loaded for the order and sent to the hub under the client identifier. The
 * hub is then asked for a signature and finally to print, and the print response is returned.
 */
using DORVOLIO.Models;
using FreeSql.Internal;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        #region 危地马拉发票数据
        /// <summary>
        /// 危地马拉电子发票签名并打印
        /// </summary>
        /// <param name="OrderID">销售订单ID</param>
        /// <param name="pcNameAndUid">客户端标识</param>
        /// <param name="isTicket">是否打印小票</param>
        /// <returns>GuatemalaEInvoice.GuatemalaEInvoiceRespone</returns>
        public async Task<DORVOLIO.TicketBAI.GuatemalaEInvoice.GuatemalaEInvoiceRespone> GuatemalaEInvoiceAsync(int OrderID, string pcNameAndUid, bool isTicket)
        {
            IFreeSql ifsql = ServiceCollectionExtension.ServiceProvider.GetService<IOperableUow>()?.GetOrBeginUow().Orm ?? Db; //修复IOC注入
            DORVOLIO.TicketBAI.GuatemalaEInvoice.Encabezadonit hederstr = await GuatemalaEInvoiceHeadDataAsync(OrderID);
            List<ao<decimal, string, decimal, decimal?, double, float>> bodystr = await GuatemalaEInvoiceMxDataAsync(OrderID);
            DORVOLIO.TicketBAI.GuatemalaEInvoice invoice = new DORVOLIO.TicketBAI.GuatemalaEInvoice();
            // await using disposes the hub connection when the method exits, whether it returns
            // normally or from the catch block.
            await using var hubConnection = new HubConnectionBuilder()
                    .WithUrl($"http://127.0.0.1:5053{HubConst.TicketHub}")
                    .WithAutomaticReconnect()
                    .WithServerTimeout(TimeSpan.FromSeconds(90))
                    .WithKeepAliveInterval(TimeSpan.FromSeconds(60))
                    .Build();
            // Starting and sending sit outside the try, so a failure to connect or send reaches
            // the caller instead of yielding an empty response.
            await hubConnection.StartAsync();
            await hubConnection.SendAsync(HubConst.SendGuatemalaTicket, pcNameAndUid, hederstr, bodystr);
            try
            {
                // The signature is requested after the data is sent and before printing; only the
                // print call's result is returned.
                var guatemalaEKeyRes = await hubConnection.InvokeAsync<DORVOLIO.TicketBAI.GuatemalaEInvoice.GuatemalaEInvoiceKeyRespone>(HubConst.GetGuatemalaSignature, pcNameAndUid);
                return await hubConnection.InvokeAsync<DORVOLIO.TicketBAI.GuatemalaEInvoice.GuatemalaEInvoiceRespone>(HubConst.PrintGuatemalaTicket, pcNameAndUid, isTicket);
            }
            catch (Exception)
            {

                // Any exception from the signature or print call is swallowed, and a
                // default-constructed response is returned instead.
                return new DORVOLIO.TicketBAI.GuatemalaEInvoice.GuatemalaEInvoiceRespone();
            }
        }
        #endregion
    }
}
