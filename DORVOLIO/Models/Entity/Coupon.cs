using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// A coupon kind (table Coupon): name, text, picture, value and expiry; CouponList holds the
    /// coupons issued of it, QuantityUsage counts the redeemed ones.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Coupon : Dto.DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true)]
        [DisplayName("优惠券ID")]
        public int CouponID { get; set; }

        [JsonProperty]
        [DisplayName("名称")]
        public string Name { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        [DisplayName("内容")]
        public string Details { get; set; }

        [JsonProperty]
        [DisplayName("图片")]
        public string Image { get; set; }

        [JsonProperty]
        [DisplayName("金额")]
        public int Amount { get; set; }

        [JsonProperty]
        [DisplayName("创建时间")]
        public DateTime Create_time { get; set; } = DateTime.Now;

        [JsonProperty]
        [DisplayName("到期时间")]
        public DateTime? ExpiryDate { get; set; }

        [JsonProperty]
        [DisplayName("修改时间")]
        public DateTime? Last_modify_time { get; set; }

        [JsonProperty]
        [DisplayName("已使用")]
        public int QuantityUsage { get; set; }

        [JsonProperty]
        [DisplayName("已发放")]
        public int QuantityIssued { get; set; }

        /// <summary>
        /// The status whose coupons are issued of this kind (stored as its number, like CouponList.Status).
        /// </summary>
        [JsonProperty]
        [DisplayName("状态")]
        [Column(MapType = typeof(int))]
        public Enums.优惠券状态 Status { get; set; } = Enums.优惠券状态.启用;
    }
}
