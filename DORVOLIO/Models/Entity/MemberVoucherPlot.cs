/*
 * Holds the member-day and voucher settings as an entity. Each setter returns early on an equal
 * value; otherwise it stores the value and raises the inherited OnPropertyChanged with the name
 * from the nested ci constants. Defaults sit on the backing fields, so a new instance starts with
 * day 1, thresholds of 400 and 600, and the amount pairs 120/3 and 90/3.
 */
using System;
using BootstrapBlazor.Components;
using Newtonsoft.Json;
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;
using System.ComponentModel.DataAnnotations;
namespace DORVOLIO.Models.Entity;

/// <summary>
/// Serialization is opt-in, so MembersDayType, which lacks JsonProperty, is left out of JSON while
/// still mapped to the database.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class MemberVoucherPlot : DataTableBase
{
	/// <summary>
	/// Each constant equals the name of the property that raises it; renaming a property without
	/// its constant makes listeners receive the old name.
	/// </summary>
	public class ci
	{
		public const string BirthdayVouchers = "BirthdayVouchers";
		public const string ID = "ID";
		public const string MembersDay = "MembersDay";
		public const string MembersDayoffValue = "MembersDayoffValue";
		public const string MembersDayType = "MembersDayType";
		public const string MembersDayUptoAmount = "MembersDayUptoAmount";
		public const string MembersPrivilegeCardUptoAmount = "MembersPrivilegeCardUptoAmount";
		public const string MembersPrivilegeCardValue = "MembersPrivilegeCardValue";
		public const string ValueThresholdAnnual = "ValueThresholdAnnual";
		public const string ValueThresholdMonthly = "ValueThresholdMonthly";
	}
	/// <summary>
	/// ID
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public int ID
    {
        get => _ID;
        set
        {
            // Returning early on an equal value keeps repeated assignments of the same ID from
            // raising change notifications.
            if (_ID == value) return;
            _ID = value;
            OnPropertyChanged(ci.ID);
        }
    }
    /// <summary>
    /// Hidden from the debugger's variable view so only the property shows, not both field and
    /// property.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _ID = default!;
	/// <summary>
	/// 会员日
	/// </summary>
    [JsonProperty]
	[Range(typeof(int), "1", "31", ErrorMessage = "{0}范围 (1-31).")]
	[System.ComponentModel.DisplayName("会员日")]
    public int MembersDay
    {
        get => _MembersDay;
        set
        {
            // The setter accepts any int; the 1 to 31 range is checked only where DataAnnotations
            // validation runs, so 0 or 40 can still be stored here.
            if (_MembersDay == value) return;
            _MembersDay = value;
            OnPropertyChanged(ci.MembersDay);
        }
    }
    /// <summary>
    /// Starting at 1 keeps a new record inside the declared range.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _MembersDay = 1;
	/// <summary>
	/// 会员日活动方式
	/// </summary>
	[FreeSql.DataAnnotations.Column(MapType = typeof(int))]
	[System.ComponentModel.DisplayName("会员日活动方式")]
    public 会员日活动方式 MembersDayType
    {
        get => _MembersDayType;
        set
        {
            // MapType stores the enum as its int value in the column; the backing field starts at
            // the enum's zero value.
            if (_MembersDayType == value) return;
            _MembersDayType = value;
            OnPropertyChanged(ci.MembersDayType);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private 会员日活动方式 _MembersDayType = default!;
	/// <summary>
	/// 年结送优惠券消费金额阈值
	/// </summary>
    [JsonProperty]
	[System.ComponentModel.DisplayName("年结送优惠券消费金额阈值")]
    public int ValueThresholdAnnual
    {
        get => _ValueThresholdAnnual;
        set
        {
            if (_ValueThresholdAnnual == value) return;
            _ValueThresholdAnnual = value;
            OnPropertyChanged(ci.ValueThresholdAnnual);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _ValueThresholdAnnual = 400;
	/// <summary>
	/// 月结送优惠券消费金额阈值
	/// </summary>
    [JsonProperty]
	[System.ComponentModel.DisplayName("月结送优惠券消费金额阈值")]
    public int ValueThresholdMonthly
    {
        get => _ValueThresholdMonthly;
        set
        {
            if (_ValueThresholdMonthly == value) return;
            _ValueThresholdMonthly = value;
            OnPropertyChanged(ci.ValueThresholdMonthly);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _ValueThresholdMonthly = 600;
	/// <summary>
	/// 启用生日代金券
	/// </summary>
    [BootstrapBlazor.Components.AutoGenerateColumn(Sortable = true, Filterable = true, ComponentType = typeof(BootstrapBlazor.Components.Switch))]
    [JsonProperty]
	[System.ComponentModel.DisplayName("启用生日代金券")]
    public bool BirthdayVouchers
    {
        get => _BirthdayVouchers;
        set
        {
            if (_BirthdayVouchers == value) return;
            _BirthdayVouchers = value;
            OnPropertyChanged(ci.BirthdayVouchers);
        }
    }
    /// <summary>
    /// Starts false, so birthday vouchers are off until switched on through the Switch column
    /// declared above.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _BirthdayVouchers = false;
	/// <summary>
	/// 会员日满立减的起始金额
	/// </summary>
    [JsonProperty]
	[System.ComponentModel.DisplayName("会员日满立减的起始金额")]
    public int MembersDayUptoAmount
    {
        get => _MembersDayUptoAmount;
        set
        {
            if (_MembersDayUptoAmount == value) return;
            _MembersDayUptoAmount = value;
            OnPropertyChanged(ci.MembersDayUptoAmount);
        }
    }
    /// <summary>
    /// Pairs with the next field, defaulting to 120 and 3; no setter checks that the start amount
    /// exceeds the discount.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _MembersDayUptoAmount = 120;
	/// <summary>
	/// 会员日满立减的折扣金额
	/// </summary>
    [JsonProperty]
	[System.ComponentModel.DisplayName("会员日满立减的折扣金额")]
    public int MembersDayoffValue
    {
        get => _MembersDayoffValue;
        set
        {
            if (_MembersDayoffValue == value) return;
            _MembersDayoffValue = value;
            OnPropertyChanged(ci.MembersDayoffValue);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _MembersDayoffValue = 3;
	/// <summary>
	/// 会员日特权卡的起始金额
	/// </summary>
    [JsonProperty]
	[System.ComponentModel.DisplayName("会员日特权卡的起始金额")]
    public int MembersPrivilegeCardUptoAmount
    {
        get => _MembersPrivilegeCardUptoAmount;
        set
        {
            if (_MembersPrivilegeCardUptoAmount == value) return;
            _MembersPrivilegeCardUptoAmount = value;
            OnPropertyChanged(ci.MembersPrivilegeCardUptoAmount);
        }
    }
    /// <summary>
    /// Same pairing as the member-day amounts, defaulting to 90 and 3; with no Range declared, zero
    /// or negative values are accepted.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _MembersPrivilegeCardUptoAmount = 90;
	/// <summary>
	/// 会员日特权卡的代金券金额
	/// </summary>
    [JsonProperty]
	[System.ComponentModel.DisplayName("会员日特权卡的代金券金额")]
    public int MembersPrivilegeCardValue
    {
        get => _MembersPrivilegeCardValue;
        set
        {
            if (_MembersPrivilegeCardValue == value) return;
            _MembersPrivilegeCardValue = value;
            OnPropertyChanged(ci.MembersPrivilegeCardValue);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _MembersPrivilegeCardValue = 3;
}
