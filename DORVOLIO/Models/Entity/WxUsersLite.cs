using DORVOLIO.Enums;

using DORVOLIO.Models.Dto;

using FreeSql.DataAnnotations;

using Magicodes.ExporterAndImporter.Core;


using System;

using System.Collections.Generic;

using System.ComponentModel;

using DORVOLIO.Models.Entity;



namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// wx用户
    /// </summary>
    [Table(Name = "WxUsers", DisableSyncStructure = true)]
    public class WxUsersLite : DataTableBase
    {
        private string _Open_id;
        private string _Avatar_url;
        private string _Name;
        private string _Nick_name;
        private DateTime? _Birthday;
        private 性别 _Gender;
        private string _Language;
        private string _City;
        private string _Province;
        private string _Country;
        private List<CouponList> _Coupones;
        private List<CouponListLite> _couponesLite;
        private CustomersLite _Customer;
        private int _VipLevel;
        private int _Growth;
        private MemberLevel _memberLevel;
        private int _MonthlyPromotionID;
        private VIP卡状态 _Status;
        private string _Remark;
        private string _Skey;
        private string _Session_key;
        private DateTime _Create_time;
        private DateTime _Last_visit_time;
        private DateTime? _LastPurchaseDate;
        private decimal? _TotalConsumption;
        private decimal? _MonthlyConsumption;
        private int _MonthlyConsumptionOverValueTimes;
        private decimal? _AnnualConsumption;
        private bool _IsUsedMembersDaysOff;
        private bool _IsUsedAnnualOff;
        private bool _IsUsedMonthlyOff;
        private decimal? _AnnualConsumption2;
        private decimal? _UsedAnnualConsumption;

        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [Column(IsPrimary = true)]
        public string Open_id { get => _Open_id; set { if (_Open_id == value) return; _Open_id = value; OnPropertyChanged(); } }
        /// <summary>
        /// 头像
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("头像")]
        public string Avatar_url { get => _Avatar_url; set { if (_Avatar_url == value) return; _Avatar_url = value; OnPropertyChanged(); } }

        /// <summary>
        /// 自定义网名
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("自定义网名")]
        public string Name { get => _Name; set { if (_Name == value) return; _Name = value; OnPropertyChanged(); } }

        /// <summary>
        /// 昵称
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("昵称")]
        public string Nick_name { get => _Nick_name; set { if (_Nick_name == value) return; _Nick_name = value; OnPropertyChanged(); } }

        /// <summary>
        /// 生日
        /// </summary>
        [ExporterHeader(Format = "yyyy-MM-dd HH:mm")]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("生日")]
        public DateTime? Birthday { get => _Birthday; set { if (_Birthday == value) return; _Birthday = value; OnPropertyChanged(); } }

        /// <summary>
        /// 性别
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("性别")]
        [Column(MapType = typeof(System.Int32))]
        public 性别 Gender { get => _Gender; set { if (_Gender == value) return; _Gender = value; OnPropertyChanged(); } }

        /// <summary>
        /// 语言
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("语言")]
        public string Language { get => _Language; set { if (_Language == value) return; _Language = value; OnPropertyChanged(); } }

        /// <summary>
        /// 城市
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("城市")]
        public string City { get => _City; set { if (_City == value) return; _City = value; OnPropertyChanged(); } }

        /// <summary>
        /// 省份
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("省份")]
        public string Province { get => _Province; set { if (_Province == value) return; _Province = value; OnPropertyChanged(); } }

        /// <summary>
        /// 国家
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("国家")]
        public string Country { get => _Country; set { if (_Country == value) return; _Country = value; OnPropertyChanged(); } }

        /// <summary>
        /// 优惠券列表
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Navigate("Open_id")]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("优惠券列表")]
        public virtual List<CouponList> Coupones { get => _Coupones; set { if (_Coupones == value) return; _Coupones = value; OnPropertyChanged(); } }

        /// <summary>
        /// 优惠券列表lite
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Navigate("Open_id")]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("优惠券列表lite")]
        public virtual List<CouponListLite> couponesLite { get => _couponesLite; set { if (_couponesLite == value) return; _couponesLite = value; OnPropertyChanged(); } }

        /// <summary>
        /// 资料lite
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("资料")]
        public virtual CustomersLite Customer { get => _Customer; set { if (_Customer == value) return; _Customer = value; OnPropertyChanged(nameof(CompanyName)); OnPropertyChanged(nameof(Phone)); OnPropertyChanged(nameof(Discount)); OnPropertyChanged(); } }

        /// <summary>
        /// 会员等级code
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("会员等级code")]
        public int VipLevel { get => _VipLevel; set { if (_VipLevel == value) return; _VipLevel = value; OnPropertyChanged(); } }

        /// <summary>
        /// 会员等级名
        /// </summary>
        [Column(IsIgnore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("会员等级")]
        public string memberLevelName => memberLevel?.Name ?? "银卡";

        /// <summary>
        /// 成长值
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("成长值")]
        public int Growth { get => _Growth; set { if (_Growth == value) return; _Growth = value; OnPropertyChanged(); } }

        /// <summary>
        /// 名称
        /// </summary>
        [Column(IsIgnore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("名称")]
        public string CompanyName => Customer?.CompanyName;
        /// <summary>
        /// 电话
        /// </summary>
        [Column(IsIgnore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("电话")]
        public string Phone => Customer?.Phone;


        /// <summary>
        /// 折扣
        /// </summary>
        [Column(IsIgnore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("折扣")]
        public int? Discount => memberLevel?.Discount ?? Customer?.Discount;

        /// <summary>
        /// 会员等级
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Navigate(nameof(VipLevel))]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("等级")]
        public virtual MemberLevel memberLevel { get => _memberLevel; set { if (_memberLevel == value) return; _memberLevel = value; OnPropertyChanged(nameof(memberLevelName)); OnPropertyChanged(nameof(Discount)); OnPropertyChanged(); } }

        /// <summary>
        /// 本月促销策略
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("本月促销策略")]
        public int MonthlyPromotionID { get => _MonthlyPromotionID; set { if (_MonthlyPromotionID == value) return; _MonthlyPromotionID = value; OnPropertyChanged(); } }

        /// <summary>
        /// 状态
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("卡状态")]
        [Column(MapType = typeof(System.Int32))]
        public VIP卡状态 Status { get => _Status; set { if (_Status == value) return; _Status = value; OnPropertyChanged(); } }

        /// <summary>
        /// 备注
        /// </summary>
        [ExporterHeader(IsIgnore = true)]

        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("备注")]
        public string Remark { get => _Remark; set { if (_Remark == value) return; _Remark = value; OnPropertyChanged(); } }

        /// <summary>
        /// app账号
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("app登录名")]
        public string Skey { get => _Skey; set { if (_Skey == value) return; _Skey = value; OnPropertyChanged(); } }

        [ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        public string Session_key { get => _Session_key; set { if (_Session_key == value) return; _Session_key = value; OnPropertyChanged(); } }

        /// <summary>
        /// 注册时间
        /// </summary>
        [ExporterHeader(Format = "yyyy-MM-dd HH:mm")]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("注册")]

        public DateTime Create_time { get => _Create_time; set { if (_Create_time == value) return; _Create_time = value; OnPropertyChanged(); } }

        /// <summary>
        /// 最后访问时间
        /// </summary>
        [ExporterHeader(Format = "yyyy-MM-dd HH:mm")]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("最后登录")]
        public DateTime Last_visit_time { get => _Last_visit_time; set { if (_Last_visit_time == value) return; _Last_visit_time = value; OnPropertyChanged(); } }


        /// <summary>
        /// 最后购物日期
        /// </summary>
        [ExporterHeader(Format = "yyyy-MM-dd HH:mm")]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("最后消费")]
        public DateTime? LastPurchaseDate { get => _LastPurchaseDate; set { if (_LastPurchaseDate == value) return; _LastPurchaseDate = value; OnPropertyChanged(); } }

        /// <summary>
        /// 总消费
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("总消费")]
        public decimal? TotalConsumption { get => _TotalConsumption; set { if (_TotalConsumption == value) return; _TotalConsumption = value; OnPropertyChanged(); } }

        /// <summary>
        /// 月消费
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("月消费")]
        public decimal? MonthlyConsumption { get => _MonthlyConsumption; set { if (_MonthlyConsumption == value) return; _MonthlyConsumption = value; OnPropertyChanged(); } }


        /// <summary>
        /// 月消费总额超阈值累计
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("月消费总额超阈值累计")]
        public int MonthlyConsumptionOverValueTimes { get => _MonthlyConsumptionOverValueTimes; set { if (_MonthlyConsumptionOverValueTimes == value) return; _MonthlyConsumptionOverValueTimes = value; OnPropertyChanged(); } }

        /// <summary>
        /// 年消费
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("年消费")]
        public decimal? AnnualConsumption { get => _AnnualConsumption; set { if (_AnnualConsumption == value) return; _AnnualConsumption = value; OnPropertyChanged(); } }


        /// <summary>
        /// 已使用会员日优惠
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("已使用会员日特权或者优惠")]
        public bool IsUsedMembersDaysOff { get => _IsUsedMembersDaysOff; set { if (_IsUsedMembersDaysOff == value) return; _IsUsedMembersDaysOff = value; OnPropertyChanged(); } }

        /// <summary>
        /// 已使用年结送优惠
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("已使用年结送优惠券")]
        public bool IsUsedAnnualOff { get => _IsUsedAnnualOff; set { if (_IsUsedAnnualOff == value) return; _IsUsedAnnualOff = value; OnPropertyChanged(); } }

        /// <summary>
        /// 已使用月结送优惠
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("已使用月结送优惠券")]
        public bool IsUsedMonthlyOff { get => _IsUsedMonthlyOff; set { if (_IsUsedMonthlyOff == value) return; _IsUsedMonthlyOff = value; OnPropertyChanged(); } }


        /// <summary>
        /// 年消费2 可清空
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("年消费2(可清空)")]
        public decimal? AnnualConsumption2 { get => _AnnualConsumption2; set { if (_AnnualConsumption2 == value) return; _AnnualConsumption2 = value; OnPropertyChanged(); } }


        /// <summary>
        /// 已使用年末会员积分兑券
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("已使用年末会员积分兑券")]
        public decimal? UsedAnnualConsumption { get => _UsedAnnualConsumption; set { if (_UsedAnnualConsumption == value) return; _UsedAnnualConsumption = value; OnPropertyChanged(); } }

        /// <summary>
        /// lite
        /// </summary>
        public WxUsersLite()
        {
            _VipLevel = 0;


            _Status = VIP卡状态.正常;
            _Create_time = DateTime.Now;
            _Last_visit_time = DateTime.Now;

            _TotalConsumption = 0;
            _MonthlyConsumption = 0;
            _MonthlyConsumptionOverValueTimes = 0;
            _AnnualConsumption = 0;


            _AnnualConsumption2 = 0;
            _UsedAnnualConsumption = 0;
        }
    }
}
