/*
 * Lists app users' delivery addresses in pages, filtered by an optional user ID and by search text
 * on customer name or contact phone, sorted by customer name in descending order. New address
 * items start with ID 0.
 */
using System.ComponentModel;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Services
{
    /// <summary>app用户地址</summary>
    /// <summary>
    /// App users' delivery addresses, optionally limited to one user through 用户ID.
    /// </summary>
    public class MiniUsersAddresDataService : BaseService<MiniUsersAddres>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>用户ID</summary>
        /// <summary>
        /// Null lists the addresses of all users.
        /// </summary>
        public int? 用户ID;

        public MiniUsersAddresDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, DORVOLIO.Models.SessionState state)
        {
            Title = "app用户地址";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            _state = state;
        }



        public override void 自定义AddNewItem()
        {
            // Whatever the new item was built from, its ID is reset to 0.
            objOneItem.ID = 0;


        }

        public override async void 自定义查询(BindingList<MiniUsersAddres> itemList)
        {

            var selectDto = Fsql.Select<MiniUsersAddres>()
                  .WhereIf(用户ID.HasValue, a => a.MiniUserID == 用户ID)
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.CustomerName.Contains(SearchText) || a.LinkmanPhone.Contains(SearchText))
                .OrderByDescending(a => a.CustomerName)
                .Count(out 记录数量)
                .Page(页码, 分页数量);
            // The generation is read before the awaited fetch; if a newer query has started when
            // it returns, 查询代次 differs and these rows are dropped.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (var item in items)
            {
                // Each row goes into both the _itemList field and ItemListOb.
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
    }
}
