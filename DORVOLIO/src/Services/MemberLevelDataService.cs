/*
 * Lists member levels a page at a time, highest EndValue first, and raises a change notification
 * when the level's subfolder changes.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System.ComponentModel;

namespace DORVOLIO.Services {
    public class MemberLevelDataService : BaseService<MemberLevel>, ITransientDependency {
        public class anz
        {
            /// <summary>
            /// The constant's text equals the property's name, so OnPropertyChanged receives the
            /// same name nameof(子目录) would give.
            /// </summary>
            public const string 子目录 = "子目录";
        }

        public MemberLevelDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state) {
            Title = "会员等级";
            forcePhoto = true;
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
        }
        string subFolder = "MemberLevel";

        public override string 子目录 {
            get { return subFolder; }
            set {
                if (subFolder == value) return;
                subFolder = value;
                this.OnPropertyChanged(anz.子目录);
            }
        }

        public override void 自定义AddNewItem() {
            objOneItem.MemberLevelID = 0;
        }

        public override async void 自定义查询(BindingList<MemberLevel> itemList) {
            // Count(out 记录数量) runs before Page, so the total covers every level and not just the
            // current page.
            var selectDto = Fsql.Select<MemberLevel>().OrderByDescending(a => a.EndValue).Count(out 记录数量).Page(页码, 分页数量);
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (MemberLevel item in items) {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
    }
}
