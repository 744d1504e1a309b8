/*
 * Defines an address record that FreeSql maps to a table, Newtonsoft serializes, and
 * BootstrapBlazor turns into a searchable, filterable and sortable grid with generated edit forms.
 * Each property keeps its value in a private field, and its setter returns early when the new
 * value equals the stored one. As a result, OnPropertyChanged from DataTableBase is called only on
 * a real change. String properties compare ordinally, so a change of letter case counts as a
 * change. Nullable properties use Nullable.Equals, where null equals null but null differs from
 * zero or false. Five properties carry Required, and FreeSql Column attributes set the stored
 * string lengths.
 */
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// With OptIn, Newtonsoft serializes only members marked JsonProperty; the backing fields carry
    /// no attribute, so they never appear in JSON, and a new property added without JsonProperty is
    /// left out of JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
    public class MiniUsersAddres : DataTableBase
    {
        /// <summary>
        /// Backing fields start as null, or 0 for _id, on a new instance, except _taxNumber.
        /// </summary>
        private int _id;
        private int? _miniUserId;
        private string _openId;
        private string _companyName;
        private string _customerName;
        private string _linkmanPhone;
        private string _street;
        private string _zip;
        private string _city;
        private string _province;
        private string _country;
        private string _county;
        /// <summary>
        /// Starts empty rather than null, so a fresh record reads "" for TaxNumber; assigning null
        /// later counts as a change under ordinal comparison and raises a notification.
        /// </summary>
        private string _taxNumber = string.Empty;
        private string _adder;
        private string _sheet;
        private string _source;
        private string _email;
        private string _wechat;
        private bool? _req;

        /// <summary>
        /// Identity column: the database assigns the value on insert, and the generated grid
        /// neither shows it nor lets users type it when adding or editing.
        /// </summary>
        [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Visible = false)]
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID
        {
            get => _id;
            set
            {
                // Equality guard: assigning the current value again, e.g. 5 over 5, returns before
                // OnPropertyChanged, so listeners see no spurious change.
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Hidden and read-only in generated forms, so MiniUserID is set only by code; it is
        /// nullable, so a row can exist without one.
        /// </summary>
        [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Visible = false)]
        [JsonProperty]
        public int? MiniUserID
        {
            get => _miniUserId;
            set
            {
                // Nullable.Equals treats two nulls as equal and null versus 0 as different, so
                // clearing from 0 to null does notify.
                if (Nullable.Equals(_miniUserId, value)) return;
                _miniUserId = value;
                OnPropertyChanged(nameof(MiniUserID));
            }
        }

        [AutoGenerateColumn(Visible = false, TextEllipsis = true, Order = -3)]
        [JsonProperty]
        [Column(StringLength = 100)]
        [DisplayName("外联ID")]
        public string openId
        {
            get => _openId;
            set
            {
                // Ordinal comparison: replacing "abc" with "ABC" counts as a change and notifies,
                // while replacing null with null does not.
                if (string.Equals(_openId, value, StringComparison.Ordinal)) return;
                _openId = value;
                OnPropertyChanged(nameof(openId));
            }
        }

        /// <summary>
        /// No Column length is given, so FreeSql uses its default string length here, and no
        /// validation applies.
        /// </summary>
        [JsonProperty]
        [DisplayName("公司名称")]
        public string CompanyName
        {
            get => _companyName;
            set
            {
                if (string.Equals(_companyName, value, StringComparison.Ordinal)) return;
                _companyName = value;
                OnPropertyChanged(nameof(CompanyName));
            }
        }

        /// <summary>
        /// The {0} in the message is filled with the DisplayName, so the label appears in the
        /// error; an empty string also fails Required, because empty strings are rejected by
        /// default.
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [Column(StringLength = 50)]
        [DisplayName("客户名")]
        public string CustomerName
        {
            get => _customerName;
            set
            {
                if (string.Equals(_customerName, value, StringComparison.Ordinal)) return;
                _customerName = value;
                OnPropertyChanged(nameof(CustomerName));
            }
        }

        /// <summary>
        /// Same Required pattern, but the message adds text before the {0} placeholder.
        /// </summary>
        [Required(ErrorMessage = "联系人{0}不能为空")]
        [JsonProperty]
        [Column(StringLength = 50)]
        [DisplayName("电话")]
        public string LinkmanPhone
        {
            get => _linkmanPhone;
            set
            {
                if (string.Equals(_linkmanPhone, value, StringComparison.Ordinal)) return;
                _linkmanPhone = value;
                OnPropertyChanged(nameof(LinkmanPhone));
            }
        }

        /// <summary>
        /// TextEllipsis truncates long values in the grid; the column holds up to 200 characters.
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
                OnPropertyChanged(nameof(Street));
            }
        }

        /// <summary>
        /// Stored as a string of up to 50 characters, so leading zeros and letters are kept as
        /// entered.
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [Column(StringLength = 50)]
        [DisplayName("邮编")]
        public string Zip
        {
            get => _zip;
            set
            {
                if (string.Equals(_zip, value, StringComparison.Ordinal)) return;
                _zip = value;
                OnPropertyChanged(nameof(Zip));
            }
        }

        /// <summary>
        /// City is the last required field; Province, Country and County below may be left empty.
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
                OnPropertyChanged(nameof(City));
            }
        }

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
                OnPropertyChanged(nameof(Province));
            }
        }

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
                OnPropertyChanged(nameof(Country));
            }
        }

        [JsonProperty]
        [Column(StringLength = 100)]
        [DisplayName("区县")]
        public string County
        {
            get => _county;
            set
            {
                if (string.Equals(_county, value, StringComparison.Ordinal)) return;
                _county = value;
                OnPropertyChanged(nameof(County));
            }
        }

        /// <summary>
        /// Not required; the field default makes a fresh record read empty rather than null.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 50)]
        [DisplayName("税号")]
        public string TaxNumber
        {
            get => _taxNumber;
            set
            {
                if (string.Equals(_taxNumber, value, StringComparison.Ordinal)) return;
                _taxNumber = value;
                OnPropertyChanged(nameof(TaxNumber));
            }
        }

        /// <summary>
        /// Hidden from the grid but still serialized and stored, up to 500 characters; no setter in
        /// this class derives it from the other address fields.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(StringLength = 500)]
        [DisplayName("拼合地址")]
        public string Adder
        {
            get => _adder;
            set
            {
                if (string.Equals(_adder, value, StringComparison.Ordinal)) return;
                _adder = value;
                OnPropertyChanged(nameof(Adder));
            }
        }

        /// <summary>
        /// Shown truncated in the grid, stored in a 50-character column.
        /// </summary>
        [AutoGenerateColumn(TextEllipsis = true)]
        [JsonProperty]
        [Column(StringLength = 50)]
        [DisplayName("最后一次单号")]
        public string Sheet
        {
            get => _sheet;
            set
            {
                if (string.Equals(_sheet, value, StringComparison.Ordinal)) return;
                _sheet = value;
                OnPropertyChanged(nameof(Sheet));
            }
        }

        /// <summary>
        /// The lower-case member name is what Newtonsoft writes as the JSON key by default, so
        /// renaming the property changes the serialized key.
        /// </summary>
        [JsonProperty]
        [DisplayName("来源")]
        public string source
        {
            get => _source;
            set
            {
                if (string.Equals(_source, value, StringComparison.Ordinal)) return;
                _source = value;
                OnPropertyChanged(nameof(source));
            }
        }

        /// <summary>
        /// No length limit or format validation here; any string, including null or empty, is
        /// accepted.
        /// </summary>
        [JsonProperty]
        [DisplayName("Email")]
        public string Email
        {
            get => _email;
            set
            {
                if (string.Equals(_email, value, StringComparison.Ordinal)) return;
                _email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        [JsonProperty]
        [DisplayName("微信")]
        public string Wechat
        {
            get => _wechat;
            set
            {
                if (string.Equals(_wechat, value, StringComparison.Ordinal)) return;
                _wechat = value;
                OnPropertyChanged(nameof(Wechat));
            }
        }

        /// <summary>
        /// Tri-state value: null, true and false are distinct, and Nullable.Equals lets a change
        /// from null to false notify.
        /// </summary>
        [JsonProperty]
        [DisplayName("附加税")]
        public bool? Req
        {
            get => _req;
            set
            {
                if (Nullable.Equals(_req, value)) return;
                _req = value;
                OnPropertyChanged(nameof(Req));
            }
        }
    }
}
