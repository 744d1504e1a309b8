/*
 * Marks expired registrations in several databases, each reached through the IdleBus by a
 * connection name. Every method selects rows whose expiry date falls before today, changes the
 * marker fields in memory, and writes only those columns back in one batch. It returns a message
 * with the affected row count. The reg2011 variant marks a row by switching its type to 已过期 and
 * appending "**" to regkey. The others treat a "**" suffix on the key or token as the expired
 * marker and skip rows that already carry it.
 */
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Member;
using FreeSql;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using NLog;
using System;
using System.Linq;
using System.Runtime.Caching;
using Entity = DORVOLIO.Models.Entity;
using LiteCustomersLite = DORVOLIO.Models.Dto.CustomersLite;
using ServiceCollectionExtension = DORVOLIO.Services.ServiceCollectionExtension;


namespace DORVOLIO.Services
{
    public class AutoServiceRegExpiry : BaseService<DORVOLIO.Models.mysql.reg2011>, ServiceCollectionExtension.ITransientDependency
    {
        public AutoServiceRegExpiry(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, IdleBus<IFreeSql> ib, ILogger<DORVOLIO.Models.mysql.reg2011> logger, Connector connector, POSLogService _log)
        {
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            // The IdleBus is kept so each cleanup method can fetch its named IFreeSql instance on
            // demand.
            this.ib = ib;
            this.Logger = logger;
            _connector = connector;
            this._log = _log;
        }

        public string 清理过期注册()
        {
            var success = 0;
            var freeSql = ib.Get("mysqlreg");
            // Only rows still of type 客户端使用 qualify, and the update below changes their type, so a
            // row is picked up once. The comparison is by date: an ExpiryDate of yesterday
            // qualifies, one of today does not.
            var lists = freeSql.Select<DORVOLIO.Models.mysql.reg2011>().Where(x => x.type == DORVOLIO.Models.mysql.类型.客户端使用 && x.ExpiryDate != null && x.ExpiryDate.Value.Date < DateTime.Now.Date.Date).ToList();
            if (lists.Any())
            {
                lists.ForEach(x =>
                {
                    x.regdate = DateTime.Now;
                    x.regkey = x.regkey + "**";
                    x.type = DORVOLIO.Models.mysql.类型.已过期;
                });
                // SetSource updates each loaded entity by its primary key. UpdateColumns limits
                // the statement to these three fields, so other columns keep their stored values.
                success = freeSql.Update<DORVOLIO.Models.mysql.reg2011>().SetSource(lists).UpdateColumns(x => new { x.regdate, x.regkey, x.type }).ExecuteAffrows();
            }
            // If nothing has expired, no update runs and the message reports 0.
            return $"清理{success}个注册项目";
        }

        public string 清理过期注册WMS()
        {
            var success = 0;
            var freeSql = ib.Get("1member");
            // The "**" check keeps an already-marked user from being selected again, so repeated
            // runs do not keep appending the suffix.
            var lists = freeSql.Select<DORVOLIO.Models.Member.Users>().Where(x => x.autkey.EndsWith("**") == false && x.ExpiredDate != null && x.ExpiredDate.Value.Date < DateTime.Now.Date).ToList();
            if (lists.Any())
            {
                lists.ForEach(x =>
                {
                    x.Lastdate = DateTime.Now;
                    x.autkey = x.autkey + "**";
                });
                success = freeSql.Update<DORVOLIO.Models.Member.Users>().SetSource(lists).UpdateColumns(x => new { x.Lastdate, x.autkey }).ExecuteAffrows();
            }
            return $"清理{success}个注册项目";
        }

        public string 清理过期注册RES()
        {
            var success = 0;
            // This method uses the same "1member" connection as the WMS cleanup but runs against
            // the Users_res entity.
            var freeSql = ib.Get("1member");
            var lists = freeSql.Select<DORVOLIO.Models.Member.Users_res>().Where(x => x.autkey.EndsWith("**") == false && x.ExpiredDate != null && x.ExpiredDate.Value.Date < DateTime.Now.Date).ToList();
            if (lists.Any())
            {
                lists.ForEach(x =>
                {
                    x.Lastdate = DateTime.Now;
                    x.autkey = x.autkey + "**";
                });
                success = freeSql.Update<DORVOLIO.Models.Member.Users_res>().SetSource(lists).UpdateColumns(x => new { x.Lastdate, x.autkey }).ExecuteAffrows();
            }
            return $"清理{success}个注册项目";
        }

        public string 清理过期注册UsersFeatures()
        {
            var success = 0;
            var freeSql = ib.Get("AppUser");
            // This method works on the "AppUser" connection, and here the marker goes on Token
            // instead of autkey.
            var lists = freeSql.Select<DORVOLIO.Models.Member.UsersFeatures>().Where(x => x.Token.EndsWith("**") == false && x.ExpiredDate != null && x.ExpiredDate.Value.Date < DateTime.Now.Date).ToList();
            if (lists.Any())
            {
                lists.ForEach(x =>
                {
                    x.LastDate = DateTime.Now;
                    x.Token = x.Token + "**";
                });
                success = freeSql.Update<DORVOLIO.Models.Member.UsersFeatures>().SetSource(lists).UpdateColumns(x => new { x.LastDate, x.Token }).ExecuteAffrows();
            }
            return $"清理{success}个注册项目";
        }


        public string 清理过期注册EInvoice()
        {
            var success = 0;
            var freeSql = ib.Get("AppUser");
            // This method follows the same pattern on the "AppUser" connection for Users_einvoice,
            // marking autkey.
            var lists = freeSql.Select<DORVOLIO.Models.Member.Users_einvoice>().Where(x => x.autkey.EndsWith("**") == false && x.ExpiredDate != null && x.ExpiredDate.Value.Date < DateTime.Now.Date).ToList();
            if (lists.Any())
            {
                lists.ForEach(x =>
                {
                    x.Lastdate = DateTime.Now;
                    x.autkey = x.autkey + "**";
                });
                success = freeSql.Update<DORVOLIO.Models.Member.Users_einvoice>().SetSource(lists).UpdateColumns(x => new { x.Lastdate, x.autkey }).ExecuteAffrows();
            }
            return $"清理{success}个注册项目";
        }

    }
}
