/*
 * Describes one row of the WxUsers table as a record that can be bound, exported and serialized.
 * FreeSql maps the stored columns. BootstrapBlazor builds table columns from the
 * AutoGenerateColumn attributes, Magicodes and MiniExcel read their own attributes for export, and
 * Newtonsoft serializes every member marked JsonProperty. Each writable property keeps its value
 * in a private field and, only when the value changes, passes a name constant from the nested ci
 * class to the inherited OnPropertyChanged. Several read-only properties are computed from the
 * Customer and memberLevel navigations, so those two setters also raise the names of the values
 * that depend on them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto{
    /// <summary>
    /// DisableSyncStructure stops FreeSql from creating or altering WxUsers from this class, so any
    /// column added here must already exist in the database. The class maps only the columns it
    /// declares.
    /// </summary>
    [Table(Name = "WxUsers", DisableSyncStructure = true)]
	public class WxUsersLite : DataTableBase
	{
		/// <summary>
		/// Each constant equals the name of its property, so setters can raise change notifications
		/// without repeating string literals. If a property is renamed, its constant must be
		/// renamed too, or listeners matching on the old name stop matching.
		/// </summary>
		public class ci
		{
			public const string AnnualConsumption = "AnnualConsumption";
			public const string AnnualConsumption2 = "AnnualConsumption2";
			public const string Avatar_url = "Avatar_url";
			public const string Birthday = "Birthday";
			public const string City = "City";
			public const string CompanyName = "CompanyName";
			public const string Country = "Country";
			public const string Coupones = "Coupones";
			public const string couponesLite = "couponesLite";
			public const string Create_time = "Create_time";
			public const string Customer = "Customer";
			public const string Discount = "Discount";
			public const string Gender = "Gender";
			public const string Growth = "Growth";
			public const string IsUsedAnnualOff = "IsUsedAnnualOff";
			public const string IsUsedMembersDaysOff = "IsUsedMembersDaysOff";
			public const string IsUsedMonthlyOff = "IsUsedMonthlyOff";
			public const string Language = "Language";
			public const string Last_visit_time = "Last_visit_time";
			public const string LastPurchaseDate = "LastPurchaseDate";
			public const string memberLevel = "memberLevel";
			public const string memberLevelName = "memberLevelName";
			public const string MonthlyConsumption = "MonthlyConsumption";
			public const string MonthlyConsumptionOverValueTimes = "MonthlyConsumptionOverValueTimes";
			public const string MonthlyPromotionID = "MonthlyPromotionID";
			public const string Name = "Name";
			public const string Nick_name = "Nick_name";
			public const string Open_id = "Open_id";
			public const string Phone = "Phone";
			public const string Province = "Province";
			public const string Remark = "Remark";
			public const string Session_key = "Session_key";
			public const string Skey = "Skey";
			public const string Status = "Status";
			public const string TotalConsumption = "TotalConsumption";
			public const string UsedAnnualConsumption = "UsedAnnualConsumption";
			public const string VipLevel = "VipLevel";
			public const string WxUsersID = "WxUsersID";
		}
		/// <summary>
		/// IsIdentity lets the database generate this number on insert. Open_id, not this number,
		/// carries IsPrimary, so FreeSql identifies the row by Open_id when updating or deleting.
		/// </summary>
		[JsonProperty]
		[Column(IsIdentity = true)]
		[DisplayName("卡号")]
		public int WxUsersID { get => _WxUsersID;
			set {
				 // Every setter uses this pattern: return early when the new value equals the
				 // stored one, so nothing is raised, otherwise assign and notify. Strings compare
				 // by value, but List<T> compares by reference: changing a list in place raises
				 // nothing, while assigning a new list with the same contents does.
				 if (_WxUsersID == value)return;
				 _WxUsersID = value;
				 OnPropertyChanged(ci.WxUsersID);
			}
		}
		int _WxUsersID;
		/// <summary>
		/// Hidden and read-only in generated tables and left out of both exports, but still
		/// serialized to JSON. The coupon navigations below are linked through this value.
		/// </summary>
		[AutoGenerateColumn(Visible = false, Readonly = true)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[Column(IsPrimary = true)]
		[DisplayName("微信ID")]
		public string Open_id { get => _Open_id;
			set {
				 if (_Open_id == value)return;
				 _Open_id = value;
				 OnPropertyChanged(ci.Open_id);
			}
		}
		string _Open_id;
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[DisplayName("头像")]
		public string Avatar_url { get => _Avatar_url;
			set {
				 if (_Avatar_url == value)return;
				 _Avatar_url = value;
				 OnPropertyChanged(ci.Avatar_url);
			}
		}
		string _Avatar_url;
		[AutoGenerateColumn(Visible = false)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[DisplayName("自定义网名")]
		public string Name { get => _Name;
			set {
				 if (_Name == value)return;
				 _Name = value;
				 OnPropertyChanged(ci.Name);
			}
		}
		string _Name;
		[AutoGenerateColumn(TextWrap = true)]
		[JsonProperty]
		[DisplayName("昵称")]
		public string Nick_name { get => _Nick_name;
			set {
				 if (_Nick_name == value)return;
				 _Nick_name = value;
				 OnPropertyChanged(ci.Nick_name);
			}
		}
		string _Nick_name;
		[AutoGenerateColumn(Visible = false)]
		[ExporterHeader(Format = "yyyy-MM-dd HH:mm")]
		[JsonProperty]
		[DisplayName("生日")]
		public DateTime? Birthday { get => _Birthday;
			set {
				 if (_Birthday == value)return;
				 _Birthday = value;
				 OnPropertyChanged(ci.Birthday);
			}
		}
		DateTime? _Birthday;
		/// <summary>
		/// MapType stores the enum as its integer value, so renumbering the enum's members changes
		/// how existing rows are read.
		/// </summary>
		[AutoGenerateColumn(Visible = false)]
		[JsonProperty]
		[DisplayName("性别")]
		[Column(MapType = typeof(int))]
		public DORVOLIO.Enums.性别 Gender { get => _Gender;
			set {
				 if (_Gender == value)return;
				 _Gender = value;
				 OnPropertyChanged(ci.Gender);
			}
		}
		DORVOLIO.Enums.性别 _Gender;
		[AutoGenerateColumn(Visible = false)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[DisplayName("语言")]
		public string Language { get => _Language;
			set {
				 if (_Language == value)return;
				 _Language = value;
				 OnPropertyChanged(ci.Language);
			}
		}
		string _Language;
		[AutoGenerateColumn(Visible = false)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[DisplayName("城市")]
		public string City { get => _City;
			set {
				 if (_City == value)return;
				 _City = value;
				 OnPropertyChanged(ci.City);
			}
		}
		string _City;
		[AutoGenerateColumn(Visible = false)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[DisplayName("省份")]
		public string Province { get => _Province;
			set {
				 if (_Province == value)return;
				 _Province = value;
				 OnPropertyChanged(ci.Province);
			}
		}
		string _Province;
		[AutoGenerateColumn(Visible = false)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[DisplayName("国家")]
		public string Country { get => _Country;
			set {
				 if (_Country == value)return;
				 _Country = value;
				 OnPropertyChanged(ci.Country);
			}
		}
		string _Country;
		/// <summary>
		/// Navigate(nameof(Open_id)) links these coupons to this user through Open_id. The list is
		/// left out of generated columns and both exports, and stays null unless it is filled.
		/// </summary>
		[AutoGenerateColumn(Ignore = true)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[Navigate(nameof(Open_id))]
		[DisplayName("优惠券列表")]
		public virtual List<CouponList> Coupones { get => _Coupones;
			set {
				 if (_Coupones == value)return;
				 _Coupones = value;
				 OnPropertyChanged(ci.Coupones);
			}
		}
		List<CouponList> _Coupones;
		/// <summary>
		/// Uses the same Open_id link as Coupones but with the CouponListLite type, so the two
		/// lists are separate objects and can differ.
		/// </summary>
		[AutoGenerateColumn(Ignore = true)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[Navigate(nameof(Open_id))]
		[DisplayName("优惠券列表lite")]
		public virtual List<CouponListLite> couponesLite { get => _couponesLite;
			set {
				 if (_couponesLite == value)return;
				 _couponesLite = value;
				 OnPropertyChanged(ci.couponesLite);
			}
		}
		List<CouponListLite> _couponesLite;
		/// <summary>
		/// Has no Navigate attribute, so this class does not decide how Customer gets filled.
		/// CompanyName, Phone and Discount read from it and are null while it is null.
		/// </summary>
		[AutoGenerateColumn(Ignore = true)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[DisplayName("关联的客户资料")]
		public virtual CustomersLite  Customer {get=>_Customer;
			set {
				if(_Customer==value)return;
				_Customer=value;
				// CompanyName, Phone and Discount have no setters and are computed from Customer.
				// Raising their names here is the only way bound views learn that those values
				// changed when the customer is replaced.
				OnPropertyChanged(ci.CompanyName);
				OnPropertyChanged(ci.Phone);
				OnPropertyChanged(ci.Discount);
				OnPropertyChanged(ci.Customer);
			}
		}
		CustomersLite _Customer;
		/// <summary>
		/// VipLevel is the key that memberLevel's Navigate attribute points to. The column editor
		/// gets its choices from the lookup service registered under the key "会员等级". Changing
		/// VipLevel raises only VipLevel, so memberLevelName and Discount keep showing the
		/// currently loaded memberLevel until that navigation is reassigned.
		/// </summary>
		[AutoGenerateColumn(LookupServiceKey = "会员等级", ShowSearchWhenSelect = true)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[DisplayName("会员等级")]
		public int VipLevel { get => _VipLevel;
			set {
				 if (_VipLevel == value)return;
				 _VipLevel = value;
				 OnPropertyChanged(ci.VipLevel);
			}
		}
		int _VipLevel = 0;
		[AutoGenerateColumn(Ignore = true)]
		[JsonProperty]
		[ColumnAttribute(IsIgnore = true)]
		[DisplayName("会员等级")]
		public string  memberLevelName =>memberLevel?.Name??"银卡";
		/// <summary>
		/// Generated tables sort by this value from highest to lowest by default.
		/// </summary>
		[AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = SortOrder.Desc)]
		[JsonProperty]
		[DisplayName("成长值")]
		public int  Growth {get=>_Growth;
			set {
				 if (_Growth == value)return;
				 _Growth = value;
				 OnPropertyChanged(ci.Growth);
			}
		}
		int _Growth;
		[AutoGenerateColumn(Visible = false)]
		[JsonProperty]
		[ColumnAttribute(IsIgnore = true)]
		[DisplayName("关联的客户名称")]
		public string  CompanyName =>Customer?.CompanyName;
		[AutoGenerateColumn(Visible = false)]
		[JsonProperty]
		[ColumnAttribute(IsIgnore = true)]
		[DisplayName("关联的电话")]
		public string  Phone =>Customer?.Phone;
		[JsonProperty]
		[ColumnAttribute(IsIgnore = true)]
		[DisplayName("折扣")]
		public int? Discount =>memberLevel?.Discount??Customer?.Discount;
		/// <summary>
		/// Navigate(nameof(VipLevel)) makes this a many-to-one link: the VipLevel value on this row
		/// selects the MemberLevel record.
		/// </summary>
		[AutoGenerateColumn(Ignore = true)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[Navigate(nameof(VipLevel))]
		[DisplayName("等级")]
		public virtual MemberLevel memberLevel { get => _memberLevel;
			set {
				if(_memberLevel==value)return;
				_memberLevel=value;
				// memberLevelName and Discount are computed from this object, so their names are
				// raised along with memberLevel. Discount is also raised by the Customer setter,
				// because it falls back to the customer.
				OnPropertyChanged(ci.memberLevelName);
				OnPropertyChanged(ci.Discount);
				OnPropertyChanged(ci.memberLevel);
			}
		}
		MemberLevel _memberLevel;
		[AutoGenerateColumn(Visible = false)]
		[JsonProperty]
		[DisplayName("本月促销策略")]
		public int MonthlyPromotionID { get => _MonthlyPromotionID;
			set {
				 if (_MonthlyPromotionID == value)return;
				 _MonthlyPromotionID = value;
				 OnPropertyChanged(ci.MonthlyPromotionID);
			}
		}
		int _MonthlyPromotionID;
		/// <summary>
		/// Stored as an integer through MapType. The field starts at enum value 0, so on a new
		/// instance, assigning 0 raises no change.
		/// </summary>
		[JsonProperty]
		[Column(MapType = typeof(int))]
		[DisplayName("卡状态")]
		public DORVOLIO.Enums.VIP卡状态 Status { get => _Status;
			set {
				 if (_Status == value)return;
				 _Status = value;
				 OnPropertyChanged(ci.Status);
			}
		}
		DORVOLIO.Enums.VIP卡状态 _Status = 0;
		[AutoGenerateColumn(Ignore = true)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[DisplayName("app登录名")]
		public string Skey { get => _Skey;
			set {
				 if (_Skey == value)return;
				 _Skey = value;
				 OnPropertyChanged(ci.Skey);
			}
		}
		string _Skey;
		[AutoGenerateColumn(Ignore = true)]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[JsonProperty]
		[DisplayName("app登录Skey")]
		public string Session_key { get => _Session_key;
			set {
				 if (_Session_key == value)return;
				 _Session_key = value;
				 OnPropertyChanged(ci.Session_key);
			}
		}

		string _Session_key;
		[AutoGenerateColumn(FormatString = "yyyy-MM-dd HH:mm")]
		[ExporterHeader(Format = "yyyy-MM-dd HH:mm")]
		[JsonProperty]
		[DisplayName("最后消费")]
		public DateTime? LastPurchaseDate { get => _LastPurchaseDate;
			set {
				 if (_LastPurchaseDate == value)return;
				 _LastPurchaseDate = value;
				 OnPropertyChanged(ci.LastPurchaseDate);
			}
		}
		DateTime? _LastPurchaseDate;
		/// <summary>
		/// decimal(19,4) keeps four decimal places in the database, while N2 shows two in the
		/// table. The field starts at 0, not null, so a new row reports zero, and assigning null
		/// raises a change.
		/// </summary>
		[AutoGenerateColumn(Visible = false, FormatString = "N2", Align = Alignment.Right)]
		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		[DisplayName("总消费")]
		public decimal? TotalConsumption { get => _TotalConsumption;
			set {
				 if (_TotalConsumption == value)return;
				 _TotalConsumption = value;
				 OnPropertyChanged(ci.TotalConsumption);
			}
		}
		decimal? _TotalConsumption = 0;
		[AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		[DisplayName("月消费")]
		public decimal? MonthlyConsumption { get => _MonthlyConsumption;
			set {
				 if (_MonthlyConsumption == value)return;
				 _MonthlyConsumption = value;
				 OnPropertyChanged(ci.MonthlyConsumption);
			}
		}
		decimal? _MonthlyConsumption = 0;
		[AutoGenerateColumn(Visible = false, FormatString = "N2", Align = Alignment.Right)]
		[JsonProperty]
		[DisplayName("月消费总额超阈值累计")]
		public int MonthlyConsumptionOverValueTimes { get => _MonthlyConsumptionOverValueTimes;
			set {
				 if (_MonthlyConsumptionOverValueTimes == value)return;
				 _MonthlyConsumptionOverValueTimes = value;
				 OnPropertyChanged(ci.MonthlyConsumptionOverValueTimes);
			}
		}
		int _MonthlyConsumptionOverValueTimes = 0;
		[AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		[DisplayName("年消费")]
		public decimal? AnnualConsumption { get => _AnnualConsumption;
			set {
				 if (_AnnualConsumption == value)return;
				 _AnnualConsumption = value;
				 OnPropertyChanged(ci.AnnualConsumption);
			}
		}
		decimal? _AnnualConsumption = 0;
		/// <summary>
		/// The three IsUsed flags start false and are hidden by default. Sortable and Filterable
		/// let users sort and filter by them once the column is shown.
		/// </summary>
		[AutoGenerateColumn(Visible = false, Sortable = true, Filterable = true)]
		[JsonProperty]
		[DisplayName("已使用会员日特权或者优惠")]
		public bool IsUsedMembersDaysOff { get => _IsUsedMembersDaysOff;
			set {
				 if (_IsUsedMembersDaysOff == value)return;
				 _IsUsedMembersDaysOff = value;
				 OnPropertyChanged(ci.IsUsedMembersDaysOff);
			}
		}
		bool _IsUsedMembersDaysOff = false;
		[AutoGenerateColumn(Visible = false, Sortable = true, Filterable = true)]
		[JsonProperty]
		[DisplayName("已使用年结送优惠券")]
		public bool IsUsedAnnualOff { get => _IsUsedAnnualOff;
			set {
				 if (_IsUsedAnnualOff == value)return;
				 _IsUsedAnnualOff = value;
				 OnPropertyChanged(ci.IsUsedAnnualOff);
			}
		}
		bool _IsUsedAnnualOff = false;
		[AutoGenerateColumn(Visible = false, Sortable = true, Filterable = true)]
		[JsonProperty]
		[DisplayName("已使用月结送优惠券")]
		public bool IsUsedMonthlyOff { get => _IsUsedMonthlyOff;
			set {
				 if (_IsUsedMonthlyOff == value)return;
				 _IsUsedMonthlyOff = value;
				 OnPropertyChanged(ci.IsUsedMonthlyOff);
			}
		}
		bool _IsUsedMonthlyOff = false;
		[AutoGenerateColumn(Visible = false, FormatString = "N2", Align = Alignment.Right)]
		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		[DisplayName("年消费2(可清空)")]
		public decimal? AnnualConsumption2 { get => _AnnualConsumption2;
			set {
				 if (_AnnualConsumption2 == value)return;
				 _AnnualConsumption2 = value;
				 OnPropertyChanged(ci.AnnualConsumption2);
			}
		}
		decimal? _AnnualConsumption2 = 0;
		[AutoGenerateColumn(Visible = false, Sortable = true, Filterable = true)]
		[JsonProperty]
		[DisplayName("已使用年末会员积分兑券")]
		public decimal? UsedAnnualConsumption { get => _UsedAnnualConsumption;
			set {
				 if (_UsedAnnualConsumption == value)return;
				 _UsedAnnualConsumption = value;
				 OnPropertyChanged(ci.UsedAnnualConsumption);
			}
		}
		decimal? _UsedAnnualConsumption = 0;
		/// <summary>
		/// StringLength -1 makes FreeSql map Remark to the database's unlimited-length text type.
		/// The generated editor shows it as a Textarea, and it is left out of both exports.
		/// </summary>
		[AutoGenerateColumn(ComponentType = typeof(Textarea))]
		[ExporterHeader(IsIgnore = true)]
		[ExcelColumn(Ignore = true)]
		[DisplayName("备注")]
		[JsonProperty]
		[ColumnAttribute(StringLength = -1)]
		public string  Remark {get=>_Remark;
			set {
				 if (_Remark == value)return;
				 _Remark = value;
				 OnPropertyChanged(ci.Remark);
			}
		}
		string _Remark;
		[ExporterHeader(Format = "yyyy-MM-dd HH:mm")]
		[JsonProperty]
		[DisplayName("注册")]
		public DateTime Create_time { get => _Create_time;
			set {
				 if (_Create_time == value)return;
				 _Create_time = value;
				 OnPropertyChanged(ci.Create_time);
			}
		}
		/// <summary>
		/// Each new instance gets the local time from when it was constructed. When a row is read,
		/// FreeSql assigns the stored value over it, and an insert stores the construction time
		/// unless another value is set first.
		/// </summary>
		DateTime _Create_time = DateTime.Now;
		[AutoGenerateColumn(Visible = false)]
		[ExporterHeader(Format = "yyyy-MM-dd HH:mm")]
		[JsonProperty]
		[DisplayName("最后登录")]
		public DateTime Last_visit_time { get => _Last_visit_time;
			set {
				 if (_Last_visit_time == value)return;
				 _Last_visit_time = value;
				 OnPropertyChanged(ci.Last_visit_time);
			}
		}
		/// <summary>
		/// Starts at construction time in the same way as Create_time. It is hidden in the table by
		/// default but exported to the minute.
		/// </summary>
		DateTime _Last_visit_time = DateTime.Now;
	}
}
