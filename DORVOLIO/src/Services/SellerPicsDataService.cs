/*
 * Gives paged, searchable access to seller picture rows, using the SellerPics type from
 * MiniProgramApi.Model through the using alias. The service turns on forcePhoto and uses
 * "SellerPics" as its 子目录. Search text is matched against the Pic field, and 自定义查询 loads one page
 * of rows into both item lists.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using SellerPics = MiniProgramApi.Model.SellerPics;
using DORVOLIO.Extensions;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DORVOLIO.Services
{
    public class SellerPicsDataService : BaseService<SellerPics>, ServiceCollectionExtension.IScopedDependency
    {
        public SellerPicsDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "app商家图片";
            forcePhoto = true;

            this.公共 = 公共;
            this.连接 = 连接;
            _state = state;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
        }
        
        /// <summary>
        /// The comparison is ordinal, so only an exact change of the subdirectory text raises a
        /// notification.
        /// </summary>
        public override string 子目录 { get => subDirectory; set { if (string.Equals(subDirectory,value, StringComparison.Ordinal)) return;subDirectory = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string subDirectory = "SellerPics";

        /// <summary>
        /// 自定义的添加记录方法
        /// </summary>
        public override void 自定义AddNewItem()
        {
            objOneItem.ID = 0;
        }

        public override async void 自定义查询(BindingList<SellerPics> itemList)
        {
            // Rows come back ordered by ID ascending. 记录数量 gets the total of matching rows before
            // Page cuts out page 页码 of size 分页数量.
            var selectDto = Fsql.Select<SellerPics>()
                            .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.Pic.Contains(SearchText))
                            .OrderBy(a => a.ID)
                            .Count(out 记录数量)
                            .Page(页码, 分页数量);

            // The loaded rows are used only if 查询代次 is unchanged since before the query.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;

            foreach (var item in items)
            {
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
    }
}
