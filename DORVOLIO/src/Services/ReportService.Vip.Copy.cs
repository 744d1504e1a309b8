/*
 * Reads and writes orders, customers and VIP data through FreeSql, and calls remote HTTP endpoints
 * for VIP features and spending notices. Most methods choose their database the same way: the
 * shared _state.fsql, or a connection from _connector when 多点数据选定 or an ibnumber is set. Customer
 * lookups fill null Discount, TaxType, AttachTax and PriceType with defaults before returning. VIP
 * sync copies customers by VIPID between a remote connection string and the local _state.fsql:
 * single records in either direction, or the whole remote list in batches through an overload of
 * 同步本地存在的VIP客户.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DORVOLIO.API;
using DORVOLIO.Connector;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Helpers;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Member;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using GalaSoft.MvvmLight.Messaging;
using System.Net.Http;
using DORVOLIO.Services;
using Densen.Extensions;
using Magicodes.IE.Core.Utility;
using System.Text.Json;
using DORVOLIO.Utils;

#endregion

namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    /// <summary>
    /// 计算订单欠款
    /// </summary>
    /// <param name="OrderID">订单ID</param>
    /// <returns></returns>
    public decimal Get欠款(int OrderID)
    {
        // When 多点数据选定 is null the shared connection is used; otherwise _connector opens one from
        // that value. Later methods repeat this choice.
        IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        // The ?? binds looser than the minus, so a null SubTotal or Receivd gives 0. For example,
        // SubTotal 50 and Receivd 30 give 20, while a null Receivd gives 0 and the order is
        // filtered out as settled.
        var json = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID && (a.SubTotal - a.Receivd ?? 0) != 0)
            .First(a => a.SubTotal - a.Receivd ?? 0);
        return json;
    }

    /// <summary>
    /// Saves an order and its discount rows as two separate update statements on the same
    /// connection.
    /// </summary>
    public void ORM保存单据(OrdersLite orders)
    {
        IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        //排除fjson列并且更新数据
        fsql.Update<OrdersLite>()
            .SetSource(orders)
            .IgnoreColumns(x => new { x.fjson, x.Type19, x.RedsysID, x.RedsysText })
            .ExecuteAffrows();

        // Discount rows are updated from orders.OrderDiscounts by their keys; rows not already in
        // the table are not inserted here.
        fsql.Update<OrderDiscount>()
            .SetSource(orders.OrderDiscounts)
            .ExecuteAffrows();
    }

    /// <summary>
    ///     更新订单的RedsysID特别处理
    /// </summary>
    /// <returns></returns>
    public void UpdateRedsysID(int OrderID, int RedsysID, string RedsysText)
    {
        IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        // Besides setting both fields, the equality form of Set assigns Remark, so the new
        // RedsysID and text are placed above whatever Remark held, or above an empty string when
        // Remark is null.
        var _ = fsql.Update<OrdersLite>()
            .Set(a => a.RedsysID, RedsysID)
            .Set(a => a.RedsysText, RedsysText)
            .Set(a => a.Remark == "RedsysID:" + RedsysID + "\r\n" + RedsysText + "\r\n" + (a.Remark ?? ""))
            .Where(a => a.OrderID == OrderID)
            .ExecuteAffrows();
    }

    public async Task<List<UsersFeaturesLite>?> GetUsersFeatures(string key)
    {
        try
        {
            // The key is URL-escaped so characters such as '/' or '&' cannot change the path.
            var url = $"https://miniapi.example/VIPfunction/Key/{System.Uri.EscapeDataString(key)}";
            var result = await _restService.fetch(url, null, "GET", "application/json", "access-token", "", "Bearer",
                "", true, false, true, null);
            // A null response returns null without touching the stored feature codes.
            if (result == null) return null;
            // The data list may itself be null; it is still stored and saved as is.
            var res = JsonConvert.DeserializeObject<UsersFeaturesLiteObject>(result)?.data;
            _公共.appSetting.UsersFeatureCodes = res;
            _appSettingDataService.AppSettingAPI_461.UsersFeatureCodes = res;
            // The same list is kept in the in-memory settings and in the saved settings, so both
            // read the same codes.
            _appSettingDataService.AppSettingAPI461_Save(true);
            return res;
        }
        catch (Exception)
        {
            // Any failure, in the request, JSON parsing or saving, returns null instead of
            // throwing.
            return null;
        }
    }

    /// <summary>
    /// 查询Vip会员信息
    /// openid,折扣率,客户ID
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public async Task<(string? openid, string? code)> VIP卡号(string data)
    {
        // The outer if has no braces: it governs the whole TryParse if/else, so a disabled VIP
        // feature goes straight to the final (null, null).
        IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        if (_公共.appSetting.VipEnable)
            if (!Enum.TryParse(_公共.appSetting.VipType.ToString(), out enumVipType type))
                return (null, null);
            else
                switch (type)
                {
                    // Expects data shaped like "openid=abc&折扣=90": "abc" is looked up as VIPID,
                    // and on a hit the customer's Discount becomes 90 and is saved.
                    case enumVipType.WX爱客仕Invo:
                        //"openid=<openid>&折扣=100"
                        if (data.Contains("openid"))
                        {
                            // Input missing '&' or '=' throws an index error here, and a
                            // non-integer discount makes int.Parse throw.
                            var openid = data.Split('&')[0].Split('=')[1];
                            var discount = data.Split('&')[1].Split('=')[1];
                            var customer = fsql.Select<CustomersLite>().Where(a => a.VIPID == openid).First();
                            if (customer != null)
                            {
                                customer.Discount = int.Parse(discount);
                                await fsql.Update<CustomersLite>().SetSource(customer)
                                    .UpdateColumns(a => a.Discount)
                                    .ExecuteAffrowsAsync();
                                return (openid, null);
                            }

                            // An openid with no local customer comes back in the second slot, so
                            // callers can tell an unknown card from a matched one.
                            return (null, openid);
                        }

                        return (null, null);
                    // These VIP types do nothing here and fall through to (null, null).
                    case enumVipType.POS积分:
                        break;
                    case enumVipType.Punto积分:
                        break;
                    case enumVipType.购头HTTP:
                        break;
                    case enumVipType.新快递HTTPS:
                        break;
                    default:
                        break;
                }

        return (null, null);
    }

    /// <summary>
    /// 消费金额通知订单:1，【服务器】通知会员金额Vip消费(total 消费金额);
    /// </summary>
    /// <returns></returns>
    public async Task<(bool, string?)> VIP消费(string openid, decimal total)
    {
        if (_公共.appSetting.VipEnable)
            if (!Enum.TryParse(_公共.appSetting.VipType.ToString(), out enumVipType type))
                return (false, null);
            else
                switch (type)
                {
                    case enumVipType.WX爱客仕Invo:
                        // With no VipAPI configured, a default template is written into the
                        // settings; {0} takes the openid and {1} the total.
                        _公共.appSetting.VipAPI ??=
                            "https://vip.example/api/login/notifyUser?openid={0}&total={1}";
                        // string.Format uses the invariant culture, so total always uses a dot as
                        // the decimal separator.
                        var url = string.Format(System.Globalization.CultureInfo.InvariantCulture, _公共.appSetting.VipAPI, openid, total);
                        var result = await _restService.fetch(url, null, "POST", "text/plain", "access-token", "",
                            "Bearer",
                            "", true, false, false, null);
                        // An empty response skips parsing, so result_ stays null and the call
                        // counts as failed.
                        var result_ = string.IsNullOrEmpty(result) ? null : JsonConvert.DeserializeObject<VipWXIRespone>(result);
                        // Only a code of 200 counts as success; any other code or a missing body
                        // is logged and returns the server message, if there is one.
                        if (result_?.code == 200)
                        {
                            return (true, result_.msg);
                        }

                        _logger.LogError("VIP消费失败:" + result);
                        return (false, result_?.msg);

                    default:
                        // Only WX爱客仕Invo posts spending; any other configured type fails with this
                        // message.
                        return (false, "未知错误");
                }

        return (false, null);
    }

    /// <summary>
    /// 应用VIP账号 财务和积分或折扣模式
    /// </summary>
    /// <returns></returns>
    public void 应用VIP账号(ref CustomersLite customer, int DefaultTaxType, string CID = null, string VIP卡号 = null,
        CustomersLite newcustomer = null, IFreeSql fsql_Punto = null, string ibnumber = "")
    {
        // A non-empty ibnumber takes priority, then fsql_Punto, then the shared connection.
        var fsql = !string.IsNullOrEmpty(ibnumber)
            ? _connector.ib连接数据(ibnumber)
            : fsql_Punto ?? _state.fsql;

        计税方式 taxtype = 计税方式.Exempt2;
        // DefaultTaxType.ToString() is always a numeric string, which Enum.TryParse accepts, so
        // taxtype ends up as DefaultTaxType cast to 计税方式, even when no named member has that
        // value.
        Enum.TryParse(DefaultTaxType.ToString(), out taxtype);

        // Only a numeric CID triggers a database lookup; otherwise the customer passed in by ref
        // is kept.
        if (CID.IsNumeric())
        {
            customer = fsql.Select<CustomersLite>().Where(a => a.CustomerID == int.Parse(CID)).First();
        }

        // A supplied newcustomer always wins over both the lookup and the ref argument.
        customer = newcustomer ?? customer;

        // 确保客户对象不为null
        customer = customer ?? new CustomersLite();

        // Null fields get defaults so pricing code can read them without null checks; the result
        // is written back through ref.
        customer.Discount = customer.Discount ?? 0;
        customer.TaxType = customer.TaxType ?? taxtype;
        customer.AttachTax = customer.AttachTax ?? false;
        customer.PriceType = customer.PriceType ?? 1;

        // A VipExpDate whose date is before today drops the customer to price type 1. A date equal
        // to DateTime.MinValue is left alone.
        if (customer.VipExpDate != null && customer.VipExpDate.Value.Date > DateTime.MinValue &&
            customer.VipExpDate.Value.Date < DateTime.Now.Date) //会员过期
        {
            customer.PriceType = 1;
        }
    }

    public CustomersLite 查询VIP账号(string VIP卡号 = null, IFreeSql fsql_Punto = null, string ibnumber = "")
    {
        var fsql = !string.IsNullOrEmpty(ibnumber)
            ? _connector.ib连接数据(ibnumber)
            : fsql_Punto ?? _state.fsql;

        // An empty or null card number returns null without a query.
        if (!string.IsNullOrEmpty(VIP卡号))
        {
            var customer = fsql.Select<CustomersLite>()
                .Where(a => !string.IsNullOrEmpty(a.VIPID) && a.VIPID == VIP卡号).First();

            return customer;
        }

        return null;
    }

    public CustomersLite 查询客户资料(int 客户ID, IFreeSql fsql_Punto = null, string ibnumber = "")
    {
        var fsql = !string.IsNullOrEmpty(ibnumber)
            ? _connector.ib连接数据(ibnumber)
            : fsql_Punto ?? _state.fsql;

        var customer = fsql.Select<CustomersLite>().Where(a => a.CustomerID == 客户ID).First();
        if (customer == null) return null;

        customer.Discount = customer.Discount ?? 0;
        // Unlike 应用VIP账号, a null TaxType here always falls back to Exempt2, not to a
        // caller-supplied default.
        customer.TaxType = customer.TaxType ?? 计税方式.Exempt2;
        customer.AttachTax = customer.AttachTax ?? false;
        customer.PriceType = customer.PriceType ?? 1;

        return customer;
    }

    /// <summary>
    /// 推送本地VIP到服务器
    /// </summary>
    public async void 上传新VIP客户到远端(string ConnectionString, string vipid)
    {
        // As an async void method it cannot be awaited, so all errors are caught and logged here.
        try
        {
        var customersLocal = await _state.fsql.Select<CustomersLite>().Where(x => x.VIPID == vipid && x.VIPID.Length > 0)
            .ToListAsync();
        if (customersLocal != null)
        {
            //更新远端Customers

            IFreeSql fsql_PUNTOServer = _connector.ib连接数据(ConnectionString, ConnectionString);

            var remoteVIPs = fsql_PUNTOServer.Select<CustomersLite>().Where(x => x.VIPID == vipid && x.VIPID.Length > 0)
                .Count();
            // Uploads only when the remote has no customer with this VIPID, so repeated calls do
            // not duplicate the customer remotely.
            if (remoteVIPs == 0)
            {
                // CustomerID is ignored so the remote database assigns its own identity.
                var res1 = await fsql_PUNTOServer.Insert<CustomersLite>(customersLocal)
                    .IgnoreColumns(a => a.CustomerID)
                    .ExecuteAffrowsAsync();
                _logger.LogInformation("上传结果 " + (res1 == 1 ? "OK" : "Fail"));
            }
        }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "上传新VIP客户到远端");
        }
    }

    /// <summary>
    /// 下载VIP客户到本地
    /// </summary>
    /// <param name="newcustomerPUNTOServer"></param>
    public CustomersLite 下载到本地(CustomersLite newcustomerPUNTOServer)
    {
        IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

        // ExecuteIdentity returns the new local CustomerID, which is then used to read back the
        // stored row. Discount defaults to 0 when the source value is null.
        var id = fsql.Insert(new CustomersLite
        {
            CompanyName = newcustomerPUNTOServer.CompanyName,
            Discount = newcustomerPUNTOServer.Discount ?? 0,
            PriceType = newcustomerPUNTOServer.PriceType,
            VIPID = newcustomerPUNTOServer.VIPID,
            TaxType = newcustomerPUNTOServer.TaxType,
        }).ExecuteIdentity();

        return fsql.Select<CustomersLite>().Where(a => a.CustomerID == id).First();
    }

    public async Task 下载到本地(string ConnectionString, string vipid)
    {
        IFreeSql fsql_PUNTOServer = _connector.ib连接数据(ConnectionString, ConnectionString);

        CustomersLite newcustomerPUNTOServer = await fsql_PUNTOServer.Select<CustomersLite>()
            .Where(x => x.VIPID == vipid && x.VIPID.Length > 0).FirstAsync();
        // A VIPID that is missing remotely changes nothing locally.
        if (newcustomerPUNTOServer != null)
        {
            var customersLocal = await _state.fsql.Select<CustomersLite>()
                .Where(x => x.VIPID == vipid && x.VIPID.Length > 0).FirstAsync();
            if (customersLocal == null)
            {
                // CustomerID is not in the column list, so the local database assigns a new
                // identity.
                var res1 = await _state.fsql.Insert(newcustomerPUNTOServer)
                    .InsertColumns(a => new
                    {
                        a.VIPID,
                        a.TaxNumber,
                        a.TaxType,
                        a.CompanyName,
                        a.ContactName,
                        a.Phone,
                        a.PriceType,
                        a.Discount,
                        a.ConsumerOnOrder,
                        a.Address,
                        a.AddressNumber,
                        a.City,
                        a.Region,
                        a.PostalCode,
                        a.Fax,
                        a.Remark,
                        a.ConsumerOnPurchase,
                        a.HomePage
                    }).ExecuteAffrowsAsync();
                _logger.LogInformation("下载添加结果 " + (res1 == 1 ? "OK" : "Fail"));
            }
            else
            {
                // The remote record takes the local key so the update hits the existing local row;
                // VIPID is left out of the update because the match was made on it.
                newcustomerPUNTOServer.CustomerID = customersLocal.CustomerID;
                var res1 = await _state.fsql.Update<CustomersLite>().SetSource(newcustomerPUNTOServer)
                    .UpdateColumns(a => new
                    {
                        a.TaxNumber,
                        a.TaxType,
                        a.CompanyName,
                        a.ContactName,
                        a.Phone,
                        a.PriceType,
                        a.Discount,
                        a.ConsumerOnOrder,
                        a.Address,
                        a.AddressNumber,
                        a.City,
                        a.Region,
                        a.PostalCode,
                        a.Fax,
                        a.Remark,
                        a.ConsumerOnPurchase,
                        a.HomePage
                    }).ExecuteAffrowsAsync();
                _logger.LogInformation("下载更新结果 " + (res1 == 1 ? "OK" : "Fail"));
            }
        }
    }

    public async Task<long> 同步本地存在的VIP客户(string ConnectionString, string PCNameAndUid)
    {
        //去多点取得VIP客户列表
        _log.sale(0, "--------------" + PCNameAndUid + "[积分系统] VIP SYNC Read", 9999, SysLog类型._100_信,
            "同步本地存在的VIP客户");

        _logger.LogTrace("同步VIP");
        // Progress text goes out on the Messenger with the token "VIP同步消息", so only listeners
        // registered for that token receive it.
        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send("同步VIP", "VIP同步消息");

        IFreeSql fsql_PUNTOServer = _connector.ib连接数据(ConnectionString, ConnectionString);
        var newcustomerPUNTOServer = await fsql_PUNTOServer.Select<CustomersVIP>().Where(a => a.VIPID.Length > 0)
            .ToListAsync();
        if (newcustomerPUNTOServer != null)
        {
            _logger.LogTrace($"同步VIP,远端 {newcustomerPUNTOServer.Count},更新开始");
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send($"同步VIP, 远端 {newcustomerPUNTOServer.Count}", "VIP同步消息");
            _logger.LogTrace(DateTime.Now.ToString("T") + ":   VIP SYNC loop ");
            _log.sale(0, "--------------" + PCNameAndUid + "[积分系统] VIP SYNC loop", 9999, SysLog类型._101_信,
                "同步本地存在的VIP客户");

            // Large lists are split with Skip/Take. If 批量更新 were 500, 1200 rows would go out in
            // chunks of 500, 500 and 200 starting at 0, 500 and 1000.
            if (newcustomerPUNTOServer.Count > 批量更新)
            {
                for (int i = 0; i < newcustomerPUNTOServer.Count; i += 批量更新)
                {
                    string 分批Log = $"同步VIP,分批{(int)(i / 批量更新)}/{(newcustomerPUNTOServer.Count / 批量更新)},更新开始";

                    _logger.LogTrace(分批Log);
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(分批Log, "VIP同步消息");
                    _log.sale(0, "--------------" + PCNameAndUid + "[积分系统] " + 分批Log, 9999, SysLog类型._101_信,
                        "同步本地存在的VIP客户");
                    await 同步本地存在的VIP客户(newcustomerPUNTOServer.Skip(i).Take(批量更新).ToList(),
                        PCNameAndUid, i * 批量更新);
                }

                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send("同步VIP完成", "VIP同步消息");
                // The batched path returns 1 whatever the overload returned for each chunk.
                return 1;
            }

            // Lists no larger than one batch, including an empty one, go to the overload in a
            // single call, and its result is returned.
            return await 同步本地存在的VIP客户(newcustomerPUNTOServer, PCNameAndUid, 0);
        }

        return 0;
    }
}
