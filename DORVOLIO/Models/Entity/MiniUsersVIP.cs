/*
 * Holds one company customer record with its tax number, phone, postal address, contact channels,
 * creation time and a completed flag, mapped to a table through FreeSql attributes and serialized
 * by Newtonsoft.Json; because of MemberSerialization.OptIn, only members marked JsonProperty are
 * written. Every property uses the same pattern: a private backing field, and a setter that
 * returns early when the new value equals the stored one and otherwise stores it and calls the
 * inherited OnPropertyChanged with the property's name. The AutoGenerateColumn attributes set how
 * the BootstrapBlazor table shows each column: which columns are hidden, which are read-only, and
 * the default sorts on ID and Completed.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// MiniUsers数据表
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class MiniUsersVIP : Dto.DataTableBase
    {
        #region 属性
        /// <summary>
        /// Backing field for the identity primary key, so the database assigns the number; the
        /// generated form makes it read-only on both add and edit.
        /// </summary>
        private int _id;
        /// <summary>
        /// 获得/设置 ID 个人用户ID
        /// </summary>
        [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, DefaultSort = true, DefaultSortOrder = SortOrder.Desc, Order = 1)]
        [JsonProperty]
        [Column(IsIdentity = true, IsPrimary = true)]
        public int ID
        {
            get => _id;
            set
            {
                // Skipping equal values means assigning 5 when ID is already 5 raises no change
                // notification.
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ID)));
            }
        }

        /// <summary>
        /// Starts as null, which the Required validation rejects until a company name is entered.
        /// </summary>
        private string _companyName;
        /// <summary>
        /// 获得/设置 公司名称
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [DisplayName("公司名称")]
        public string CompanyName
        {
            get => _companyName;
            set
            {
                // Ordinal comparison is case-sensitive: changing "ABC" to "abc" raises a
                // notification, null to null does not, and null to "" does.
                if (string.Equals(_companyName, value, StringComparison.Ordinal)) return;
                _companyName = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(CompanyName)));
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, but Required still rejects an empty value,
        /// so the field must be filled before validation passes.
        /// </summary>
        private string _taxNumber = string.Empty;
        /// <summary>
        /// 获得/设置 统一社会信用代码
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        [DisplayName("税号")]
        public string TaxNumber
        {
            get => _taxNumber;
            set
            {
                if (string.Equals(_taxNumber, value, StringComparison.Ordinal)) return;
                _taxNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TaxNumber)));
            }
        }

        private string _customerName;
        /// <summary>
        /// 获得/设置 公司人物联系姓名
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        [DisplayName("客户名")]
        public string CustomerName
        {
            get => _customerName;
            set
            {
                if (string.Equals(_customerName, value, StringComparison.Ordinal)) return;
                _customerName = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(CustomerName)));
            }
        }

        /// <summary>
        /// New instances start with "+34" as the phone prefix unless another value is assigned.
        /// </summary>
        private string _phonePrefix = "+34";
        /// <summary>
        /// 获得/设置 公司电话前缀（+86）
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        [DisplayName("前缀")]
        public string PhonePrefix
        {
            get => _phonePrefix;
            set
            {
                if (string.Equals(_phonePrefix, value, StringComparison.Ordinal)) return;
                _phonePrefix = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PhonePrefix)));
            }
        }

        private string _phone;
        /// <summary>
        /// 获得/设置 公司手机号码
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        [DisplayName("电话")]
        public string Phone
        {
            get => _phone;
            set
            {
                if (string.Equals(_phone, value, StringComparison.Ordinal)) return;
                _phone = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Phone)));
            }
        }

        /// <summary>
        /// Street is the longest required address column at 200 characters, and the table truncates
        /// its text with an ellipsis.
        /// </summary>
        private string _street;
        /// <summary>
        /// 获得/设置 街道地址
        /// </summary>
        [AutoGenerateColumn(TextEllipsis = true)]
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [Column(StringLength = 200)]
        [DisplayName("街道地址")]
        public string Street
        {
            get => _street;
            set
            {
                if (string.Equals(_street, value, StringComparison.Ordinal)) return;
                _street = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Street)));
            }
        }

        private string _zip;
        /// <summary>
        /// 获得/设置 邮编
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        [DisplayName("邮编")]
        public string Zip
        {
            get => _zip;
            set
            {
                if (string.Equals(_zip, value, StringComparison.Ordinal)) return;
                _zip = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Zip)));
            }
        }

        private string _city;
        /// <summary>
        /// 获得/设置 城市
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [Column(StringLength = 100)]
        [DisplayName("城市")]
        public string City
        {
            get => _city;
            set
            {
                if (string.Equals(_city, value, StringComparison.Ordinal)) return;
                _city = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(City)));
            }
        }

        private string _province;
        /// <summary>
        /// 获得/设置 省份
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [Column(StringLength = 100)]
        [DisplayName("省份")]
        public string Province
        {
            get => _province;
            set
            {
                if (string.Equals(_province, value, StringComparison.Ordinal)) return;
                _province = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Province)));
            }
        }

        private string _country;
        /// <summary>
        /// 获得/设置 国家
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [Column(StringLength = 100)]
        [DisplayName("国家")]
        public string Country
        {
            get => _country;
            set
            {
                if (string.Equals(_country, value, StringComparison.Ordinal)) return;
                _country = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Country)));
            }
        }

        /// <summary>
        /// Unlike the other address parts, County is nullable, not required and hidden from the
        /// generated columns.
        /// </summary>
        private string? _county;
        /// <summary>
        /// 获得/设置 区县
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(StringLength = 100)]
        [DisplayName("区县")]
        public string? County
        {
            get => _county;
            set
            {
                if (string.Equals(_county, value, StringComparison.Ordinal)) return;
                _county = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(County)));
            }
        }

        /// <summary>
        /// Nothing in this class builds Adder from the other address fields; the setter stores only
        /// what it is given, so callers must keep it in step with Street, City, Province and
        /// Country.
        /// </summary>
        private string? _adder;
        /// <summary>
        /// 获得/设置 拼合地址 street + street2 + city + province + country
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(StringLength = 500)]
        [DisplayName("拼合地址")]
        public string? Adder
        {
            get => _adder;
            set
            {
                if (string.Equals(_adder, value, StringComparison.Ordinal)) return;
                _adder = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Adder)));
            }
        }

        /// <summary>
        /// The property name is lowercase, and nameof(source) keeps the notification name the same;
        /// renaming the property changes that name.
        /// </summary>
        private string _source;
        /// <summary>
        /// 获得/设置 来源 SAT,EMail,Web
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [DisplayName("来源")]
        public string source
        {
            get => _source;
            set
            {
                if (string.Equals(_source, value, StringComparison.Ordinal)) return;
                _source = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(source)));
            }
        }

        /// <summary>
        /// Email is optional, with no format validation here.
        /// </summary>
        private string? _email;
        /// <summary>
        /// 获得/设置 Email地址
        /// </summary>
        [JsonProperty]
        [DisplayName("Email")]
        public string? Email
        {
            get => _email;
            set
            {
                if (string.Equals(_email, value, StringComparison.Ordinal)) return;
                _email = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Email)));
            }
        }

        private string? _wechat;
        /// <summary>
        /// 获得/设置 微信账号
        /// </summary>
        [JsonProperty]
        [DisplayName("微信")]
        public string? Wechat
        {
            get => _wechat;
            set
            {
                if (string.Equals(_wechat, value, StringComparison.Ordinal)) return;
                _wechat = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Wechat)));
            }
        }

        /// <summary>
        /// Until a value is assigned, this holds the local time at which the object was
        /// constructed, not a time taken when the row is stored.
        /// </summary>
        private DateTime? _createdTime = DateTime.Now;
        /// <summary>
        /// 获得/设置 注册时间
        /// </summary>
        [JsonProperty]
        [DisplayName("注册日期")]
        public DateTime? CreatedTime
        {
            get => _createdTime;
            set
            {
                // Nullable.Equals treats two nulls as equal and otherwise compares the DateTime
                // values, so assigning the same timestamp raises nothing.
                if (Nullable.Equals(_createdTime, value)) return;
                _createdTime = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(CreatedTime)));
            }
        }

        /// <summary>
        /// The backing field is nullable, but the property exposes a plain bool, and
        /// GetValueOrDefault turns null into false.
        /// </summary>
        private bool? _completed;
        /// <summary>
        /// 获得/设置 是否完成当前状态
        /// </summary>
        [AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = SortOrder.Desc, Order = -1)]
        [JsonProperty]
        [DisplayName("已处理")]
        public bool Completed
        {
            get => _completed.GetValueOrDefault();
            set
            {
                // The comparison uses the getter, not the field. If the field is null and false is
                // assigned, the getter already returns false, so the setter returns early and the
                // field stays null. If true is assigned, the field becomes true and a notification
                // is raised.
                if (Completed == value) return;
                _completed = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Completed)));
            }
        }
        #endregion
    }
}
