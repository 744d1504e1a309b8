/*
 * Gives paged access to SellerSupport rows, searching their description and ordering them by ID
 * ascending. 自定义AddNewItem gives the new record ID 0, and 自定义查询 adds one page to both item lists.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using DORVOLIO.Extensions;
using System.ComponentModel;

namespace DORVOLIO.Services
{
    public class SellerSupportDataService : BaseService<SellerSupport>, ServiceCollectionExtension.IScopedDependency
    {
        public SellerSupportDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "app商家活动";

            this.公共 = 公共;
            this.连接 = 连接;
            _state = state;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
        }
        public override void 自定义AddNewItem()
        {
            objOneItem.ID = 0;
        }

        public override async void 自定义查询(BindingList<SellerSupport> itemList)
        {
            // When SearchText is empty the filter is skipped. 记录数量 receives the count of all
            // matching rows, and Page returns at most 分页数量 of them.
            var selectDto = Fsql.Select<SellerSupport>()
                            .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.description.Contains(SearchText))
                            .OrderBy(a => a.ID)
                            .Count(out 记录数量)
                            .Page(页码, 分页数量);

            // If 查询代次 changed while the query ran, the rows are dropped.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;

            // Each row is appended to both the passed list and ItemListOb.
            foreach (var item in items)
            {
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
    }
}
