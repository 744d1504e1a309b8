/*
 * Copies VIP customer data from a remote database into the local one reached through _state.fsql.
 * 下载VIP客户到本地 reads every remote record with a non-empty VIPID and cuts the list into slices of
 * 批量更新. It passes each slice to 导入VIP客户到本地, which updates local rows found by VIPID and inserts
 * records with no local match. 同步本地存在的VIP客户 only refreshes the order, purchase and discount fields
 * of local rows. Progress goes to _logger, _log.sale and messages under the "VIP同步消息" token, with
 * 处理进度 as the batch callback, and exceptions are reported rather than rethrown.
 */
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics.Tracing;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.Caching;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Xml.Linq;
using static System.Net.Mime.MediaTypeNames;
using CustomersVIP = DORVOLIO.Models.Dto.CustomersVIP;

namespace DORVOLIO.Services
{
    partial class ReportService
    {
        public async Task<long> 同步本地存在的VIP客户(List<CustomersVIP> newcustomerPUNTOServer,string PCNameAndUid,int batchNO = 0)
        {
            try
            {
                List<string> VIPs = newcustomerPUNTOServer.Select(x=>x.VIPID).ToList();
                // The VIPID list becomes an IN filter, so only local rows whose VIPID appears in
                // the incoming batch are loaded.
                List<CustomersVIP> LocalVIPs = await _state.fsql.Select<CustomersVIP>().Where(x => VIPs.Contains(x.VIPID)).ToListAsync();
                if (LocalVIPs != null)
                {
                    Messenger.Default.Send($"同步VIP, 更新开始. 本机{LocalVIPs.Count}", "VIP同步消息");
                    var modifyLocalVIPs = LocalVIPs.Select(localVIP =>
                    {
                        // The match is case-insensitive. If no server record matches, an empty
                        // CustomersVIP is used, so its null fields fall back to 0 through the ??
                        // operators below.
                        var serverVIP = newcustomerPUNTOServer
                            .FirstOrDefault(x => x.VIPID.Equals(localVIP.VIPID, StringComparison.OrdinalIgnoreCase));
                        serverVIP ??= new CustomersVIP();
                        return new CustomersVIP
                        {
                            VIPID = localVIP.VIPID,
                            CustomerID = localVIP.CustomerID,
                            ConsumerOnOrder = serverVIP.ConsumerOnOrder ?? 0,
                            ConsumerOnPurchase = serverVIP.ConsumerOnPurchase ?? 0,
                            Discount = serverVIP.Discount ?? 0,
                        };
                    }).ToList();
                    // Local rows with a CustomerID of 0 or less are dropped and never updated.
                    modifyLocalVIPs = modifyLocalVIPs.Where(X => X.CustomerID > 0).ToList();
                    Messenger.Default.Send($"同步VIP, 需要更新{modifyLocalVIPs.Count}", "VIP同步消息");
                    // FreeSql's SetSource matches each object to its row by the entity's primary
                    // key. IgnoreColumns keeps VIPID out of the SET list, so the VIPID stored
                    // locally is not rewritten.
                    int res = await _state.fsql.Update<CustomersVIP>().SetSource(modifyLocalVIPs).IgnoreColumns(a=>a.VIPID).BatchProgress(a => 处理进度(a,"更新")).ExecuteAffrowsAsync();
                    _logger.LogTrace($"同步VIP ,更新 {res}");
                    _log.sale(0, $"--------------{PCNameAndUid}[积分系统] 同步VIP,更新 {res}", 9999, SysLog类型.用户事件_操作, "同步本地存在的VIP客户");
                    // A positive batchNO marks one call within a larger run and only posts a
                    // per-batch message. Zero marks a standalone call, which also logs and
                    // announces the end of the sync.
                    if (batchNO>0)
                    {
                        Messenger.Default.Send($"已同步VIP[{batchNO}]", "VIP同步消息");
                    }
                    else
                    {
                        _log.sale(0, $"--------------{PCNameAndUid}[积分系统] VIP SYNC END", 9999, SysLog类型.用户事件_操作, "同步本地存在的VIP客户");
                        Messenger.Default.Send($"同步VIP完成", "VIP同步消息");
                    }
                    return res;
                }
            }
            catch (Exception e)
            {
                _logger.LogTrace("同步VIP,出错 " + e.Message);
                _log.sale(0, $"--------------{PCNameAndUid}[积分系统] 同步VIP ,出错 " + e.Message, 9999, SysLog类型.用户事件_操作, "同步本地存在的VIP客户");
                Messenger.Default.Send($"同步VIP出错,出错 " + e.Message, "VIP同步消息");
            }
            // This is reached after an exception, or if the local query result was null.
            return 0;
        }
        public async Task<string> 下载VIP客户到本地(string ConnectionString, string PCNameAndUid)
        {
            _log.sale(0, $"--------------{PCNameAndUid}[积分系统] VIP SYNC All Read", 9999, SysLog类型.用户事件_操作, "下载VIP客户到本地");
            _logger.LogTrace("同步VIP");
            // The remote connection comes from the caller's connection string, passed to ib连接数据 as
            // both arguments.
            IFreeSql fsql_PUNTOServer = _connector.ib连接数据(ConnectionString, ConnectionString);
            var newcustomerPUNTOServer = await fsql_PUNTOServer.Select<CustomersVIPFull>().Where(a => a.VIPID.Length > 0).ToListAsync();
            if (newcustomerPUNTOServer != null)
            {
                // 批量更新 must be positive or i never advances. As a worked case, with 批量更新 = 500 and
                // 1200 records, slices start at i = 0, 500 and 1000. Their sizes are 500, 500 and
                // 200, and the log shows 0/2, 1/2 and 2/2.
                for(int i = 0;i < newcustomerPUNTOServer.Count; i += 批量更新)
                {
                    string 分批Log = $"下载VIP,分批{i / 批量更新}/{newcustomerPUNTOServer.Count / 批量更新},更新开始";
                    _logger.LogTrace(分批Log);
                    Messenger.Default.Send(分批Log, "VIP同步消息");
                    _log.sale(0, $"--------------{PCNameAndUid}[积分系统] {分批Log}", 9999, SysLog类型.用户事件_操作, "下载VIP客户到本地");
                    // The slices are imported one after another because each call is awaited. When
                    // i is 0 the batchNO passed is 0, so that slice takes the standalone branch in
                    // the import.
                    await this.导入VIP客户到本地(newcustomerPUNTOServer.Skip(i).Take(批量更新).ToList(), PCNameAndUid, i * 批量更新);
                }
                _log.sale(0, $"--------------{PCNameAndUid}[积分系统] VIP SYNC END", 9999, SysLog类型.用户事件_操作, "下载VIP客户到本地");
                Messenger.Default.Send($"下载VIP完成", "VIP同步消息");
                return "下载VIP完成";
            }
            return "出错";
        }
        public async Task<long> 导入VIP客户到本地(List<CustomersVIPFull> newcustomerPUNTOServer,string PCNameAndUid,int batchNO = 0)
        {
            try
            {
                List<string> VIPs = newcustomerPUNTOServer.Select(x => x.VIPID).ToList();
                List<CustomersVIPFull> LocalVIPs = await _state.fsql.Select<CustomersVIPFull>().Where(x =>VIPs.Contains(x.VIPID)).ToListAsync();

                var modifyLocalVIPs = LocalVIPs.Select(localVIP =>
                {
                    var serverVIP = newcustomerPUNTOServer
                        .FirstOrDefault(x => x.VIPID.Equals(localVIP.VIPID, StringComparison.OrdinalIgnoreCase));
                    // An unmatched local row gets an empty record, so every field below falls back
                    // to "", 0 or 计税方式.账前调整定价.
                    serverVIP ??= new CustomersVIPFull();
                    // Only CustomerID is taken from the local row. Every other field is
                    // overwritten with the server's value or its default.
                    return new CustomersVIPFull
                    {
                        CustomerID = localVIP.CustomerID,
                        TaxNumber = serverVIP.TaxNumber ?? "",
                        TaxType = serverVIP.TaxType ?? 计税方式.账前调整定价,
                        CompanyName = serverVIP.CompanyName ?? "",
                        ContactName = serverVIP.ContactName ?? "",
                        Phone = serverVIP.Phone ?? "",
                        PriceType = serverVIP.PriceType ?? 0,
                        Discount = serverVIP.Discount ?? 0,
                        ConsumerOnOrder = serverVIP.ConsumerOnOrder ?? 0,
                        Address = serverVIP.Address ?? "",
                        AddressNumber = serverVIP.AddressNumber ?? "",
                        City = serverVIP.City ?? "",
                        Region = serverVIP.Region ?? "",
                        PostalCode = serverVIP.PostalCode ?? "",
                        Fax = serverVIP.Fax ?? "",
                        Remark = serverVIP.Remark ?? "",
                        ConsumerOnPurchase = serverVIP.ConsumerOnPurchase ?? 0,
                        HomePage = serverVIP.HomePage ?? "",
                    };
                }).ToList();
                modifyLocalVIPs = modifyLocalVIPs.Where(X =>X.CustomerID > 0).ToList();

                _logger.LogTrace($"将更新{modifyLocalVIPs.Count()}");
                Messenger.Default.Send($"将更新{modifyLocalVIPs.Count()}", "VIP同步消息");
                int res = await _state.fsql.Update<CustomersVIPFull>().SetSource(modifyLocalVIPs).IgnoreColumns(a=>a.VIPID).BatchProgress(a => 处理进度(a, "更新")).ExecuteAffrowsAsync();

                List<string> ExistLocalVIPs = LocalVIPs.Select(x => x.VIPID).ToList();
                // These are server records whose VIPID was not among the local rows loaded above,
                // so they are inserted as new customers.
                List<CustomersVIPFull> addLocalVIPs = newcustomerPUNTOServer.Where(x=>!ExistLocalVIPs.Contains(x.VIPID)).ToList(); //全部VIP中没有的插入.
                
                _logger.LogTrace($"将添加{addLocalVIPs.Count()}");
                Messenger.Default.Send($"将添加{addLocalVIPs.Count()}", "VIP同步消息");
                // CustomerID is left out of the insert, so the server's CustomerID values are
                // never written locally.
                int res1 = await _state.fsql.Insert(addLocalVIPs).IgnoreColumns(a => a.CustomerID).BatchProgress(a => 处理进度(a, "添加")).ExecuteAffrowsAsync();
                if (batchNO > 0)
                {
                    Messenger.Default.Send($"已同步VIP[{batchNO}],更新 {res} 添加 {res1}", "VIP同步消息");
                }
                else
                {
                    _log.sale(0, $"--------------{PCNameAndUid}[积分系统] 同步VIP,更新 {res} 添加 {res1}", 9999, SysLog类型.用户事件_操作, "导入VIP客户到本地");
                    Messenger.Default.Send($"同步VIP,更新 {res} 添加 {res1}", "VIP同步消息");
                }

            }
            catch (Exception e)
            {
                _logger.LogTrace("导入VIP,出错 " + e.Message);
                _log.sale(0, $"--------------{PCNameAndUid}[积分系统] 导入VIP ,出错 " + e.Message, 9999, SysLog类型.用户事件_操作, "导入VIP客户到本地");
                Messenger.Default.Send($"导入VIP出错,出错 " + e.Message, "VIP同步消息");
            }
            return 0;
        }

        /// <summary>
        /// This is the BatchProgress callback for both update and insert. It reports the current
        /// and total batch counts, with label naming the operation.
        /// </summary>
        public void 处理进度<T>(FreeSql.Internal.Model.BatchProgressStatus<T> a,string label)
        {
            _logger.LogTrace($"{a.Current}/{a.Total}");
            Messenger.Default.Send($"{label}处理进度 : {a.Current}/{a.Total}", "VIP同步消息");
        }


    }
}
