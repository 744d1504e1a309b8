/*
 * Manages AspNetUserCode rows. It loads one filtered, ordered page into the shared item lists, and
 * it can seed a run of consecutive codes. The query matches SearchText against Description, Code
 * or DSID. It records the total count in 記录数量 before paging, and drops its page if 查询代次 moved on
 * while it was loading. 批量添加 builds each code from the loop counter and writes it with an
 * insert-or-update.
 */
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.AspNetUser;
using FreeSql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using static FreeSql.Internal.GlobalFilter;

namespace DORVOLIO.Services
{
    public class AspNetUserCodeService : BaseService<AspNetUserCode>
    {
        /// <summary>
        /// With these defaults 批量添加 writes codes 2000 through 2009, because the loop runs while i
        /// is below 2000 + 10.
        /// </summary>
        public int 批量开始号码 = 2000;
        public int 批量数量 = 10;
        public AspNetUserCodeService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "数据库用户关联";
            this.公共 = 公共;
            this.连接 = 连接;
            this._state = state;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
        }
        public override async void 自定义查询(BindingList<AspNetUserCode> itemList)
        {
            var selectDto = Fsql.Select<AspNetUserCode>()
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.Description.Contains(SearchText) || a.Code.Contains(SearchText) || a.DSID.Contains(SearchText))
                .OrderBy(a => a.ID)
                .Count(out 记录数量)
            .Page(页码, 分页数量);
            var 代次 = 查询代次;
            List<AspNetUserCode> items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            // 代次 is captured before the possible await, so a page whose query was overtaken by a
            // newer 查询代次 is not appended to the lists.
            if (代次 != 查询代次) return;
            foreach (var item in items)
            {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        public async void 批量添加()
        {
            int i = 批量开始号码;
            while (i < (批量开始号码 + 批量数量))
            {
                var objOneItem = new AspNetUserCode()
                {
                    Code = i.ToString(),
                };
                objOneItem.Description = objOneItem.Code;
                objOneItem.DSID = "zaku," + objOneItem.Code;
                // Each row is awaited before the next one starts, so writes happen one at a time
                // in code order. Callers of this async void method cannot await the whole batch.
                await Fsql.GetRepository<AspNetUserCode>().InsertOrUpdateAsync(objOneItem);
                i++;
            }
        }
    }
}
