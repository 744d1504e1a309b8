/*
 * Serves Spec records. It loads one paged search into the shared item lists and, for a chosen
 * Spec, loads its SpecChildList rows for a detail or print view. 详细记录 first sets the view flags
 * and the selected item. It then queries the children by SpecID and copies them into a BindingList
 * kept for UI binding. The property setters raise change notification only when the value actually
 * changes.
 */
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using FreeSql;
using FreeSql.Internal.Model;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Caching;
using ServiceCollectionExtension = DORVOLIO.Services.ServiceCollectionExtension;

namespace DORVOLIO.Services
{
    public class SpecDataService : BaseService<Spec>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Equals compares references for these lists, so assigning the same list instance raises
        /// no notification.
        /// </summary>
        public List<SpecChildList> specChildListList { get => specChildListValue; set { if (Equals(specChildListValue, value)) return; specChildListValue = value; OnPropertyChanged(nameof(specChildListList)); } }
        private List<SpecChildList> specChildListValue;
        /// <summary>
        /// 详细记录 refills this list in place and does not reassign it. Bound views therefore see
        /// changes through the BindingList's own events, not through this setter.
        /// </summary>
        public BindingList<SpecChildList> _specChildListList { get => specChildBindingListValue; set { if (Equals(specChildBindingListValue, value)) return; specChildBindingListValue = value; OnPropertyChanged(nameof(_specChildListList)); } }
        private BindingList<SpecChildList> specChildBindingListValue;
        public SpecDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "型号分类列表";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
            specChildListList = new List<SpecChildList>();
            _specChildListList = new BindingList<SpecChildList>();
        }

        private string ComponentName = "Spec";
        /// <summary>
        /// 子目录 starts as "Spec". The ordinal comparison means a value that differs only in letter
        /// case still counts as a change.
        /// </summary>
        public override string 子目录 { get => ComponentName; set { if (string.Equals(ComponentName, value, StringComparison.Ordinal)) return; ComponentName = value; OnPropertyChanged(nameof(子目录)); } }

        public override void 自定义AddNewItem()
        {
            objOneItem.SpecID = 0;
        }

        public override async void 自定义查询(BindingList<Spec> itemList)
        {
            var selectDto = Fsql.Select<Spec>()
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.Name.Contains(SearchText) || a.Name.Contains(SearchText))
                .OrderBy(a => a.SpecID)
                .Count(out 记录数量)
            .Page(页码, 分页数量);
            var 代次 = 查询代次;
            List<Spec> items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            // A result whose 查询代次 has moved on during loading is discarded instead of being added.
            if (代次 != 查询代次) return;

            foreach (var item in items)
            {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        public Spec objOneItem2 { get => objOneItem2Value; set { if (Equals(objOneItem2Value, value)) return; objOneItem2Value = value; OnPropertyChanged(nameof(objOneItem2)); } }
        private Spec objOneItem2Value;

        public async void 详细记录(Spec objOneItem订单 = null, bool 打印 = false)
        {
            // A null selection returns before any flag or list is touched.
            if (objOneItem订单 == null) return;
            // The print and detail flags are set opposite each other, so exactly one view is
            // shown.
            ShowPrintFormat = 打印;
            ShowDetails = !打印;
            objOneItem2 = objOneItem订单;
            // isAsync搜索 chooses between an awaited query and a blocking one; both produce the same
            // list.
            if (isAsync搜索)
            {
                specChildListList =
                    await Fsql.Select<SpecChildList>()
                   .Where(a => a.SpecID == objOneItem订单.SpecID)
                   .OrderBy(a => a.SpecID)
                   .ToListAsync();
            }
            else
            {
                specChildListList =
                    Fsql.Select<SpecChildList>()
                   .Where(a => a.SpecID == objOneItem订单.SpecID)
                   .OrderBy(a => a.SpecID)
                   .ToList();
            }

            // Clearing and refilling keeps the same BindingList instance, so anything already
            // bound to it stays attached.
            _specChildListList.Clear();
            foreach (var i in specChildListList)
                _specChildListList.Add(i);
        }
    }
}
