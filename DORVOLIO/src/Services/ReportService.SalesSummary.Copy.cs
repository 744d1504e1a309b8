/*
 * Builds the list of reachable remote data sources and runs report queries against either the
 * local store database or one chosen remote source. 多点数据预热 and 多点数据预热Blazor probe each configured
 * COREID through _connector.ib连接数据. They store the reachable ones in _公共.多点数据, after a leading
 * "本机" entry. Each report query picks its database the same way: _state.fsql while 多点数据选定 is null,
 * otherwise a connection opened from 多点数据选定. The queries cover e-invoices, unsent invoices,
 * today's terminal logins and tax rates outside the allowed set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVOLIO.Domain;
using DORVOLIO.Extensions.RazorEngine;
using Microsoft.Extensions.Logging;
using DORVOLIO.Models;
using System.Data;
using FreeSql.DataAnnotations;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using DORVOLIO.Helpers;
using DORVOLIO.Services.Commons;
using DORVOLIO.Extensions;
using MiniExcelLibs;
using FreeSql;
using DORVOLIO.TicketBAI;
using DORVOLIO.Models.Entity;
using System.Net.Http;
using Densen.Magix;
using DORVOLIO.MVVM.ViewModel;
using BootstrapBlazor.Components;
using System.ServiceModel.Security.Tokens;
using QRCoder;
using Newtonsoft.Json;
using Azure.AI.FormRecognizer;
using static FreeSql.Internal.GlobalFilter;
using System.Xml.Schema;
using System.Diagnostics.Eventing.Reader;
using DocumentFormat.OpenXml.Wordprocessing;
using EscPosPrintCmds.Models;
using Microsoft.Extensions.Configuration;
using DocumentFormat.OpenXml.EMMA;
using GalaSoft.MvvmLight;
using BootstrapBlazor.Table;
using DocumentFormat.OpenXml.Office2021.DocumentTasks;
using DocumentFormat.OpenXml.InkML;

namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    /// <summary>
    /// Shared settings and state: appSetting is read here, and 多点数据 is overwritten by the warm-up
    /// methods.
    /// </summary>
    protected GlobalValue _公共;
    /// <summary>
    /// 提供当前登录仓库的相关数据
    /// </summary>
    protected SessionState _state;
    protected ILogger<ReportService> _logger;
    protected Connector _connector;
    /// <summary>
    /// Null selects the local _state.fsql; any other value is passed as both arguments to ib连接数据 by
    /// each report query below.
    /// </summary>
    public string 多点数据选定 { get; set; }
    /// <summary>
    /// Returns false when no configured entry has a COREID, or when something outside the per-entry
    /// loop throws. Returns true otherwise, even if every entry failed to connect; in that case
    /// _公共.多点数据 is left unchanged.
    /// </summary>
    public bool 多点数据预热()
    {
        try
        {
            List<COREIDS_Sync> remoteList = new List<COREIDS_Sync>();
            foreach (var item in _公共.appSetting.COREIDS)
            {
                if (string.IsNullOrEmpty(item.COREID)) continue;
                remoteList.Add(new COREIDS_Sync
                {
                    COREID = item.COREID,
                    Name = item.Name,
                    SyncPrice = item.SyncPrice,
                    SyncProductName = item.SyncProductName,
                    SyncPricePurchase = _公共.appSetting.SyncPricePurchase
                });
            }
            if (remoteList.Any())
            {
                List<RemoteStrs> remoteStrs = new List<RemoteStrs>();
                foreach (var item in remoteList.Where(a => !string.IsNullOrEmpty(a.COREID)).ToList())
                {
                    try
                    {
                        // The returned connection is not kept; a throw here only drops this entry
                        // from the list, and the loop continues with the next one.
                        var data = _connector.ib连接数据(item.COREID);
                        _logger.LogTrace("多点数据[" + item.Name + "]连接");
                        remoteStrs.Add(new RemoteStrs { Name = item.Name, SQL = item.COREID });
                    }
                    catch (Exception e)
                    {
                        _logger.LogError("多点数据 " + e.Message);
                    }
                }
                if (remoteStrs.Any())
                {
                    // The result always starts with the local entry, whose SQL is null, followed
                    // by the reachable remotes in configuration order.
                    _公共.多点数据 = new List<RemoteStrs>() { new RemoteStrs { Name = "本机", SQL = null } }.Concat(remoteStrs).ToList();
                }
            }
            else
                return false;
        }
        catch (Exception e)
        {
            _logger.LogError("多点数据 " + e.Message);
            return false;
        }
        return true;
    }
    /// <summary>
    /// Same as 多点数据预热 but takes the entries from the caller. An empty list returns false. A null
    /// list throws inside the try, is logged and also returns false.
    /// </summary>
    public bool 多点数据预热Blazor(List<COREIDS_Sync> remoteList)
    {
        try
        {
            if (remoteList.Any())
            {
                List<RemoteStrs> remoteStrs = new List<RemoteStrs>();
                foreach (var item in remoteList.Where(a => !string.IsNullOrEmpty(a.COREID)).ToList())
                {
                    try
                    {
                        var data = _connector.ib连接数据(item.COREID);
                        _logger.LogTrace("多点数据[" + item.Name + "]连接");
                        remoteStrs.Add(new RemoteStrs { Name = item.Name, SQL = item.COREID });
                    }
                    catch (Exception e)
                    {
                        _logger.LogError("多点数据 " + e.Message);
                    }
                }
                if (remoteStrs.Any())
                {
                    _公共.多点数据 = new List<RemoteStrs>() { new RemoteStrs { Name = "本机", SQL = null } }.Concat(remoteStrs).ToList();
                }
            }
            else
                return false;

        }
        catch (Exception e)
        {
            _logger.LogError("多点数据 " + e.Message);
            return false;
        }
        return true;
    }
    /// <summary>
    /// Returns a connection to the settings entry at index 5 only when its COREID is non-empty and
    /// differs from DSID. Otherwise it returns null, and it also returns null when the connection
    /// throws. The settings list must hold at least six entries, since the index check sits outside
    /// the try.
    /// </summary>
    public IFreeSql fsql_MainAmacen()
    {
        //连接主仓库
        if (!string.IsNullOrEmpty(_公共.appSetting.COREIDS[5].COREID) && _公共.appSetting.COREIDS[5].COREID != _公共.appSetting.DSID)
        {
            try
            {
                return _connector.ib连接数据(_公共.appSetting.COREIDS[5].COREID);
            }
            catch (Exception)
            {
                _logger.LogError("未能连接到主仓库");
                return null;
            }
        }
        return null;
    }
    #region 电子发票
    /// <summary>
    /// Invoices whose RequestDate lies in the range, both ends included, newest ID first. A null
    /// RequestDate is read through .Value inside the query expression.
    /// </summary>
    public List<E_Invoice> 电子发票(DateTime 起始日期, DateTime 结束日期)
    {
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        return f.Select<E_Invoice>()
            .Where(a => a.RequestDate.Value.Between(起始日期, 结束日期))
            .OrderByDescending(a => a.ID)
            .ToList();
    }
    /// <summary>
    /// Settled orders (status 已结账) that have a UUID and a positive FacturaID within the date range;
    /// only the invoice-related columns are loaded.
    /// </summary>
    public List<OrdersLite2> 电子发票简版(DateTime 起始日期, DateTime 结束日期)
    {
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        return f.Select<OrdersLite2>()
            .Where(a => a.EInvoiceUUID != null && a.FacturaID > 0 && a.Status == "已结账" && (a.OrderDate).Between(起始日期, 结束日期))
            .OrderByDescending(a => a.OrderID)
            .ToList(a => new OrdersLite2
            {
                OrderDate = a.OrderDate,
                OrderID = a.OrderID,
                FacturaID = a.FacturaID,
                FacturaID2 = a.FacturaID2,
                FacturaID3 = a.FacturaID3,
                EInvoiceUUID = a.EInvoiceUUID,
                EInvoiceNote = a.EInvoiceNote,
                EInvoiceNumber = a.EInvoiceNumber
            });
    }
    /// <summary>
    /// 可能sat正在繁忙或连接不上，要等以后补发
    /// </summary>
    public List<OrdersLite2> 未发送的电子发票(DateTime 起始日期, DateTime 结束日期)
    {
        // A UUID of "0" marks a settled, numbered order whose e-invoice has not been issued yet.
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        var sql = f.Select<OrdersLite2>()
            .LeftJoin(a => a.EInvoice.OrderID == a.OrderID)
            .Where(a => a.EInvoiceUUID == "0" && a.FacturaID > 0 && a.Status == "已结账" && (a.OrderDate).Between(起始日期, 结束日期))
            .OrderByDescending(a => a.OrderID);
        if (_公共.appSetting.EnableGuatemalaEInvoice)
        {
            // The filter is added to the same query object, so the ignored return value does not
            // lose it; customer 1 is then excluded only when Guatemala e-invoicing is on.
            sql.Where(a => a.CustomerID != 1);
        }
        return sql.ToList(a => new OrdersLite2
            {
                OrderDate = a.OrderDate,
                OrderID = a.OrderID,
                FacturaID = a.FacturaID,
                FacturaID2 = a.FacturaID2,
                FacturaID3 = a.FacturaID3,
                EInvoiceUUID = a.EInvoiceUUID,
                EInvoiceNote = a.EInvoiceNote,
                EInvoiceNumber = a.EInvoiceNumber
            });
    }
    #endregion
    #region 报告
    public List<PosVer> 查询分机版本()
    {
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // Matches today's log rows whose Employye text contains the login marker. Each distinct
        // row yields one PosVer, and the whole Employye text becomes Ver.
        return f.Select<Sys_log_All>().Where(a => a.Employye.Contains("系统操作] 登录") && a.OrderDate.Value.Date == DateTime.Today.Date)
            .Distinct()
            .ToList(a => new PosVer { Ver = a.Employye.ToString() });
    }
    /// <summary>
    /// 返回错误
    /// </summary>
    public List<ProductsTax> 商品税率错误(List<TaxGroup> taxlist = null)
    {
        // The allowed rates are the Iva values of whatever list GenTaxList returns for the given
        // argument.
        taxlist = GenTaxList(taxlist);
        var tax = taxlist.Select(a => a.Iva);
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // Products whose Tax is not among the allowed rates, with a long command timeout. Tax is
        // shown multiplied by 100 with a "%" suffix.
        return f.Select<ProductsLite>().CommandTimeout(9999)
            .Where(a => !tax.Contains(a.Tax))
            .ToList(a => new ProductsTax
            {
                BarCode = a.BarCode,
                Tax = a.Tax * 100 + "%",
                ProductName = a.ProductName
            });
    }
    /// <summary>
    /// 返回错误
    /// </summary>
    public List<OrdersDateIDTax> 销售税率错误(List<TaxGroup> taxlist = null)
    {
        taxlist = GenTaxList(taxlist);
        var tax = taxlist.Select(a => a.Iva);
        var f = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // Order lines of settled orders with a rate outside the allowed set. Take and
        // OrderByDescending build one SQL statement, so the result is at most 1000 lines, highest
        // OrderID first.
        return f.Select<OrderDetailsLite>().CommandTimeout(9999)
            .Where(a => !tax.Contains(a.Tax))
            .Where(a => a.OrdersLites.Status == "已结账")
            .Take(1000)
            .OrderByDescending(a => a.OrderID)
            .ToList(a => new OrdersDateIDTax
            {
                OrderDate = a.OrdersLites.OrderDate,
                OrderID = a.OrderID,
                Tax = a.Tax * 100 + "%",
                UserCode = a.UserCode,
                ProductName = a.ProductName
            });
    }
    #endregion
}
