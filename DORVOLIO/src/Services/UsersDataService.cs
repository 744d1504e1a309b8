/*
 * Lists ConfigLite user records through the base list service with text search and paging. It also
 * loads the signed-in user's record into 公共.当前用户. 读取权限 chooses a database connection and reads the
 * user by EmployeeID. If that read fails with one specific HResult, it adds columns to several
 * tables and retries once. It then reads an optional GodMode flag. 子目录 names the item storage
 * folder, defaulting to "User".
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using ConfigLite = DORVOLIO.Models.Dto.ConfigLite;
using DORVOLIO.Winforms;
using FreeSql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using static DORVOLIO.Services.ServiceCollectionExtension;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 用户信息表 【仅查询界面使用(配置ID = 2) 】
    /// </summary>
    public class UsersDataService : BaseService<ConfigLite>, ServiceCollectionExtension.IScopedDependency
    {
        public class anz
        {
            public const string 子目录 = "子目录";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _subDirectory = "User";

        /// <summary>
        /// 用户信息&门禁管理类
        /// </summary>
        /// <param name="state"></param>
        /// <param name="userAuthority"></param>
        public UsersDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state, Connector connector, POSLogService log)
        {
            this.Title = "用户";
            forcePhoto = true;
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            // Copies the reference held by 公共 at construction; if 公共.appSetting is later replaced
            // by a new instance, this field still points to the old one.
            this.appSetting = 公共.appSetting;
            this._state = state;
            this._connector = connector;
            _log = log;
        }

        /// <summary>
        /// Item 仓储文件夹名称
        /// </summary>
        public override string 子目录
        {
            get => _subDirectory;
            set
            {
                // An unchanged value raises no notification; the notified name comes from the
                // constant matching this property.
                if (_subDirectory == value) return;
                _subDirectory = value;
                OnPropertyChanged(anz.子目录);
            }
        }


        /// <summary>
        ///  自定义AddNewItem 后操作
        /// </summary>
        public override void 自定义AddNewItem()
        {
            objOneItem.EmployeeID = 0;
        }

        public override async void 自定义查询(BindingList<ConfigLite> itemList)
        {
            // Matches SearchText against Username or Language only when it is non-empty, sorts by
            // Username descending, stores the total match count in 记录数量 before paging, and then
            // takes page 页码 of size 分页数量.
            var selectDto = Fsql.Select<ConfigLite>()
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.Username.Contains(SearchText) || a.Language.Contains(SearchText))
                .OrderByDescending(a => a.Username)
                .Count(out 记录数量)
                .Page(页码, 分页数量);

            // Captures the query generation before the possibly asynchronous fetch; if 查询代次
            // changed meanwhile, a newer search has started and these results are dropped instead
            // of being appended.
            var 代次 = 查询代次;
            List<ConfigLite> items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (var item in items)
            {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        public ConfigLite 读取权限(int EmployeeID, bool retry = true)
        {
            // With no 多点数据选定 the session's connection is used; otherwise the connector builds one
            // from that selection.
            IFreeSql fsqlNew = (多点数据选定 == null) ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
                

            try
            {
                公共.当前用户 = fsqlNew.Select<ConfigLite>().Where(a => a.EmployeeID == EmployeeID).First();
            }
            catch (Exception ex)
            { 
                // Only an exception with this HResult, and only on the first attempt, triggers the
                // column additions; the recursive call passes retry false, so a second failure is
                // rethrown.
                if (retry && ex.HResult == -2146233088)
                {
                    _connector.ExecuteNonQuery(fsqlNew, "ALTER TABLE config ADD Authority1 bit DEFAULT (('0'));");
                    _connector.ExecuteNonQuery(fsqlNew, "ALTER TABLE config ADD Authority2 bit DEFAULT (('0'));");
                    _connector.ExecuteNonQuery(fsqlNew, "ALTER TABLE config ADD Authority3 bit DEFAULT (('0'));");
                    _connector.ExecuteNonQuery(fsqlNew, "ALTER TABLE config ADD Authority4 bit DEFAULT (('0'));");
                    _connector.ExecuteNonQuery(fsqlNew, "alter table Config add Permissions nvarchar(max) NULL;");
                    _connector.ExecuteNonQuery(fsqlNew, "alter table Customers add ForeColor nvarchar(128) NULL;");
                    _connector.ExecuteNonQuery(fsqlNew, @"alter table Config add ForeColor nvarchar(128) NULL;");
                    _connector.ExecuteNonQuery(fsqlNew, @"alter table Categories add ForeColor nvarchar(128) NULL;");
                    _connector.ExecuteNonQuery(fsqlNew, @"alter table Products add ForeColor nvarchar(128) NULL;");
                    _connector.ExecuteNonQuery(fsqlNew, @"alter table Customers add Color nvarchar(128) NULL;");
                    _connector.ExecuteNonQuery(fsqlNew, @"alter table Config add Color nvarchar(128) NULL;");
                    _connector.ExecuteNonQuery(fsqlNew, @"alter table Categories add Color nvarchar(128) NULL;");
                    _connector.ExecuteNonQuery(fsqlNew, @"alter table Products add Color nvarchar(128) NULL;");
                    return 读取权限(EmployeeID,false);  
                }
                throw;
            }

            // 上帝模式为最高权限  模式
            try
            {

                // GodMode is read from the TransString row whose String1 is "GodMode", with
                // String2 converted to bool and a failed conversion giving false; a missing row
                // leaves the flag unchanged. Any error here is swallowed, so the user record is
                // still returned.
                var res = fsqlNew.Select<TransString>().Where(a => a.String1 == "GodMode").First(a => a.String2);
                if (res != null)
                    公共.当前用户.GodMode = res.ToBool().GetValueOrDefault();

            }
            catch
            { 

            }
            return 公共.当前用户;

        }

    }
}
