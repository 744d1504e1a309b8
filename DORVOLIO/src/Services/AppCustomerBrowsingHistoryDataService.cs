/*
 * Provides paged customer browsing-history rows to a list view through BaseService. Construction
 * wires the injected services and the session's FreeSql instance into base members. 自定义查询 builds
 * one query and runs it synchronously or asynchronously according to isAsync搜索. It then appends
 * the rows to both _itemList and ItemListOb.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using static DORVOLIO.Services.ServiceCollectionExtension;
using DORVOLIO.Models;
using System.Linq;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Dto;
using FreeSql.Internal.Model;

namespace DORVOLIO.Services  
{
 

    public class AppCustomerBrowsingHistoryDataService : BaseService<DORVOLIO.Models.Entity.AppCustomerBrowsingHistory>, ITransientDependency
    {
        public class anz
        {
            public const string 子目录 = "子目录";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _subDirectory = "Product";
        public AppCustomerBrowsingHistoryDataService(Services.GlobalValue 公共, IDBConnector 连接,
            UserAuthority userAuthority, SessionState state)
        {
            Title = "客户浏览历史";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
            Fsql = _state.fsql;
        }
        public override string 子目录
        {
            get => _subDirectory;
            set
            {
                // An exact ordinal match returns early, so only a real change of 子目录 notifies
                // listeners, under the name held in anz.子目录.
                if (string.Equals(_subDirectory, value, StringComparison.Ordinal))
                    return;
                _subDirectory = value;
                OnPropertyChanged(anz.子目录);
            }
        }
        public override void 自定义AddNewItem()
        {
            objOneItem.ID = 0;
        }
        public override async void 自定义查询(BindingList<DORVOLIO.Models.Entity.AppCustomerBrowsingHistory> itemList)
        {
               
                // Records are ordered newest first by ID, with user and product navigation data
                // included. 记录数量 receives the total count of all matching rows, not just the rows
                // on this page.
                var selectDto =  Fsql
                    .Select<DORVOLIO.Models.Entity.AppCustomerBrowsingHistory>().Include<MiniUsersNameOnly>(a => a.User)
                    .Include<ProductsNamePrice>(a => a.ProductsNamePrice)
                    .OrderByDescending(a => a.ID)
                    .Count(out 记录数量)
                    .Page(页码, 分页数量);
                var 代次 = 查询代次;
                var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
                // A changed 查询代次 means another query began during the await, so these stale rows
                // are not added.
                if (代次 != 查询代次) return;

                foreach (var item in items)
                {
                    _itemList.Add(item);
                    ItemListOb.Add(item);
                } 
        }
    }
}
