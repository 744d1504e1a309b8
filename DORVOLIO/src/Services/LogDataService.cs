/*
 * Reads and clears Sys_log_All log rows through the FreeSql instance taken from the session state.
 * 自定义查询 builds a paged, newest-first listing from the bound filter properties (SelectedLogType,
 * 起始日期, 结束日期, SearchText and 查找匹配方式) and appends the rows to the item lists. 日志查询 applies the same
 * kind of filters from its arguments without paging, and 操作日志OrderID列表 returns the order numbers
 * that occur in more than one filtered log row. Changing SelectedLogType reruns 搜索 at once, while
 * the two dates only raise change notifications and take effect on the next search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FreeSql;
using System.ComponentModel;
using System.Data;
using Newtonsoft.Json;
using System.Drawing.Printing;
using GalaSoft.MvvmLight.Messaging;
using DORVOLIO.Models.Entity;
using System.Linq.Expressions;
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;

namespace DORVOLIO.Services
{
    public class LogDataService : BaseService<Sys_log_All>, ServiceCollectionExtension.ITransientDependency
    {

        /// <summary>
        /// 依赖注入构造器
        /// </summary>
        public LogDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state): 
            base()
        {
            Title = "日志";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            this._state = state;
            // Every query in this class goes through Fsql, so it must be taken from the session
            // state here before any method runs.
            Fsql = _state.fsql;
        }

        private string selectedLogType;
        /// <summary>
        /// 绑定类型检索
        /// </summary>
        public string SelectedLogType
        {
            get => selectedLogType;
            set
            {
                if (string.Equals(selectedLogType, value, StringComparison.Ordinal))
                    return;
                // SetProperty reports whether the value changed, and only then is 搜索 run, so
                // picking a new type refreshes the list immediately.
                if (SetProperty(ref selectedLogType, value)) 搜索();
                OnPropertyChanged(nameof(SelectedLogType));
            }
        }

        private DateTime? startDate;
        public DateTime? 起始日期
        {
            get => startDate;
            set
            {
                if (Nullable.Equals(startDate, value))
                    return;

                // Unlike SelectedLogType, a new date does not start a search; it is read when the
                // next query is built.
                startDate = value;

                OnPropertyChanged(nameof(起始日期));
            }
        }

        private DateTime? endDate;
        public DateTime? 结束日期
        {
            get => endDate;
            set
            {
                if (Nullable.Equals(endDate, value))
                    return;

                endDate = value;

                OnPropertyChanged(nameof(结束日期));
            }
        }

        public override async void 自定义查询(BindingList<Sys_log_All> itemList)
        {
            // The range applies only when 起始日期 is set; without 结束日期 it ends with the start
            // date's day. Between includes both ends.
            var selectDto = Fsql.Select<Sys_log_All>()
                .WhereIf(!string.IsNullOrEmpty(SelectedLogType) && SelectedLogType != SysLog类型.无.ToString()
                , a => a.Employye.Contains(SelectedLogType))
                .WhereIf(起始日期 != null
                , a => a.OrderDate.Value.Between(起始日期.Value.FirstSecond(), (结束日期 ?? 起始日期).Value.LastSecond()));

            // Whitespace-only text adds no condition, and an unknown match mode falls to default,
            // which also adds none. The result of Where is not kept, so the condition relies on
            // the FreeSql select builder adding it to itself.
            if (!String.IsNullOrWhiteSpace(SearchText))
                switch (查找匹配方式)
                {
                    case 查找匹配方式.包含:
                        selectDto.Where(a => a.Employye.Contains(SearchText));
                        break;
                    case 查找匹配方式.相等:
                        selectDto.Where(a => a.Employye.Equals(SearchText));
                        break;
                    case 查找匹配方式.匹配开头:
                        selectDto.Where(a => a.Employye.StartsWith(SearchText));
                        break;
                    case 查找匹配方式.匹配结尾:
                        selectDto.Where(a => a.Employye.EndsWith(SearchText));
                        break;
                    default:
                        break;
                }
            // Count runs with all filters before Page is applied, so 记录数量 holds the total number
            // of matches while the list holds one page. Descending ID puts the highest IDs first.
            selectDto.OrderByDescending(a => a.ID)
                .Count(out 记录数量)
                .Page(页码, 分页数量);
            List<Sys_log_All> items;
            // The generation is captured before the possible await; if 查询代次 has changed by the
            // time the rows arrive, a newer query has started and these rows are dropped.
            var 代次 = 查询代次;
            // isAsync搜索 decides between awaiting the database call and blocking on it.
            if (isAsync搜索)
                items = await selectDto.ToListAsync();
            else
                items = selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (Sys_log_All item in items)
            {
                // Each row is appended to both _itemList and ItemListOb, after whatever they
                // already hold.
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        /// <summary>
        /// 可选的始末时间/匹配方式/搜索字符串自定义查询
        /// </summary>
        /// <summary>
        /// This variant is unpaged and takes its type, dates, search text and match mode as
        /// arguments. The employee-text filter still reads the SelectedLogType property. A non-null
        /// sqlstr is added as a raw SQL condition.
        /// </summary>
        public List<Sys_log_All> 日志查询(
        DateTime? _起始日期 = null, DateTime? _结束日期 = null, 查找匹配方式 匹配方式 = default,
        string searchText = null,SysLog类型 类型 = default, string sqlstr = null)
        {
            // With 类型 left at default the type filter is skipped; otherwise the type column must
            // equal the enum member's name as text.
            var selectDto = Fsql.Select<Sys_log_All>()
                .WhereIf(类型 != default
                , a => a.type == 类型.ToString())
                .WhereIf(sqlstr != null, sqlstr)
                .WhereIf(!string.IsNullOrEmpty(SelectedLogType) && SelectedLogType != SysLog类型.无.ToString()
                , a => a.Employye.Contains(SelectedLogType))
                .WhereIf(_起始日期 != null
                , a => a.OrderDate.Value.Between(_起始日期.Value.FirstSecond(), (_结束日期 ?? _起始日期).Value.LastSecond()));

            // The same four match modes as 自定义查询 apply, but to the searchText argument instead of
            // the SearchText property.
            if (!String.IsNullOrWhiteSpace(searchText))
            {
                switch (匹配方式)
                {
                    case 查找匹配方式.包含:
                        selectDto.Where(a => a.Employye.Contains(searchText));
                        break;
                    case 查找匹配方式.相等:
                        selectDto.Where(a => a.Employye.Equals(searchText));
                        break;
                    case 查找匹配方式.匹配开头:
                        selectDto.Where(a => a.Employye.StartsWith(searchText));
                        break;
                    case 查找匹配方式.匹配结尾:
                        selectDto.Where(a => a.Employye.EndsWith(searchText));
                        break;
                    default:
                        break;
                }
            }
            // No Count or Page is applied, so every matching row is returned at once.
            return selectDto.OrderByDescending(a => a.ID).ToList();
        }


        /// <summary>
        /// 清空所有日志
        /// </summary>
        public long 清空操作日志()
        {
            // Rows whose SubTotal is 9999 are kept; the return value is the number of rows
            // deleted.
            return Fsql.Delete<Sys_log_All>().Where(a => a.SubTotal != 9999).ExecuteAffrows();
        }

        public class ListOrderID
        {
            [JsonProperty]
            [DisplayName("单号")]
            public int OrderID { get; set; }
        }
        /// <summary>
        /// Groups the rows filtered by type and date (SearchText is not applied) by OrderID and
        /// keeps groups of two or more; an order logged once is left out.
        /// </summary>
        public List<ListOrderID> 操作日志OrderID列表()
        {
            return Fsql.Select<Sys_log_All>()
                .WhereIf(!string.IsNullOrEmpty(SelectedLogType) && SelectedLogType != SysLog类型.无.ToString()
                , a => a.Employye.Contains(SelectedLogType))
                .WhereIf(起始日期 != null
                , a => a.OrderDate.Value.Between(起始日期.Value.FirstSecond(), (结束日期 ?? 起始日期).Value.LastSecond()))
                .GroupBy(a => a.OrderID)
                .Having(a => a.Count() > 1)
                .ToList(a => new ListOrderID
                {
                    OrderID = (int)a.Key
                });
        }
    }
}
