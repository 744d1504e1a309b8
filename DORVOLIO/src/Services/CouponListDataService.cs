/*
 * Shows claimed coupon entries a page at a time, with their coupon and member data, and redeems
 * one for the selected entry's member. Results are filtered by search text and, unless ShowAll is
 * on, limited to unused entries. Every query and update runs on the FreeSql instance taken from
 * the session state. Redeeming and toggling ShowAll both re-run the search afterwards.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using QRCoder;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using CouponListLite = DORVOLIO.Models.Entity.CouponListLite;

namespace DORVOLIO.Services {
    public class CouponListDataService : BaseService<CouponList>, ITransientDependency {
        public Interfaces.IQRCodeService qrCode;

        public CouponListDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, Interfaces.IQRCodeService qrCode, SessionState state) {
            Title = "优惠券(已领取)";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            this.qrCode = qrCode;
            _state = state;
            Fsql = _state.fsql;
        }

        /// <summary>
        /// When false, searches keep only entries whose CouponUsedGuid is null, meaning not yet
        /// redeemed; LoadAll flips it.
        /// </summary>
        public bool ShowAll = false;
        string subFolder = "Coupon";

        public override string 子目录 {
            get { return subFolder; }
            set {
                // Returning on an equal value stops OnPropertyChanged from firing when nothing
                // changed.
                if (subFolder == value) return;
                subFolder = value;
                this.OnPropertyChanged(nameof(子目录));
            }
        }

        public override void 自定义AddNewItem() {
            var dto = ((CouponListLite)this.objOneItem);
            dto.CouponListID = 0;
        }

        public override async void 自定义查询(BindingList<CouponList> itemList) {
            // The left join on Open_id keeps entries that have no matching member row. The text
            // filter applies only when SearchText is non-empty: it matches IDs and status as text,
            // names by substring, and Open_id only exactly.
            var selectDto = Fsql.Select<CouponList>()
                .Include(a => a.coupon)
                .LeftJoin(a => a.members.Open_id == a.Open_id)
                .Include(a => a.members)
                .Include(a => a.members.memberLevel)
                .WhereIf(
                !string.IsNullOrEmpty(SearchText),
                a => a.CouponID.ToString().Contains(SearchText)
                || a.Status.ToString().Contains(SearchText)
                || a.coupon.Name.Contains(SearchText)
                || a.members.Open_id.Equals(SearchText)
                || a.members.Nick_name.Contains(SearchText)
                || a.members.Name.Contains(SearchText)
                || a.members.memberLevel.Name.Contains(SearchText)
                ).WhereIf(!ShowAll, a => a.CouponUsedGuid == null).OrderByDescending(a => a.CouponListID).Count(out 记录数量).Page(页码, 分页数量);
            // The generation is captured before the fetch; if 查询代次 changes while it runs, these
            // rows are dropped instead of appended.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (CouponList item in items) {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        public async Task<string> UseCoupon() {
            if (Fsql.Select<Coupon>().Where(a => a.CouponID == objOneItem.CouponID).Count() == 0) return "优惠券无效";
            // The entry's own ExpiryDate, if set, overrides the coupon's. The row marked used is
            // the member's first unused, unexpired entry for this coupon, which need not be
            // objOneItem itself.
            var dto = await Fsql.Select<CouponList>().Where(a => a.Open_id == objOneItem.members.Open_id && a.CouponID == objOneItem.CouponID && (a.ExpiryDate ?? a.coupon.ExpiryDate) > DateTime.Now && a.CouponUsedGuid == null).FirstAsync();
            if (dto == null) return "您没有此优惠券.";
            if (dto.CouponUsedGuid is not null) return "优惠券已经使用.";
            ((CouponListLite)dto).CouponUsedGuid = System.Guid.NewGuid();
            ((CouponListLite)dto).Last_modify_time = DateTime.Now;
            ((CouponListLite)dto).ibnumber = appSetting.DSIDsin;
            ((CouponListLite)dto).Status = Enums.优惠券状态.已使用;
            ((CouponListLite)dto).OrderID = 0;
            await Fsql.Update<CouponList>().SetSource(dto).ExecuteAffrowsAsync();
            // After the entry is saved, the coupon's QuantityUsage goes up by one and its modify
            // time is stamped.
            await Fsql.Update<Coupon>().Set(a => a.Last_modify_time == DateTime.Now).Set(a => a.QuantityUsage + 1).Where(a => a.CouponID == objOneItem.CouponID).ExecuteAffrowsAsync();
            ShowPopup = false;
            // Re-searching refreshes the list, so the redeemed entry drops out while ShowAll is
            // off.
            搜索();
            return "成功";
        }

        public void LoadAll() {
            ShowAll = !ShowAll;
            搜索();
        }

        public Bitmap makeqrcode(string code = "1", int pixel = 5) {
           return qrCode.GetQRCode(code, pixel);
        }
    }
}
