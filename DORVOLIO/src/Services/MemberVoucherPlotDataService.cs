/*
 * Loads member coupon-strategy records into the item lists, discarding results from a query that
 * has since been superseded.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System.ComponentModel;

namespace DORVOLIO.Services {
    public class MemberVoucherPlotDataService : BaseService<MemberVoucherPlot>, ITransientDependency {
        public MemberVoucherPlotDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state) {
            Title = "会员优惠券策略";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
        }

        public override async void 自定义查询(BindingList<MemberVoucherPlot> itemList) {
            // The total is counted before paging, so it covers all records. Limit(1) comes after
            // Page, which caps the result at a single row ordered by ID.
            var selectDto = Fsql.Select<MemberVoucherPlot>().Count(out 记录数量).Page(页码, 分页数量).OrderBy(a => a.ID).Limit(1);
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (MemberVoucherPlot item in items) {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
    }
}
