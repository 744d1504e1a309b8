/*
 * Provides roaming app settings through a FreeSql connection taken from the session state, reading
 * the first AppSettingAPI row either through a Redis cache or through an in-memory copy. Cached
 * reads are keyed by the data source ID and last 10 seconds. The in-memory copy is loaded through
 * a repository, written back either as tracked changes or as a full update, and dropped by reset.
 * Local AppSetting values can be copied into the second settings row. The paged query override
 * fills the base lists from a cached page. Most members take Fsql from the session when it is null
 * before querying.
 */
using System;
using System.ComponentModel;
using FreeSql;
using DORVOLIO.Helpers;
using DORVOLIO.Services;
using aoa = DORVOLIO.Services.AppSettingDataService;
using GalaSoft.MvvmLight;
using System.Linq.Expressions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using static DORVOLIO.Services.ServiceCollectionExtension;
using DORVOLIO.Models;

namespace DORVOLIO.Services
{
    public class AppSettingDataService : BaseService<AppSettingAPI>, IScopedDependency
    {
        private readonly IConfiguration _config;
        private IBaseRepository<AppSettingAPI> _repoAppSettingAPI_461;
        private AppSettingAPI appSettingAPI_;
        private DateTime _lastLoad;
        public AppSettingDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state, IConfiguration config, ILogger<AppSettingAPI> logger)
        {
            Title = "App漫游设置";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            _state = state;
            Fsql = _state.fsql;
            _config = config;
            this.Logger = logger;
        }

        public AppSettingAPI appSettingAPI
        {
            get
            {
                try
                {
                    // Uses the same cache key as appSettingAPICache, so both return the same
                    // cached row for a DSID. Any failure, including a Redis or database error, is
                    // logged and yields null, so callers must handle null.
                    return RedisHelper.CacheShell("AppSetting_" + 公共.appSetting.DSID, 10, () => { Fsql = Fsql ?? _state.fsql; return Fsql.Select<AppSettingAPI>().First(); });
                }
                catch (Exception Error)
                {
                    Logger.LogWarning(Error, "AppSettingDataService.appSettingAPI");
                    return null;
                }
            }
        }

        /// <summary>
        /// Unlike the property, this takes the connection and DSID from the caller and does not
        /// catch exceptions.
        /// </summary>
        public AppSettingAPI appSettingAPICache(IFreeSql Fsql, string DSID) =>
             RedisHelper.CacheShell("AppSetting_" + DSID, 10, () => { return Fsql.Select<AppSettingAPI>().First(); });


        #region AppSetting_461
        /// <summary> 你可仿造些再写一个例如（PS_380数据库） </summary>
        public AppSettingAPI AppSettingAPI_461
        {
            get
            {
                if (appSettingAPI_ == null || lastLoad.AddSeconds(10) > DateTime.Now)
                {
                    Fsql = Fsql ?? _state.fsql;
                    if (_repoAppSettingAPI_461 == null) _repoAppSettingAPI_461 = Fsql.GetRepository<AppSettingAPI>();
                    // Because of the null-coalescing, a row already held is kept rather than
                    // re-read. A fresh query happens only after reset or while nothing is loaded.
                    appSettingAPI_ = appSettingAPI_ ?? _repoAppSettingAPI_461.Select.First();
                    lastLoad = DateTime.Now;
                    return appSettingAPI_;
                }
                else
                {
                    return appSettingAPI_;
                }
            }
            set
            {
                // Skipping equal values avoids raising a change notification when nothing changed.
                if (Object.Equals(this.appSettingAPI_, value)) return;
                this.appSettingAPI_ = value;
                OnPropertyChanged(nameof(aoa.AppSettingAPI_461));
            }
        }
        /// <summary> 
        ///保存
        ///不传onlySaveChange:true时只保存修改的项；传false时将保存本表的所有项目（方便新建了一项时也能保存）。
        /// </summary>
        public void AppSettingAPI461_Save(bool onlySaveChange = true)
        {
            if (appSettingAPI_ != null)
            {
                Fsql = Fsql ?? _state.fsql;
                if (onlySaveChange)
                {
                    _repoAppSettingAPI_461.Update(AppSettingAPI_461);
                }
                else
                {
                    Fsql.Update<AppSettingAPI>().SetSource(AppSettingAPI_461).ExecuteAffrows();
                }
            }
        }
        /// <summary> 重置 </summary>
        public void AppSettingAPI461_Reset()
        {
            // The next read of AppSettingAPI_461 then queries the row again through the
            // repository.
            appSettingAPI_ = null;
        }
        /// <summary> 最后加载时间 </summary>
        private DateTime lastLoad
        {
            get { return this._lastLoad; }
            set
            {
                // Notifies listeners of AppSettingAPI_461 as well, since a new load time
                // accompanies a reload of that value.
                if (DateTime.Equals(this._lastLoad, value)) return;
                this._lastLoad = value;
                OnPropertyChanged(nameof(aoa.AppSettingAPI_461));
                OnPropertyChanged(nameof(aoa.lastLoad));
            }
        }
        #endregion AppSetting_461

        public int SaveLocalSettingsToRoaming(AppSetting appSetting)
        {
            Fsql = Fsql ?? _state.fsql;
            appSetting.SettingName = "Copia de pc";
            // The copy is the second row by ID, the one SystemInit.初始化设置项2025 reads back.
            var id = Fsql.Select<AppSetting>().OrderBy(a => a.ID).Skip(1).First(a => a.ID);
            // When fewer than two rows exist, the selected ID is 0 and the copy is inserted. For
            // example, with only ID 1 present, Skip(1) finds nothing and a row is created. With
            // IDs 1 and 5, row 5 is overwritten.
            if (id == 0)
            {
                appSetting.ID = (int)Fsql.Insert(appSetting).ExecuteIdentity();//第一次创建
            }
            else
            {
                appSetting.ID = id;
                Fsql.Update<AppSetting>().SetSource(appSetting).ExecuteAffrows();
            }
            return appSetting.ID;
        }

        public override void 自定义AddNewItem()
        {
            objOneItem.ID = 0;
        }
        public override void 自定义查询(BindingList<AppSettingAPI> itemList)
        {
            // Count runs here on every call, so the total stays current. The page itself is
            // fetched only inside the cache callback, so a cache hit skips that query.
            var selectDto = Fsql.Select<AppSettingAPI>().OrderBy(a => a.ID).Count(out 记录数量).Page(页码, 分页数量);

            var 时间 = 10;
            // The page is cached for 10 seconds under its own key: DSID, page and page size.
            var list = RedisHelper.CacheShell("AppSettingPage_" + 公共.appSetting.DSID + "_" + 页码 + "_" + 分页数量, 时间,
                () => selectDto.ToList());
            // Each cached item is added to both the internal list and the observable list.
            foreach (AppSettingAPI var in list)
            {
                _itemList.Add(var);
                ItemListOb.Add(var);
            }
        }

    }
}
