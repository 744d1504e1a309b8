/*
 * Defines the payload shapes for coupon and member-info responses. CouponGet, WxMemberInfo and
 * GetMyCouponsOrTakeCoupon each extend BaseResponse and add a data member holding plain coupon or
 * member types. MyCoupons works differently: it derives from DataTableBase and keeps each value in
 * a private field. Each of its setters returns early on an equal value; otherwise it stores the
 * value and raises OnPropertyChanged with a key from the nested ci class. WxMemberInfoData pairs a
 * member profile with a list of MyCoupons, so the member-info and my-coupons responses share one
 * coupon type.
 */
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiniProgramApi.Model.Requests
{

    /// <summary>
    /// 优惠券
    /// </summary>
    public class CouponRequests
    {
        /// <summary>
        /// 优惠券对象
        /// </summary>
        public class CouponGet : BaseResponse
        {
            /// <summary>
            /// 数据
            /// </summary>
            public List<CouponList> data { get; set; }
            /// <summary>
            /// Leaves data null: a CouponGet built here carries no list until one is assigned, so
            /// check data for null before iterating it.
            /// </summary>
            public CouponGet()
            {

            }
        }
        /// <summary>
        /// 优惠券
        /// </summary>
        public class CouponList
        {
            /// <summary>
            /// 主键
            /// </summary>
            public int CouponID { get; set; }
            /// <summary>
            /// 名称
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// 内容
            /// </summary>
            public object Details { get; set; }
            /// <summary>
            /// 创建时间
            /// </summary>
            public DateTime Create_time { get; set; }
            /// <summary>
            /// 到期时间
            /// </summary>
            public DateTime ExpiryDate { get; set; }
            /// <summary>
            /// 图片
            /// </summary>
            public string Image { get; set; }
            /// <summary>
            /// 金额
            /// </summary>
            public int Amount { get; set; }
            /// <summary>
            /// 可用量
            /// </summary>
            public int Available { get; set; }
            /// <summary>
            /// 库存
            /// </summary>
            public int Quantity { get; set; }
            /// <summary>
            /// 已领取
            /// </summary>
            public int QuantityIssued { get; set; }
        }
        /// <summary>
        /// 会员信息
        /// </summary>
        public class WxMemberInfo : BaseResponse
        {
            /// <summary>
            /// 数据
            /// </summary>
            public WxMemberInfoData data { get; set; }
        }
        /// <summary>
        /// 会员
        /// </summary>
        public class WxMemberInfoData
        {
            /// <summary>
            /// Member profile, returned next to Coupones. Coupones uses the change-notifying
            /// MyCoupons type rather than the plain CouponList used by CouponGet.
            /// </summary>
            public WxMemberInfos Info { get; set; }
            /// <summary>
            /// 卡券
            /// </summary>
            public List<MyCoupons> Coupones { get; set; }
        }
        /// <summary>
        /// 会员
        /// </summary>
        public class WxMemberInfos
        {
            /// <summary>
            /// 昵称
            /// </summary>
            public string Nick_name { get; set; }
            /// <summary>
            /// 生日
            /// </summary>
            public object Birthday { get; set; }
            /// <summary>
            /// 最近访问时间
            /// </summary>
            public DateTime Last_visit_time { get; set; }
            /// <summary>
            /// 创建时间
            /// </summary>
            public DateTime Create_time { get; set; }
            /// <summary>
            /// 头像
            /// </summary>
            public string Avatar_url { get; set; }
            /// <summary>
            /// 微信标识
            /// </summary>
            public string Open_id { get; set; }
            /// <summary>
            /// 微信Session
            /// </summary>
            public string Session_key { get; set; }
            /// <summary>
            /// 状态
            /// </summary>
            public int Status { get; set; }
            /// <summary>
            /// Typed as object, like Birthday and VipExpDate, so its runtime type depends on how
            /// the response was deserialized; test the type before casting.
            /// </summary>
            public object Remark { get; set; }
            /// <summary>
            /// 会员名称
            /// </summary>
            public string VipLevelName { get; set; }
            /// <summary>
            /// 货款折扣
            /// </summary>
            public int Discount { get; set; }
            /// <summary>
            /// 成长值
            /// </summary>
            public int Growth { get; set; }
            /// <summary>
            /// 公司名
            /// </summary>
            public string CompanyName { get; set; }
            /// <summary>
            /// 联系电话
            /// </summary>
            public string Phone { get; set; }
            /// <summary>
            /// 储值余额(实际)
            /// </summary>
            public float Prepaid { get; set; }
            /// <summary>
            /// 代金券余额(实际)
            /// </summary>
            public float ConsumerOnOrder { get; set; }
            /// <summary>
            /// 消费金额(赠送)
            /// </summary>
            public float Prepayments { get; set; }
            /// <summary>
            /// 最后购物时间
            /// </summary>
            public DateTime LastPurchaseDate { get; set; }
            /// <summary>
            /// 会员到期时间
            /// </summary>
            public object VipExpDate { get; set; }
        }
        /// <summary>
        /// 会员卡券对象
        /// </summary>
        public class GetMyCouponsOrTakeCoupon : BaseResponse
        {
            /// <summary>
            /// 数据
            /// </summary>
            public List<MyCoupons> data { get; set; }
        }
        /// <summary>
        /// 优惠券
        /// </summary>
        public class MyCoupons : DataTableBase
        {
            /// <summary>
            /// Notification keys passed to OnPropertyChanged by the setters below. Each constant's
            /// text equals the name of the property it serves; for example, ci.Amount is "Amount".
            /// If a property is renamed without its constant, the setter keeps announcing the old
            /// name.
            /// </summary>
            public class ci
            {
                public const string Amount = "Amount";
                public const string Avatar_url = "Avatar_url";
                public const string CouponGuid = "CouponGuid";
                public const string CouponID = "CouponID";
                public const string Create_time = "Create_time";
                public const string Details = "Details";
                public const string ExpiryDate = "ExpiryDate";
                public const string Image = "Image";
                public const string Name = "Name";
                public const string Open_id = "Open_id";
                public const string Status = "Status";
            }
            /// <summary>
            /// Backing field for Open_id; the getter returns it unchanged.
            /// </summary>
            private string open_id;
            /// <summary>
            /// 微信标识(OpenId)
            /// </summary>
            public string Open_id
            {
                get => open_id;
                set
                {
                    // Ordinal comparison is case-sensitive and culture-independent. null equal to
                    // null returns early here, but null compared with "" counts as a change.
                    if (string.Equals(open_id, value, StringComparison.Ordinal)) return;
                    // This is the only setter that stores through the base class's SetProperty,
                    // with the field passed by ref, instead of a direct field write. The explicit
                    // OnPropertyChanged call with ci.Open_id follows as a separate step.
                    SetProperty(ref open_id, value);
                    OnPropertyChanged(ci.Open_id);
                }
            }
            private int couponID;
            /// <summary>
            /// 优惠券表ID
            /// </summary>
            public int CouponID
            {
                get => couponID;
                set
                {
                    // Reassigning the same ID returns here, so no change notification is raised.
                    if (couponID == value) return;
                    couponID = value;
                    OnPropertyChanged(ci.CouponID);
                }
            }
            private string name;
            public string Name
            {
                get => name;
                set
                {
                    // "Gold" replacing "gold" counts as a change and raises ci.Name, because the
                    // comparison is ordinal.
                    if (string.Equals(name, value, StringComparison.Ordinal)) return;
                    name = value;
                    OnPropertyChanged(ci.Name);
                }
            }
            /// <summary>
            /// Stored as a string here, whereas CouponList.Details is typed as object.
            /// </summary>
            private string details;
            public string Details
            {
                get => details;
                set
                {
                    if (string.Equals(details, value, StringComparison.Ordinal)) return;
                    details = value;
                    OnPropertyChanged(ci.Details);
                }
            }
            private string image;
            public string Image
            {
                get => image;
                set
                {
                    if (string.Equals(image, value, StringComparison.Ordinal)) return;
                    image = value;
                    OnPropertyChanged(ci.Image);
                }
            }
            /// <summary>
            /// Whole-number amount, matching the int Amount of CouponList.
            /// </summary>
            private int amount;
            public int Amount
            {
                get => amount;
                set
                {
                    // Equal amounts return early; for example, setting 50 over 50 raises nothing.
                    if (amount == value) return;
                    amount = value;
                    OnPropertyChanged(ci.Amount);
                }
            }
            /// <summary>
            /// Backing field for CouponGuid; the setter notifies under ci.CouponGuid.
            /// </summary>
            private string couponGuid;
            /// <summary>
            /// 下发券唯一编号
            /// </summary>
            public string CouponGuid
            {
                get => couponGuid;
                set
                {
                    if (string.Equals(couponGuid, value, StringComparison.Ordinal)) return;
                    couponGuid = value;
                    OnPropertyChanged(ci.CouponGuid);
                }
            }
            private DateTime create_time;
            public DateTime Create_time
            {
                get => create_time;
                set
                {
                    // DateTime.Equals compares ticks only. Two values with the same ticks but a
                    // different Kind (Utc versus Local) are treated as equal, so no notification
                    // is raised.
                    if (DateTime.Equals(create_time, value)) return;
                    create_time = value;
                    OnPropertyChanged(ci.Create_time);
                }
            }
            /// <summary>
            /// Nullable, unlike CouponList.ExpiryDate, so a coupon here can have no expiry value.
            /// </summary>
            private DateTime? expiryDate;
            public DateTime? ExpiryDate
            {
                get => expiryDate;
                set
                {
                    // object.Equals treats null and null as equal, so the setter returns early.
                    // null against a date, or a date against null, counts as a change. Two dates
                    // are compared by value.
                    if (object.Equals(expiryDate, value)) return;
                    expiryDate = value;
                    OnPropertyChanged(ci.ExpiryDate);
                }
            }
            /// <summary>
            /// A string here, while WxMemberInfos.Status is an int.
            /// </summary>
            private string status;
            public string Status
            {
                get => status;
                set
                {
                    if (string.Equals(status, value, StringComparison.Ordinal)) return;
                    status = value;
                    OnPropertyChanged(ci.Status);
                }
            }
            private string avatar_url;
            /// <summary>
            /// 头像url
            /// </summary>
            public string Avatar_url
            {
                get => avatar_url;
                set
                {
                    // Same ordinal early return as the other string setters; a changed URL raises
                    // ci.Avatar_url.
                    if (string.Equals(avatar_url, value, StringComparison.Ordinal)) return;
                    avatar_url = value;
                    OnPropertyChanged(ci.Avatar_url);
                }
            }
        }
    }
}
