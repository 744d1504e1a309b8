/*
 * Reads and deletes rows of the Sys_log_All log table through the FreeSql instance taken from the
 * session state. 自定义查询 is the paged grid query: it combines the log-type, date-range and
 * search-text filters, counts the matching rows, fetches one page and appends it to _itemList and
 * ItemListOb. 日志查询 applies the same kinds of filters from its arguments and returns every match
 * unpaged, but it still reads the SelectedLogType property for the employee filter. 操作日志OrderID列表
 * reuses the property-based filters to find order numbers that appear more than once. Setting
 * SelectedLogType to a new value starts a search, while changing the dates does not.
 */
using DORVOLIO.Models.Entity;
using System.Collections.Generic;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System;
using System.ComponentModel;
using DORVOLIO.Models;
using DORVOLIO.Enums;
using FreeSql;
using Microsoft.Extensions.Logging;
using static System.Linq.Expressions.Expression;
using System.Linq.Expressions;
using Newtonsoft.Json.Linq;
using Import = BootstrapBlazor.Table.ImportExportsMiniService.Import;
using OfficeOpenXml.Style;
using BootstrapBlazor.Components;
using System.Text.Json.Nodes;
using DORVOLIO.Models.Dto;
using OrdersLite = DORVOLIO.Models.Entity.OrdersLite;
using System.Linq;

namespace DORVOLIO.Services
{
    public class LogDataService : BaseService<Sys_log_All>, ITransientDependency
    {
        public LogDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "日志";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
            Fsql = _state.fsql;
        }

        string selectedLogType;
        public string SelectedLogType
        {
            get => selectedLogType;
            set
            {
                // Compares ordinally, so a change that differs only in letter case still counts as
                // new; an identical value returns before anything is raised.
                if (string.Equals(selectedLogType, value, StringComparison.Ordinal)) return;
                // 搜索 runs only when SetProperty reports that the value actually changed.
                if (SetProperty(ref selectedLogType, value))
                    搜索();
                OnPropertyChanged(nameof(SelectedLogType));
            }
        }

        DateTime? _起始日期;
        public DateTime? 起始日期
        {
            get => _起始日期;
            set
            {
                if (_起始日期 == value) return;
                _起始日期 = value;
                OnPropertyChanged(nameof(起始日期));
            }
        }
        DateTime? _结束日期;
        public DateTime? 结束日期
        {
            get => _结束日期;
            set
            {
                if (_结束日期 == value) return;
                _结束日期 = value;
                OnPropertyChanged(nameof(结束日期));
            }
        }



