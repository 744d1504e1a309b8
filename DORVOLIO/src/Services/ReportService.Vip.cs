/*
 * Handles order bookkeeping and VIP customers: it saves orders, records Redsys payment results,
 * fetches feature codes, calls VIP web endpoints, and copies VIP customer rows between the local
 * database and a remote one. Most methods choose their database the same way: the connection named
 * by 多点数据选定 when it is set, otherwise the default _state.fsql. The customer lookups instead take
 * an explicit ibnumber, then fsql_Punto, then the default. Customer rows prepared for sale have
 * Discount, TaxType, AttachTax and PriceType filled so none stays null. VIP work depends on
 * appSetting.VipEnable and VipType, and only the puntoWx type does anything.
 */
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Member;
using CSRedis;
using FreeSql;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;
using CustomersVIP = DORVOLIO.Models.Dto.CustomersVIP;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// A null Receivd counts as 0. Example: 50 - 30 gives 20, and 50 with nothing received
        /// gives 50. A balance of 0 is excluded by the filter.
        /// </summary>
        public decimal Get欠款(int OrderID)
        { return (多点数据选定 == null ? this._state.fsql : this._connector.ib连接数据(多点数据选定, 多点数据选定)).Select<OrdersLite>().Where((Expression<Func<OrdersLite, bool>>)(a => a.OrderID == OrderID && (a.SubTotal - (a.Receivd ?? 0)) != 0)).First<decimal>((Expression<Func<OrdersLite, decimal>>)(a => a.SubTotal - (a.Receivd ?? 0))); }
        /// <summary>
        /// Writes an edited order and its discount rows back to the chosen database.
        /// </summary>
        public void ORM保存单据(OrdersLite orders)
        {
            // Uses the connection named by 多点数据选定 when it is set, otherwise the default one, so
            // saves go to the same database the order was read from.
            global::IFreeSql local = this.多点数据选定 == null ? this._state.fsql : this._connector.ib连接数据(this.多点数据选定, this.多点数据选定);
            // Every order column is written from the object except fjson, Type19, RedsysID and
            // RedsysText. A save here therefore keeps the Redsys values already stored, which
            // UpdateRedsysID writes on its own.
            int num1 = local.Update<OrdersLite>().SetSource(orders).IgnoreColumns((Expression<Func<OrdersLite, object>>)(x => new
            {
                fjson = x.fjson,
                Type19 = x.Type19,
                RedsysID = x.RedsysID,
                RedsysText = x.RedsysText
            })).ExecuteAffrows();
            // Discount rows are updated from the order's OrderDiscounts collection. This step only
            // updates existing rows; it does not insert new ones.
            int num2 = local.Update<OrderDiscount>().SetSource(orders.OrderDiscounts).ExecuteAffrows();
        }

        /// <summary>
        /// Records a Redsys result on one order and keeps a trail of results in its Remark.
        /// </summary>
        public void UpdateRedsysID(int OrderID, int RedsysID, string RedsysText)
        {
            global::IFreeSql local = this.多点数据选定 == null ? this._state.fsql : this._connector.ib连接数据(this.多点数据选定, this.多点数据选定);
            // In FreeSql, the equality inside Set is read as an assignment. Remark gets the new
            // entry placed before the old text, and a null Remark counts as empty. Example:
            // RedsysID 7, text "OK" and Remark "old" give "RedsysID:7", CRLF, "OK", CRLF, "old".
            int num = local.Update<OrdersLite>().Set<int?>((Expression<Func<OrdersLite, int?>>)(a => a.RedsysID), new int?(RedsysID)).Set<string>((Expression<Func<OrdersLite, string>>)(a => a.RedsysText), RedsysText).Set<bool>((Expression<Func<OrdersLite, bool>>)(a => a.Remark == "RedsysID:" + RedsysID.ToString() + "\r\n" + RedsysText + "\r\n" + (a.Remark ?? ""))).Where((Expression<Func<OrdersLite, bool>>)(a => a.OrderID == OrderID)).ExecuteAffrows();
        }

        /// <summary>
        /// Fetches the feature list for a key, caches it in both settings objects and saves it.
        /// Null means the request or parsing failed.
        /// </summary>
        public async Task<List<UsersFeaturesLite>> GetUsersFeatures(string key)
        {
     
            try
            {
                // The key is escaped because it becomes a path segment of the URL.
                string url1 = Uri.EscapeDataString(key);
                string url = $"https://features.example/VIPfunction/Key/{url1}";
               string result = await this._restService.fetch(url, (string)null, "GET", "application/json", "access-token", "", "Bearer", "", true, false,true, (string)null);
                // A null response leaves the cached feature codes unchanged.
                if (result == null)
                    return (List<UsersFeaturesLite>)null;
                // If the JSON wrapper is null, res is null, and that null is still stored and
                // saved below.
                List<UsersFeaturesLite> res = JsonConvert.DeserializeObject<UsersFeaturesLiteObject>(result)?.data;
                this._公共.appSetting.UsersFeatureCodes = res;
                this._appSettingDataService.AppSettingAPI_461.UsersFeatureCodes = res;
                this._appSettingDataService.AppSettingAPI461_Save(true);
                return res;
            }
            catch (Exception)
            {
                // Any exception returns null, including errors from parsing or from the settings
                // save.
                return (List<UsersFeaturesLite>)null;
            }
        }

        /// <summary>
        /// Reads a scanned VIP string. When a customer matches, it applies the discount and returns
        /// that customer's id as openid. When no customer matches, it returns the id as code. All
        /// other cases give two nulls.
        /// </summary>
        public async Task<(string openid, string code)> VIP卡号(string data)
        {
            IFreeSql fsql = this.多点数据选定 == null ? this._state.fsql : this._connector.ib连接数据(this.多点数据选定, this.多点数据选定);
            if (this._公共.appSetting.VipEnable)
            {
                enumVipType type;
                // VipType goes through its text, so numeric or named values both parse. An unknown
                // value disables the lookup.
                if (!Enum.TryParse<enumVipType>(this._公共.appSetting.VipType.ToString(), out type))
                    return (openid: (string)null, code: (string)null);
                switch (type)
                {
                    case enumVipType.puntoWx:
                        // Strings without "openid" fall through to the final null pair.
                        if (data.Contains("openid"))
                        {
                            // Expects at least two &-separated key=value pairs and takes only the
                            // values. Example: "openid=abc&x=10" gives str1 "abc" and str2 "10".
                            string str1 = data.Split('&')[0].Split('=')[1];
                            string str2 = data.Split('&')[1].Split('=')[1];
                            CustomersLite customer = fsql.Select<CustomersLite>().Where((Expression<Func<CustomersLite, bool>>)(a => a.VIPID == str1)).First();
                            if (customer != null)
                            {
                                // str2 must be an integer string, because int.Parse converts it.
                                customer.Discount = new int?(int.Parse(str2));
                                // Only the Discount column is written, so other customer fields
                                // stay untouched.
                                int num = await fsql.Update<CustomersLite>().SetSource(customer).UpdateColumns((Expression<Func<CustomersLite, object>>)(a => a.Discount)).ExecuteAffrowsAsync(new CancellationToken());
                                return (openid: str1, code: (string)null);
                            }
                            // An unknown id comes back as code rather than openid, so the caller
                            // can tell the two cases apart.
                            return (openid: (string)null, code: str1);
                        }
                        // The remaining VIP types have no card handling and end with the null
                        // pair.
                        break;
                    case enumVipType.punto:
                        break;
                    case enumVipType.aplus:
                        break;
                    case enumVipType.original:
                        break;
                }
            }
            return (openid: (string)null, code: (string)null);
        }

        /// <summary>
        /// Reports a VIP purchase total to the puntoWx endpoint and returns its status and message.
        /// </summary>
        public async Task<(bool status, string msg)> VIP消费(string openid, decimal total)
        {
            if (this._公共.appSetting.VipEnable)
            {
                enumVipType type;
                if (!Enum.TryParse<enumVipType>(this._公共.appSetting.VipType.ToString(), out type))
                    return (false, msg: (string)null);
                switch (type)
                {
                    case enumVipType.puntoWx:
                        // When VipAPI is empty, the default template is stored into the setting
                        // and then formatted: {0} takes the openid and {1} the total.
                        string url1 = string.Format(this._公共.appSetting.VipAPI ?? (this._公共.appSetting.VipAPI = "https://vipnotify.example/api/login/notifyUser?openid={0}&total={1}"), (object)openid, (object)total);
                        string result1 = await this._restService.fetch(url1, (string)null, "POST", "text/plain", "access-token", "", "Bearer", "", true, false, false, (string)null);
                        // A null or unparsable-as-null response is treated as an unknown error
                        // below.
                        ReportService.VipWXIRespone result1_ = result1 == null ? null : JsonConvert.DeserializeObject<ReportService.VipWXIRespone>(result1);
                        if (result1_ == null)
                        {
                            this._logger.LogError("VIP消费失败:" + result1, Array.Empty<object>());
                            return (false, "未知错误");
                        }
                        // Only code 200 counts as success. Any other code logs the raw response
                        // and passes the server message back.
                        if (result1_.code == 200)
                            return (true, result1_.msg);
                        this._logger.LogError("VIP消费失败:" + result1, Array.Empty<object>());
                        return (false, result1_.msg);
                    // Other VIP types have no purchase endpoint and always fail.
                    default:
                        return (false, "未知错误");
                }
            }
            // With VIP disabled or VipType unparsable, the result is false with a null message.
            return (false, msg: (string)null);
        }

        /// <summary>
        /// Chooses and prepares the customer for a sale, replacing the caller's variable through
        /// ref.
        /// </summary>
        public void 应用VIP账号(ref CustomersLite customer, int DefaultTaxType, string CID = null, string VIP卡号 = null, CustomersLite newcustomer = null, global::IFreeSql fsql_Punto = null, string ibnumber = "")
        {
            // A non-empty ibnumber wins over fsql_Punto, which wins over the default connection.
            global::IFreeSql fsql = !string.IsNullOrEmpty(ibnumber) ? this._connector.ib连接数据(ibnumber, (string)null) : fsql_Punto ?? this._state.fsql;
            计税方式 计税方式1 = 计税方式.管理员;
            // Any integer's text parses here, even one with no named member, so the initial 管理员
            // value is always replaced.
            Enum.TryParse<计税方式>(DefaultTaxType.ToString(), out 计税方式1);
            // A numeric CID reloads the customer from the database, which can yield null when no
            // row matches.
            if (CID.IsNumeric())
                customer = fsql.Select<CustomersLite>().Where((Expression<Func<CustomersLite, bool>>)(a => a.CustomerID == int.Parse(CID))).First();
            // An explicit newcustomer overrides whatever was loaded. With neither, an empty
            // customer is created so the defaults below always apply.
            customer = newcustomer ?? customer;
            customer = customer ?? new CustomersLite();
            // Fills nulls with defaults: Discount 0, TaxType from DefaultTaxType, AttachTax false
            // and PriceType 1.
            customer.Discount = new int?(customer.Discount.GetValueOrDefault());
            customer.TaxType = new 计税方式?(customer.TaxType ?? 计税方式1);
            customer.AttachTax = new bool?(customer.AttachTax.GetValueOrDefault());
            customer.PriceType = new int?(customer.PriceType ?? 1);
            bool expired;
            // An expiry at DateTime.MinValue counts as no expiry. Only a date strictly before
            // today expires, so a card ending today still gets its price type.
            if (customer.VipExpDate.HasValue && customer.VipExpDate.Value.Date > DateTime.MinValue)
                expired = customer.VipExpDate.Value.Date < DateTime.Now.Date;
            else
                expired = false;
            // Expired VIPs fall back to price type 1.
            if (expired)
                customer.PriceType = new int?(1);
        }
        /// <summary>
        /// Returns the customer with this VIP card, or null for an empty card or no match. Empty
        /// VIPIDs in the table never match.
        /// </summary>
        public CustomersLite 查询VIP账号(string VIP卡号 = null, IFreeSql fsql_Punto = null, string ibnumber = "")
        {
            IFreeSql fsql = !string.IsNullOrEmpty(ibnumber) ? this._connector.ib连接数据(ibnumber, (string)null) : fsql_Punto ?? this._state.fsql;
            return !string.IsNullOrEmpty(VIP卡号) ? fsql.Select<CustomersLite>().Where((Expression<Func<CustomersLite, bool>>)(a => !string.IsNullOrEmpty(a.VIPID) && a.VIPID == VIP卡号)).First() : (CustomersLite)null;
        }

        /// <summary>
        /// Loads a customer by ID and fills null fields with the same defaults as 应用VIP账号, but
        /// TaxType defaults to 管理员. The ID is expected to exist.
        /// </summary>
        public CustomersLite 查询客户资料(int 客户ID, IFreeSql fsql_Punto = null, string ibnumber = "")
        {
            IFreeSql fsql = !string.IsNullOrEmpty(ibnumber) ? this._connector.ib连接数据(ibnumber, (string)null) : fsql_Punto ?? this._state.fsql;
            CustomersLite 客户数据 = fsql.Select<CustomersLite>().Where((Expression<Func<CustomersLite, bool>>)(a => a.CustomerID == 客户ID)).First();
            客户数据.Discount = new int?(客户数据.Discount.GetValueOrDefault());
            客户数据.TaxType = new 计税方式?(客户数据.TaxType ?? 计税方式.管理员);
            客户数据.AttachTax = new bool?(客户数据.AttachTax.GetValueOrDefault());
            客户数据.PriceType = new int?(客户数据.PriceType ?? 1);
            return 客户数据;
        }

        /// <summary>
        /// Copies local customers with this VIPID to the remote database when the remote has none.
        /// As async void, callers cannot await it, so failures surface only in the log.
        /// </summary>
        public async void 上传新VIP客户到远端(string ConnectionString, string vipid)
        {
            try
            {
            List<CustomersLite> customersLocal = await this._state.fsql.Select<CustomersLite>().Where((Expression<Func<CustomersLite, bool>>)(x => x.VIPID == vipid && x.VIPID.Length > 0)).ToListAsync();
            if (customersLocal != null)
            {
                // The connection string serves as both arguments to ib连接数据.
                IFreeSql fsql_PUNTOServer = this._connector.ib连接数据(ConnectionString, ConnectionString);
                long remoteVIPs = fsql_PUNTOServer.Select<CustomersLite>().Where((Expression<Func<CustomersLite, bool>>)(x => x.VIPID == vipid && x.VIPID.Length > 0)).Count();
                // An existing remote row with this VIPID blocks the upload, so repeat calls do not
                // add duplicates.
                if (remoteVIPs == 0L)
                {
                    // CustomerID is left out so the remote database assigns its own IDs. The log
                    // reports OK only when exactly one row was inserted.
                    int res1 = await fsql_PUNTOServer.Insert<CustomersLite>((IEnumerable<CustomersLite>)customersLocal).IgnoreColumns((Expression<Func<CustomersLite, object>>)(a => (object)a.CustomerID)).ExecuteAffrowsAsync(new CancellationToken());
                    this._logger.LogInformation("上传结果 " + (res1 == 1 ? "OK" : "Fail"), Array.Empty<object>());
                }
            }
            }
            catch (Exception ex)
            {
                this._logger.LogError(ex, "上传结果 Fail", Array.Empty<object>());
            }
        }

       
        /// <summary>
        /// Inserts a local copy of a remote customer with five fields (a null Discount becomes 0)
        /// and returns the stored row.
        /// </summary>
        public CustomersLite 下载到本地(CustomersLite newcustomerPUNTOServer)
        {
        
            IFreeSql fsql = this.多点数据选定 == null ? this._state.fsql : this._connector.ib连接数据(this.多点数据选定, this.多点数据选定);
            long id = fsql.Insert<CustomersLite>().AppendData(new CustomersLite()
            {
                CompanyName = newcustomerPUNTOServer.CompanyName,
                Discount = new int?(newcustomerPUNTOServer.Discount.GetValueOrDefault()),
                PriceType = newcustomerPUNTOServer.PriceType,
                VIPID = newcustomerPUNTOServer.VIPID,
                TaxType = newcustomerPUNTOServer.TaxType
            }).ExecuteIdentity();
            // Re-reading by the new identity returns the row as stored, with database defaults
            // filled.
            CustomersLite customersLocal = fsql.Select<CustomersLite>().Where((Expression<Func<CustomersLite, bool>>)(a => a.CustomerID == id)).First();
            return customersLocal;
        }

        /// <summary>
        /// Pulls one VIP customer from the remote database into the default local database,
        /// inserting it or refreshing the existing local row.
        /// </summary>
        public async Task 下载到本地(string ConnectionString, string vipid) {
               IFreeSql fsql_PUNTOServer = this._connector.ib连接数据(ConnectionString, ConnectionString);
            CustomersLite newcustomerPUNTOServer = await fsql_PUNTOServer.Select<CustomersLite>().Where((Expression<Func<CustomersLite, bool>>)(x => x.VIPID == vipid && x.VIPID.Length > 0)).FirstAsync();
            // No remote match means nothing changes locally.
            if (newcustomerPUNTOServer != null)
            {
                CustomersLite customersLocal = await this._state.fsql.Select<CustomersLite>().Where((Expression<Func<CustomersLite, bool>>)(x => x.VIPID == vipid && x.VIPID.Length > 0)).FirstAsync();
                if (customersLocal == null)
                {
                    // Insert lists explicit columns, so CustomerID is assigned locally, not copied
                    // from the remote.
                    int res1 = await this._state.fsql.Insert<CustomersLite>(newcustomerPUNTOServer).InsertColumns((Expression<Func<CustomersLite, object>>)
                    (a => new
                    {
                        VIPID = a.VIPID,
                        TaxNumber = a.TaxNumber,
                        TaxType = a.TaxType,
                        CompanyName = a.CompanyName,
                        ContactName = a.ContactName,
                        Phone = a.Phone,
                        PriceType = a.PriceType,
                        Discount = a.Discount,
                        ConsumerOnOrder = a.ConsumerOnOrder,
                        Address = a.Address,
                        AddressNumber = a.AddressNumber,
                        City = a.City,
                        Region = a.Region,
                        PostalCode = a.PostalCode,
                        Fax = a.Fax,
                        Remark = a.Remark,
                        ConsumerOnPurchase = a.ConsumerOnPurchase,
                        HomePage = a.HomePage
                    })).ExecuteAffrowsAsync(new CancellationToken());
                    this._logger.LogInformation("下载添加结果 " + (res1 == 1 ? "OK" : "Fail"), Array.Empty<object>());
                }
                else
                {
                    // Taking the local CustomerID makes SetSource target the local row rather than
                    // the remote row's ID.
                    newcustomerPUNTOServer.CustomerID = customersLocal.CustomerID;
                    // The same columns as the insert are refreshed, except VIPID, which already
                    // matches.
                    int res1 = await this._state.fsql.Update<CustomersLite>().SetSource(newcustomerPUNTOServer).UpdateColumns((Expression<Func<CustomersLite, object>>)
                    (a => new
                    {
                        TaxNumber = a.TaxNumber,
                        TaxType = a.TaxType,
                        CompanyName = a.CompanyName,
                        ContactName = a.ContactName,
                        Phone = a.Phone,
                        PriceType = a.PriceType,
                        Discount = a.Discount,
                        ConsumerOnOrder = a.ConsumerOnOrder,
                        Address = a.Address,
                        AddressNumber = a.AddressNumber,
                        City = a.City,
                        Region = a.Region,
                        PostalCode = a.PostalCode,
                        Fax = a.Fax,
                        Remark = a.Remark,
                        ConsumerOnPurchase = a.ConsumerOnPurchase,
                        HomePage = a.HomePage
                    })).ExecuteAffrowsAsync(new CancellationToken());
                    this._logger.LogInformation("下载更新结果 " + (res1 == 1 ? "OK" : "Fail"), Array.Empty<object>());
                }
            }
        }

        /// <summary>
        /// Synchronizes all remote VIP customers, reporting progress through the sale log, the
        /// logger and Messenger broadcasts on the "VIP同步消息" token.
        /// </summary>
        public async Task<long> 同步本地存在的VIP客户(string ConnectionString, string PCNameAndUid)
        {
              this._log.sale(0, "--------------" + PCNameAndUid + "[积分系统] VIP SYNC Read", new decimal(9999), (SysLog类型)21, "同步本地存在的VIP客户");
                this._logger.LogTrace("同步VIP", Array.Empty<object>());
                Messenger.Default.Send<string>("同步VIP", (object)"VIP同步消息");
                IFreeSql fsql_PUNTOServer = this._connector.ib连接数据(ConnectionString, ConnectionString);
                // Remote rows without a VIPID are skipped.
                List<CustomersVIP> newcustomerPUNTOServer = await fsql_PUNTOServer.Select<CustomersVIP>().Where((Expression<Func<CustomersVIP, bool>>)(a => a.VIPID.Length > 0)).ToListAsync();
                if (newcustomerPUNTOServer != null)
                {
                    this._logger.LogTrace($"同步VIP,远端 {newcustomerPUNTOServer.Count},更新开始");
                    Messenger.Default.Send<string>($"同步VIP, 远端 {newcustomerPUNTOServer.Count}", (object)"VIP同步消息");
                    this._logger.LogTrace(DateTime.Now.ToString("T") + ":   VIP SYNC loop ", Array.Empty<object>());
                    this._log.sale(0, "--------------" + PCNameAndUid + "[积分系统] VIP SYNC loop", new decimal(9999), (SysLog类型)22, "同步本地存在的VIP客户");
                    // Only lists longer than 批量更新 are split, and 批量更新 must be positive. A count
                    // equal to it goes through the single call below.
                    if (newcustomerPUNTOServer.Count > this.批量更新)
                    {
                        // Batches start every 批量更新 rows. Example: with 500 and 1200 rows, i is 0,
                        // 500 and 1000, giving chunks of 500, 500 and 200.
                        for (int i = 0; i< newcustomerPUNTOServer.Count; i += this.批量更新)
                        {
                            // The label shows batch index over count divided by 批量更新. Example:
                            // 1200 rows in batches of 500 give 0/2, 1/2 and 2/2.
                            string 分批Log = $"同步VIP,分批{(i/this.批量更新)}/{(newcustomerPUNTOServer.Count/this.批量更新)},更新开始";
                            this._logger.LogTrace(分批Log, Array.Empty<object>());
                            Messenger.Default.Send<string>(分批Log, (object)"VIP同步消息");
                            this._log.sale(0, "--------------" + PCNameAndUid + "[积分系统] " + 分批Log, new decimal(9999), (SysLog类型)22, "同步本地存在的VIP客户");
                            // Each batch passes i * 批量更新 as the third argument. The batch results
                            // are not combined.
                            long res = await this.同步本地存在的VIP客户(newcustomerPUNTOServer.Skip<CustomersVIP>(i).Take<CustomersVIP>(this.批量更新).ToList(), PCNameAndUid, i * this.批量更新);
                        }
                        Messenger.Default.Send<string>("同步VIP完成", (object)"VIP同步消息");
                        // After batching, the method returns 1 whatever the batches returned.
                        return 1L;
                    }
                    long res1 = await this.同步本地存在的VIP客户(newcustomerPUNTOServer, PCNameAndUid, 0);
                    return res1;
                }
              // Zero is returned when the remote query produced no list.
              return 0L;
        }
    }
}
