/*
 * Lists AppLinks rows a page at a time through BaseService, optionally narrowed to one UserID.
 * SelectedCategoryName2 acts as the filter. 自定义Reset clears it, and 自定义查询 then applies no
 * condition. Results are sorted by UserID descending and are appended to the inherited lists only
 * if no newer query has started in the meantime.
 */
using System.ComponentModel;
using System.Diagnostics;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System;
using DORVOLIO.Models;
using System.Linq;
using FreeSql;
using System.Runtime.CompilerServices;
using DORVOLIO.Models.Dto;
using FreeSql.Internal.Model;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Services
{
    public class AppLinksDataService : BaseService<DORVOLIO.Models.Entity.AppLinks>, IScopedDependency
    {
        public class anz
        {
            public const string 子目录 = "子目录";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _subDirectory = "Home";
        public AppLinksDataService(Services.GlobalValue 公共, IDBConnector 连接,
            UserAuthority userAuthority, SessionState state)
        {
            Title = "类别";
            forcePhoto = true;
            this.公共 = 公共;
            this.连接 = 连接;
            _state = state;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
        }

        public override string 子目录
        {
            get => _subDirectory;
            set
            {
                // Ordinal equality short-circuits, so assigning the same subdirectory again causes
                // no notification.
                if (string.Equals(_subDirectory, value, StringComparison.Ordinal))
                    return;
                _subDirectory = value;
                OnPropertyChanged(anz.子目录);
            }
        }
        public  override void 自定义AddNewItem()
        {
            objOneItem.id = 0;
        }

        public override void 自定义Reset()
        {
            SelectedCategoryName2 = "";
        }

        public override async void 自定义查询(BindingList<DORVOLIO.Models.Entity.AppLinks> itemList)
        {
             
                var selectDto = Fsql
                    .Select<DORVOLIO.Models.Entity.AppLinks>()
                    .WhereIf(!string.IsNullOrEmpty(SelectedCategoryName2),a=>a.UserID==SelectedCategoryName2)
                    .OrderByDescending(a=>a.UserID)
                    .Count(out 记录数量)
                    .Page(页码, 分页数量);
                // The generation is captured before fetching so that the check below can drop this
                // page if 查询代次 changes while the query runs.
                var 代次 = 查询代次;
                var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList() ;
                if (代次 != 查询代次) return;

                foreach (var item in items)
                {
                    _itemList.Add(item);
                    ItemListOb.Add(item);
                } 
        }
    }


 
}
