/*
 * Serves AppNotice records to the notice screens on top of BaseService, which holds the shared
 * search text, paging values and item lists. The constructor copies the injected globals,
 * connector, authority and the session's query object into base members. The query override builds
 * a filtered, paged select, records the total count and appends the page's rows to both item
 * lists.
 */
using DORVOLIO.Models.Entity;
using System;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System.ComponentModel;
using System.Diagnostics;
using DORVOLIO.Models;
using MiniExcelLibs;
namespace DORVOLIO.Services
{
    //范例类，自定义构造函数和 自定义方法要保留注释
    public class AppNoticeDataService : BaseService<AppNotice>, ITransientDependency // 一般用ISingleton或ITransient注入，无状态服务
    {
        public class KnownPropertyChangedArgs
        {
            public const string 子目录 = "子目录";
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="公共"></param>
        /// <param name="连接"></param>
        /// <param name="userAuthority"></param>
        /// <param name="state"></param>
        public AppNoticeDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, DORVOLIO.Models.SessionState state)
        {
            Title = "新闻通知";
            this.forcePhoto = true;
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            _state = state;
            Fsql = _state.fsql;
        }
        /// <summary>
        /// 存储文件或图片的子目录
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string child = "Notice";
        public override string 子目录
        {
            get => child;
            set
            {
                // An ordinal match returns early, so setting the same folder name raises no change
                // notification.
                if (string.Equals(child, value, StringComparison.Ordinal))
                    return;
                child = value;
                OnPropertyChanged(KnownPropertyChangedArgs.子目录);
            }
        }
        //自定义添加
        public override void 自定义AddNewItem()
        {
            // A newly added item starts with ID 0, whatever the current item held before.
            objOneItem.AppNoticeID = 0;
        }

        /// <summary>
        /// 自定义查询高级任何
        /// </summary>
        /// <param name="itemList"></param>
        public override async void 自定义查询(BindingList<AppNotice> itemList)
        {
            // The filter is applied only when SearchText is non-empty. Ordering by ID keeps pages
            // stable, and Count fills 记录数量 with the full match total before Page narrows the rows.
            var selectDto = Fsql.Select<AppNotice>()
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => (a.Name.Contains(SearchText) || a.Details.Contains(SearchText)))
                .OrderBy(a => a.AppNoticeID)
                .Count(out 记录数量).Page(页码, 分页数量);
            // The generation is captured before the possible await. If 查询代次 has changed by the
            // time results arrive, a newer query has started and these rows are dropped.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (var item in items)
            {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
    }
}