        /// <summary>
        /// The date filter selects whole days, and the log-type and search filters both match
        /// against the Employye column.
        /// </summary>
        public override async void 自定义查询(BindingList<Sys_log_All> itemList)
        {
            // The date range runs from FirstSecond of the start date to LastSecond of the end
            // date, or of the start date when no end date is set. It is applied only when 起始日期 has a value.
            ISelect<Sys_log_All> selectDto = Fsql.Select<Sys_log_All>()
                    .WhereIf(!string.IsNullOrEmpty(SelectedLogType) && SelectedLogType != SysLog类型.全部.ToString(), a => a.Employye.Contains(SelectedLogType))
                    .WhereIf(起始日期.HasValue, a => a.OrderDate.Value.Between(起始日期.Value.FirstSecond(), (结束日期 ?? 起始日期).Value.LastSecond()));
            // FreeSql's ISelect is a mutable builder, so each Where call below adds its condition
            // to selectDto even though the returned value is ignored.
            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                switch (查找匹配方式)
                {
                    case 查找匹配方式.包含:
                        selectDto.Where(a => a.Employye.Contains(SearchText));
                        break;
                    case 查找匹配方式.相等:
                        selectDto.Where(a => a.Employye.Equals(SearchText));
                        break;
                    case 查找匹配方式.字首匹配:
                        selectDto.Where(a => a.Employye.StartsWith(SearchText));
                        break;
                    case 查找匹配方式.字尾匹配:
                        selectDto.Where(a => a.Employye.EndsWith(SearchText));
                        break;
                    default:
                        break;
                }
            }
            // Count(out 记录数量) runs a separate count of all filtered rows before Page limits the
            // fetch, so 记录数量 holds the total across all pages and not just this page's size.
            selectDto.OrderByDescending(a => a.ID).Count(out 记录数量).Page(页码, 分页数量);
            // Takes the generation number before the possibly awaited fetch. If 查询代次 has changed
            // by the time the rows arrive, a newer query has been started, and these stale rows
            // are dropped instead of being mixed into its results.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (var item in items)
            {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        /// <summary>
        /// A single-column row shape for the duplicate-order query. JsonProperty includes OrderID
        /// in Newtonsoft serialization, and DisplayName supplies its column label.
        /// </summary>
        public class ListOrderID
        {
            [Newtonsoft.Json.JsonProperty]
            [DisplayName("单号")]
            public int OrderID { get; set; }
        }

        /// <summary>
        /// The type filter applies only when 类型 is not 全部. A non-null sqlstr is added as a raw SQL
        /// WHERE fragment. The employee filter comes from the SelectedLogType property, not from an
        /// argument. The result is not paged and is ordered newest ID first.
        /// </summary>
        public List<Sys_log_All> 日志查询(DateTime? _起始日期 = null, DateTime? _结束日期 = null, 查找匹配方式 匹配方式 = 查找匹配方式.包含, string searchText = null, SysLog类型 类型 = SysLog类型.全部, string sqlstr = null)
        {
            var selectDto = Fsql.Select<Sys_log_All>()
                    .WhereIf(类型 != SysLog类型.全部, a => a.type == 类型).WhereIf(sqlstr != null, sqlstr)
                    .WhereIf(!string.IsNullOrEmpty(SelectedLogType) && SelectedLogType != SysLog类型.全部.ToString(), a => a.Employye.Contains(SelectedLogType))
                    .WhereIf(_起始日期.HasValue, a => a.OrderDate.Value.Between(_起始日期.Value.FirstSecond(), (_结束日期 ?? _起始日期).Value.LastSecond()));
            if (!string.IsNullOrWhiteSpace(searchText))
            {
                switch (匹配方式)
                {
                    case 查找匹配方式.包含:
                        selectDto.Where(a => a.Employye.Contains(searchText));
                        break;
                    case 查找匹配方式.相等:
                        selectDto.Where(a => a.Employye.Equals(searchText));
                        break;
                    case 查找匹配方式.字首匹配:
                        selectDto.Where(a => a.Employye.StartsWith(searchText));
                        break;
                    case 查找匹配方式.字尾匹配:
                        selectDto.Where(a => a.Employye.EndsWith(searchText));
                        break;
                    default:
                        break;
                }
            }
            return selectDto.OrderByDescending(a => a.ID).ToList();
        }




        public long 清空操作日志()
        {
            // Removes every log row except those whose SubTotal is exactly 9999 and returns the
            // number of rows deleted.
            return Fsql.Delete<Sys_log_All>().Where(a => a.SubTotal != 9999).ExecuteAffrows();
        }


        public List<ListOrderID> 操作日志OrderID列表()
        {
            // Groups the filtered rows by OrderID and keeps the groups with more than one row. For
            // example, rows with OrderIDs 5, 5 and 7 yield a single entry, 5.
            return Fsql.Select<Sys_log_All>().WhereIf(!string.IsNullOrEmpty(SelectedLogType) && SelectedLogType != SysLog类型.全部.ToString(), a => a.Employye.Contains(SelectedLogType))
                    .WhereIf(起始日期.HasValue, a => a.OrderDate.Value.Between(起始日期.Value.FirstSecond(), (结束日期 ?? 起始日期).Value.LastSecond()))
                .GroupBy(a => a.OrderID).Having(a => a.Count() > 1).ToList(a => new ListOrderID { OrderID = a.Key });
        }

    }
}
