/*
 * Loads a paged, searchable list of user address records, optionally limited to one user, through
 * a shared base service. The constructor stores the shared settings, connection, authority and
 * session objects. The query override builds a filtered, sorted and counted page, then appends its
 * rows to the item lists unless a newer query has started.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Excel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DORVOLIO.Services
{
    public  class MiniUsersAddresDataService : BaseService<MiniUsersAddres>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// When set, only addresses whose MiniUserID equals it are queried; null queries every
        /// user.
        /// </summary>
        public int? 用户ID;
        public MiniUsersAddresDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            this.Title = "app用户地址";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            _state = state;
        }

        public override void 自定义AddNewItem()
        {
            // New items start with ID 0.
            objOneItem.ID = 0;
        }
        public async override void 自定义查询(BindingList<MiniUsersAddres> itemList)
        {
            // The total match count is taken before paging, so 记录数量 covers all matches, not only
            // this page.
            var selectDto = Fsql.Select<MiniUsersAddres>()
                .WhereIf(用户ID.HasValue,a=>a.MiniUserID==用户ID)
                .WhereIf(! string.IsNullOrEmpty(SearchText), a => a.CustomerName.Contains(SearchText) || a.LinkmanPhone.Contains(SearchText))
                .OrderByDescending(a => a.CustomerName)
                .Count(out 记录数量)
                .Page(页码, 分页数量);
            List<MiniUsersAddres> items;
            // If another query starts while this one is awaited, the generation differs and these
            // rows are dropped.
            var 代次 = 查询代次;
            if (isAsync搜索) items = await selectDto.ToListAsync();
            else items = selectDto.ToList();
            if (代次 != 查询代次) return;

            // Rows are appended in page order to both lists.
            foreach (MiniUsersAddres item in items)
            {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
    }
}
