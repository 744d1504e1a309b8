/*
 * Maps a mini program user row for FreeSql and Newtonsoft.Json, joining stored profile, login and
 * spending columns with navigations to coupons, a customer record and a member level. Several
 * read-only properties marked IsIgnore are computed from those navigations, so their values depend
 * on whether the query loaded them. GenderTxt maps Gender 1 to 男, 2 to 女 and any other value to
 * 未知, and Status is stored as its enum name text through MapType string.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DORVOLIO.Enums;
using MemberLevel = DORVOLIO.Models.Entity.MemberLevel;
using CouponList = DORVOLIO.Models.Entity.CouponList;

namespace MiniProgramApi.Model
{
    /// <summary>
    /// MemberSerialization.OptOut serializes every public property, so members without
    /// [JsonProperty] such as GenderTxt, Status and Remark also appear in JSON; both WxUsersID and
    /// Open_id carry IsPrimary, so FreeSql sees a two-column key.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class WxUsers // 自定义实体类，无需继承任何类
    {
        /// <summary>
        /// 编号
        /// </summary>   
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        [DisplayName("序号")]
        public int WxUsersID { get; set; }

        /// <summary>
        /// 唯一的openid 
        /// </summary>   
        [JsonProperty]
        [Column(IsPrimary=true)]
        public string Open_id { get; set; }

        /// <summary>
        /// 头像
        /// </summary>   
        [JsonProperty]
        [DisplayName("头像")]
        public string Avatar_url { get; set; }

        
        /// <summary>
        /// 自定义网名
        /// </summary>   
        [JsonProperty]
        [DisplayName("自定义网名")]
        public string Name { get; set; }

        

        /// <summary>
        /// 昵称
        /// </summary>   
        [JsonProperty]
        [DisplayName("昵称")]
        public string Nick_name { get; set; }


        /// <summary>
        /// 生日
        /// </summary>   
        [JsonProperty]
        [DisplayName("生日")]
        public DateTime? Birthday { get; set; }

        /// <summary>
        /// 性别
        /// </summary>   
        [JsonProperty]
        [DisplayName("性别")]
        public int Gender { get; set; }

        /// <summary>
        /// 性别
        /// </summary>   
        [Column(MapType = typeof(string))]
        [DisplayName("性别")]
        public string GenderTxt { get => this.Gender == 1 ? "男" : (this.Gender == 2 ? "女" : "未知"); }

        /// <summary>
        /// 语言
        /// </summary>   
        [JsonProperty]
        [DisplayName("语言")]
        public string Language { get; set; }

        /// <summary>
        /// 城市
        /// </summary>   
        [JsonProperty]
        [DisplayName("城市")]
        public string City { get; set; }

        /// <summary>
        /// 省份
        /// </summary>   
        [JsonProperty]
        [DisplayName("省份")]
        public string Province { get; set; }

        /// <summary>
        /// 国家
        /// </summary>   
        [JsonProperty]
        [DisplayName("国家")]
        public string Country { get; set; }


        /// <summary>
        /// One-to-many link: the coupons whose CouponList.Open_id points back to this user.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(CouponList.Open_id))]
        public virtual List<CouponList> Coupones { get; set; }

        /// <summary>
        /// Source of CompanyName, Phone and the fallback Discount below; CompanyName and Phone
        /// return null when it is not loaded.
        /// </summary>
        [JsonProperty]
        public virtual DORVOLIO.Models.Entity.CustomersLite Customer { get; set; }

        /// <summary>
        /// Foreign key for memberLevel through its Navigate attribute.
        /// </summary>
        [JsonProperty]
        [DisplayName("会员等级")]
        public int VipLevel { get; set; }


        /// <summary>
        /// Not stored; falls back to 银卡 when memberLevel is not loaded or its Name is null.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("会员等级")]
        public string memberLevelName { get => memberLevel?.Name ?? "银卡"; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("名称")]
        public string CompanyName { get => Customer?.CompanyName; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("电话")]
        public string Phone { get => Customer?.Phone; }

        /// <summary>
        /// The member level discount wins, and Customer.Discount is used only when memberLevel
        /// gives no value; the result is null when neither is loaded. For example, a level discount
        /// of 90 with a customer discount of 95 returns 90.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("折扣")]
        public int? Discount { get => memberLevel?.Discount ?? Customer?.Discount; }

        /// <summary>
        /// Many-to-one navigation, resolved by matching VipLevel to the member level key.
        /// </summary>
        [JsonProperty]
        [Navigate("VipLevel")]
        public virtual MemberLevel memberLevel { get; set; }


        [JsonProperty]
        public int MonthlyPromotionID { get; set; }

        /// <summary>
        /// 成长值
        /// </summary>   
        [JsonProperty]
        [DisplayName("成长值")]
        public int Growth { get; set; }

        /// <summary>
        /// 状态
        /// </summary>   
        [Column(MapType = typeof(string))]
        [DisplayName("VIP卡状态")]
        public VIP卡状态 Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>   
        [Column]
        [DisplayName("备注")]
        public string Remark { get; set; }


        /// <summary>
        /// app登录名
        /// </summary>   
        [JsonProperty]
        [DisplayName("app登录名")]
        public string Skey { get; set; }

        /// <summary>
        /// access_key
        /// </summary>   
        [JsonProperty]
        public string Session_key { get; set; }


        /// <summary>
        /// 创建时间
        /// </summary>   
        [JsonProperty]
        [DisplayName("创建时间")]
        public DateTime Create_time { get; set; }


        /// <summary>
        /// 最后登录时间
        /// </summary>   
        [JsonProperty]
        [DisplayName("最后登录时间")]
        public DateTime Last_visit_time { get; set; }


        /// <summary>
        /// Nullable, unlike Create_time and Last_visit_time, so a row may leave it empty.
        /// </summary>
        [JsonProperty]
        [DisplayName("最后消费时间")]
        public DateTime? LastPurchaseDate { get; set; }

        /// <summary>
        /// decimal(19,4) keeps four fractional digits; the monthly and annual totals below use the
        /// same column type.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("总消费额")]
        public decimal? TotalConsumption { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("月消费总额")]
        public decimal? MonthlyConsumption { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("年消费总额")]
        public decimal? AnnualConsumption { get; set; }

    }
}
