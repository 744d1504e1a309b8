/*
 * Maps rows of the CouponList table through FreeSql attributes, with structure sync turned off,
 * and raises change notifications through the base class's OnPropertyChanged. Each setter returns
 * early when the new value equals the stored one, so assigning the same value again raises no
 * notification. Name, Amount and ExpiryDateReadOnly are not mapped to columns. Each prefers a
 * value set locally and otherwise falls back to the navigated coupon. For that reason the
 * CouponID, coupon and ExpiryDate setters also notify the derived properties that read them.
 * PhotoUrl is computed from CouponID alone.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 优惠券用户表
    /// </summary>
    [Table(Name = "CouponList", DisableSyncStructure = true)]
    public class CouponListLite : Dto.DataTableBase
    {
        /// <summary>
        /// Backing field for an identity column, so the database assigns the value on insert.
        /// </summary>
        int _CouponListID;
        /// <summary>
        /// 券id
        /// </summary>
        [Column(IsIdentity = true)]
        [JsonProperty
        , DisplayName("序号")]
        public int CouponListID
        {
            get { return _CouponListID; }
            set
            {
                if (_CouponListID == value)
                    return;
                _CouponListID = value;
                // The notification fires only after the field has actually changed, so listeners
                // read the new value.
                OnPropertyChanged("CouponListID");
            }
        }
        int _CouponID;
        /// <summary>
        /// 优惠券标识
        /// </summary>
        [JsonProperty
        , DisplayName("优惠券ID")]
        [Required(ErrorMessage = "{0}不能为空")]

        public int CouponID
        {
            get { return _CouponID; }
            set
            {
                if (_CouponID == value)
                    return;
                _CouponID = value;
                // PhotoUrl is built from CouponID, so it is notified as well; for example,
                // CouponID 12 yields "Coupon/12.jpg".
                OnPropertyChanged(nameof(PhotoUrl));
                OnPropertyChanged("CouponID");
            }
        }

        /// <summary>
        /// Navigation loaded through CouponID. It can be null when not loaded, and then every
        /// fallback that reads from it yields null.
        /// </summary>
        Coupon _coupon;
        [JsonProperty]
        [Navigate(nameof(CouponID))]
        public virtual Coupon coupon
        {
            get { return _coupon; }
            set
            {
                if (object.Equals(_coupon, value))
                    return;
                _coupon = value;
                // Name, Amount and ExpiryDateReadOnly fall back to this reference when they have
                // no local value, so all three change when it is replaced.
                OnPropertyChanged("Name");
                OnPropertyChanged("Amount");
                OnPropertyChanged("ExpiryDateReadOnly");
                OnPropertyChanged("coupon");
            }
        }
        
        /// <summary>
        /// A local override wins over coupon.Name, and assigning null restores the fallback. The
        /// setter compares against the field rather than the getter, so assigning the coupon's own
        /// name still stores it as an override.
        /// </summary>
        string name;
        [Column(IsIgnore = true)]
        [JsonProperty, DisplayName("标题")]
        public string Name { get => name ?? coupon?.Name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; OnPropertyChanged(nameof(Name)); } }
        /// <summary>
        /// The comparison is ordinal and therefore case-sensitive, so "AB" replacing "ab" counts as
        /// a change and is notified.
        /// </summary>
        string _Open_id;
        /// <summary>
        /// 对应用户表中的open_id
        /// </summary>
        [JsonProperty]
        public string Open_id
        {
            get { return _Open_id; }
            set
            {
                if (string.Equals(_Open_id, value, System.StringComparison.Ordinal))
                    return;
                _Open_id = value;
                OnPropertyChanged("Open_id");
            }
        }
        /// <summary>
        /// Same override pattern as Name. A null override yields coupon.Amount, or null when no
        /// coupon is loaded.
        /// </summary>
        int? amount;
        [Column(IsIgnore = true)]
        [JsonProperty, DisplayName("面值")]
        public int? Amount { get => amount ?? coupon?.Amount; set { if (amount == value) return; amount = value; OnPropertyChanged(nameof(Amount)); } }
        /// <summary>
        /// Initialized to the local time when the instance is constructed, so a new record carries
        /// its creation moment unless it is overwritten.
        /// </summary>
        DateTime _Create_time = DateTime.Now;
        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonProperty
        , DisplayName("申请时间")]
        public DateTime Create_time
        {
            get { return _Create_time; }
            set
            {
                if (_Create_time == value)
                    return;
                _Create_time = value;
                OnPropertyChanged("Create_time");
            }
        }
        DateTime? _ExpiryDate;
        /// <summary>
        /// 过期时间
        /// </summary>
        [JsonProperty
        , DisplayName("有效期")]
        public DateTime? ExpiryDate
        {
            get { return _ExpiryDate; }
            set
            {
                if (_ExpiryDate == value)
                    return;
                _ExpiryDate = value;
                // ExpiryDate is the second step of the ExpiryDateReadOnly fallback, so that
                // property is notified here too.
                OnPropertyChanged(nameof(ExpiryDateReadOnly));
                OnPropertyChanged("ExpiryDate");
            }
        }
        /// <summary>
        /// Resolved in order: the override, then ExpiryDate, then coupon.ExpiryDate. For example,
        /// with no override and a null ExpiryDate, the coupon's date is returned.
        /// </summary>
        DateTime? expiryDateReadOnly;
        [JsonProperty
        , DisplayName("过期时间")]
        [Column(IsIgnore = true)]
        public DateTime? ExpiryDateReadOnly { get => expiryDateReadOnly ?? ExpiryDate ?? coupon?.ExpiryDate; set { if (expiryDateReadOnly == value) return; expiryDateReadOnly = value; OnPropertyChanged(); } }
        DateTime? _Last_modify_time;
        /// <summary>
        /// 最后使用时间
        /// </summary>
        [JsonProperty
        , DisplayName("使用时间")]
        public DateTime? Last_modify_time
        {
            get { return _Last_modify_time; }
            set
            {
                if (_Last_modify_time == value)
                    return;
                _Last_modify_time = value;
                OnPropertyChanged("Last_modify_time");
            }
        }
        /// <summary>
        /// Defaults to the 启用 member and is stored as its integer value because of MapType.
        /// </summary>
        Enums.优惠券状态 _Status = Enums.优惠券状态.启用;
        /// <summary>
        /// 优惠券状态
        /// </summary>
        [JsonProperty
        , DisplayName("类型")]
        [Column(MapType = typeof(int))]
        public Enums.优惠券状态 Status
        {
            get { return _Status; }
            set
            {
                if (_Status == value)
                    return;
                _Status = value;
                OnPropertyChanged("Status");
            }
        }
        /// <summary>
        /// Stored as a string column of 36 characters, which is the length of a Guid in its
        /// hyphenated text form.
        /// </summary>
        Nullable<Guid> _CouponUsedGuid;
        /// <summary>
        /// 使用时的流水号
        /// </summary>
        [JsonProperty
        , DisplayName("优惠券使用流水号")]
        [Column(MapType = typeof(string), StringLength = 36)]

        public Nullable<Guid> CouponUsedGuid
        {
            get { return _CouponUsedGuid; }
            set
            {
                if (_CouponUsedGuid == value)
                    return;
                _CouponUsedGuid = value;
                OnPropertyChanged("CouponUsedGuid");
            }
        }

        /// <summary>
        /// The comparison is ordinal, so values that differ only in case are stored and notified as
        /// a change.
        /// </summary>
        string _ibnumber;
        /// <summary>
        /// 使用账套
        /// </summary>
        [JsonProperty
        , DisplayName("使用账套")]
        public string ibnumber
        {
            get { return _ibnumber; }
            set
            {
                if (string.Equals(_ibnumber, value, System.StringComparison.Ordinal))
                    return;
                _ibnumber = value;
                OnPropertyChanged("ibnumber");
            }
        }

        int _OrderID;
        [JsonProperty
        , DisplayName("使用流水号")]
        public int OrderID
        {
            get { return _OrderID; }
            set
            {
                if (_OrderID == value)
                    return;
                _OrderID = value;
                OnPropertyChanged("OrderID");
            }
        }


        /// <summary>
        /// The getter always returns the path built from CouponID. The setter stores nothing; a
        /// value that differs from that path only raises a notification.
        /// </summary>
        [Column(IsIgnore = true)]
        [JsonProperty
        , DisplayName("图片")]
        public string PhotoUrl { get => string.Format("Coupon/{0}.jpg", CouponID); set { if (string.Equals(PhotoUrl, value, StringComparison.Ordinal)) return; OnPropertyChanged(nameof(PhotoUrl)); } }
    }
}
