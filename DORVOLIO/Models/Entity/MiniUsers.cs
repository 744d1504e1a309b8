/*
 * Defines a user record that FreeSql maps to a table, BootstrapBlazor turns into grid columns, and
 * Newtonsoft serializes. Each setter skips unchanged values and raises change notifications,
 * including for the computed properties that read from it. Several properties (pricetypeAtt,
 * ShowStock, Salesman, HidePriceAtt, Type) read from and write to the related MiniUsersAtt record,
 * which is joined by openId. When that record is absent they fall back to this entity's own value
 * or a fixed default, and writing one of them creates the record on demand.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using static System.Runtime.InteropServices.Marshal;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Only members marked JsonProperty are serialized, so the MiniOrders and MiniUsersAtt
    /// navigations are left out, while the extension values still reach JSON through the
    /// JsonProperty proxy properties that read them.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class MiniUsers : DORVOLIO.Models.Dto.DataTableBase
    {
        [JsonProperty]
        [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, DefaultSortOrder = SortOrder.Desc, DefaultSort = true, Order = 1)]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int ID
        {
            get => _ID;
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                // PhotoUrl falls back on ID when avatar is empty, so it is notified along with ID.
                OnPropertyChanged(nameof(PhotoUrl));
                OnPropertyChanged(nameof(ID));
            }
        }
        private int _ID;

        [JsonProperty]
        [AutoGenerateColumn(TextEllipsis = true, Visible = false, Order = -3)]
        [Column(StringLength = 100)]
        [DisplayName("外联ID")]
        public string openId
        {
            get => _openId;
            set
            {
                // Ordinal comparison means values that differ only in case still count as a change
                // and raise the notification.
                if (string.Equals(_openId, value, StringComparison.Ordinal))
                    return;
                _openId = value;
                OnPropertyChanged(nameof(openId));
            }
        }
        private string _openId;

        [JsonProperty]
        [AutoGenerateColumn(DefaultSortOrder = SortOrder.Desc, DefaultSort = true, Order = 2)]
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, MinimumLength = 1, ErrorMessage = "{0},最小1位,最大不能超过50位")]
        [DisplayName("登录名")]
        public string username
        {
            get => _username;
            set
            {
                if (string.Equals(_username, value, StringComparison.Ordinal))
                    return;
                _username = value;
                OnPropertyChanged(nameof(username));
            }
        }
        private string _username;

        [JsonProperty]
        [AutoGenerateColumn(Visible = false, Order = 3)]
        [Required(ErrorMessage = "{0}不能为空")]
        [DisplayName("密码")]
        public string hash
        {
            get => _hash;
            set
            {
                if (string.Equals(_hash, value, StringComparison.Ordinal))
                    return;
                _hash = value;
                OnPropertyChanged(nameof(hash));
            }
        }
        private string _hash;

        [JsonProperty]
        [AutoGenerateColumn(Order = 1)]
        [Required(ErrorMessage = "{0}不能为空")]
        [DisplayName("显示名")]
        public string description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal))
                    return;
                _description = value;
                OnPropertyChanged(nameof(description));
            }
        }
        private string _description;

        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        public string avatar { get => _avatar; set { if (string.Equals(_avatar, value, StringComparison.Ordinal)) return; _avatar = value; OnPropertyChanged(nameof(PhotoUrl)); OnPropertyChanged(nameof(avatar)); } }
        /// <summary>
        /// Because the default is non-empty, PhotoUrl uses the ID-based path only after avatar is
        /// set to null or empty.
        /// </summary>
        private string _avatar = "https://cdn.example/files/sample/user_icon.jpg";

        [JsonProperty]
        [AutoGenerateColumn(Visible = false, IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Order = 2)]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public string PhotoUrl
        {
            // For example, with avatar set to "" and ID 7, this returns "MiniUsers/7.jpg".
            get => !string.IsNullOrEmpty(avatar) ? avatar : $"{nameof(MiniUsers)}/{ID}.jpg";
            // The setter stores nothing; the value stays derived from avatar and ID, and a
            // differing value only raises the notification.
            set
            {
                // The comparison is made against the computed value, not against a stored one.
                if (string.Equals(PhotoUrl, value, StringComparison.Ordinal))
                    return;
                OnPropertyChanged(nameof(PhotoUrl));
            }
        }

        [JsonProperty]
        [AutoGenerateColumn(Ignore = true)]
        public int? SellerID { get => _SellerID; set { if (_SellerID == value) return; _SellerID = value; OnPropertyChanged(nameof(SellerID)); } }
        private int? _SellerID;

        [JsonProperty]
        [Navigate(nameof(DORVOLIO.Models.Entity.MiniUsersAddres.MiniUserID))]
        [AutoGenerateColumn(Ignore = true)]
        public virtual List<MiniUsersAddres> addres { get => _addres; set { if (object.Equals(_addres, value)) return; _addres = value; OnPropertyChanged(nameof(addres)); } }
        private List<MiniUsersAddres> _addres;

        [JsonProperty]
        [AutoGenerateColumn(Ignore = true)]
        [Column(IsIgnore = true)]
        public string PIC { get => pic; set { if (string.Equals(pic, value, StringComparison.Ordinal)) return; Set(ref pic, value, nameof(PIC)); OnPropertyChanged(nameof(PIC)); } }
        private string pic;

        [JsonProperty]
        [AutoGenerateColumn(Ignore = true)]
        [Column(IsIgnore = true)]
        public bool Synced { get => _Synced; set { if (_Synced == value) return; _Synced = value; OnPropertyChanged(nameof(Synced)); } }
        private bool _Synced;

        [JsonProperty]
        [AutoGenerateColumn(Ignore = true)]
        [Column(IsIgnore = true, StringLength = 128)]
        public string timestamp { get => _timestamp; set { if (string.Equals(_timestamp, value, StringComparison.Ordinal)) return; _timestamp = value; OnPropertyChanged(nameof(timestamp)); } }
        private string _timestamp;

        /// <summary>
        /// 1 客户 2 批发商 3 城市配送商 4 跨市配送商 5 门店 6 冷链配送商 7 经纪人 8 招聘、猎头
        /// </summary>
        [JsonProperty]
        [AutoGenerateColumn(Order = -3)]
        [Range(typeof(int), "1", "8", ErrorMessage = "{0} (1 至 8 ).")]
        [DisplayName("用户价格")]
        public int? pricetype { get => _pricetype; set { if (_pricetype == value) return; _pricetype = value; OnPropertyChanged(nameof(pricetypeAtt)); OnPropertyChanged(nameof(pricetype)); } }//用户价格 默认1 DORVOLIO.Enums.Enum客户类型
        private int? _pricetype;

        [JsonProperty]
        [AutoGenerateColumn(Order = -3)]
        [Range(typeof(int), "1", "8", ErrorMessage = "{0} (1 至 8 ).")]
        [Column(IsIgnore = true)]
        [DisplayName("用户价格[*]")]
        public int? pricetypeAtt
        {
            // The value comes from the extension record first, then from this entity's own
            // pricetype, then 1. For example, with no record and pricetype 3 this gives 3, and
            // with a record holding 5 it gives 5 whatever pricetype holds.
            get => MiniUsersAtt?.pricetype ?? pricetype ?? 1;
            set
            {
                if (pricetypeAtt == value)
                    return;
                // Assigning a new record goes through the MiniUsersAtt setter, which raises
                // notifications for every proxy property. The new record's openId is copied once
                // here and is not updated if openId changes later.
                MiniUsersAtt = MiniUsersAtt ?? new MiniUsersAtt() { openId = this.openId };
                // Writes go only to the extension record, never to this entity's pricetype, and a
                // null value is stored as 1.
                MiniUsersAtt.pricetype = value ?? 1;
                OnPropertyChanged(nameof(pricetypeAtt));
            }
        }

        [JsonProperty]
        [AutoGenerateColumn(Visible = false, Order = -4)]
        [Column(IsIgnore = true)]
        [DisplayName("显示库存")]
        public bool ShowStock
        {
            // Reads false when no extension record exists. Setting false in that case returns
            // early and creates no record.
            get => MiniUsersAtt?.ShowStock ?? false;
            set
            {
                if (ShowStock == value) return;
                MiniUsersAtt = MiniUsersAtt ?? new MiniUsersAtt() { openId = this.openId };
                MiniUsersAtt.ShowStock = value;
                OnPropertyChanged(nameof(ShowStock));
            }
        }

        [JsonProperty]
        [AutoGenerateColumn(Visible = false, Order = -5)]
        [Column(IsIgnore = true)]
        [DisplayName("推销员")]
        public bool Salesman
        {
            // Like ShowStock, this reads false without an extension record and creates one only
            // when set to true.
            get => MiniUsersAtt?.Salesman ?? false;
            set
            {
                if (Salesman == value) return;
                MiniUsersAtt = MiniUsersAtt ?? new MiniUsersAtt() { openId = this.openId };
                MiniUsersAtt.Salesman = value;
                OnPropertyChanged(nameof(Salesman));
            }
        }

        [JsonProperty]
        [AutoGenerateColumn(TextEllipsis = true, Visible = false, Order = -2)]
        [DisplayName("类型(填'vip'无配送费,无低消)")]
        public string name { get => _name; set { if (string.Equals(_name, value, StringComparison.Ordinal)) return; _name = value; OnPropertyChanged(nameof(name)); } }
        private string _name;

        [JsonProperty]
        [AutoGenerateColumn(Ignore = true)]
        [Column(IsIgnore = true)]
        public bool more { get => _more; set { if (_more == value) return; _more = value; OnPropertyChanged(nameof(more)); } }
        private bool _more;

        [JsonProperty]
        [AutoGenerateColumn(Ignore = true)]
        [Column(IsIgnore = true)]
        public string token { get => _token; set { if (string.Equals(_token, value, StringComparison.Ordinal)) return; _token = value; OnPropertyChanged(nameof(token)); } }
        private string _token;

        [JsonProperty]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd HH:mm")]
        [DisplayName("注册日期")]
        public DateTime? CreatedTime
        {
            get => _CreatedTime;
            set
            {
                if (_CreatedTime == value) return;
                _CreatedTime = value;
                OnPropertyChanged(nameof(CreatedTime));
            }
        }
        /// <summary>
        /// A new instance starts with the local time of its construction; a value assigned
        /// afterward, such as one loaded from a row, replaces it.
        /// </summary>
        private DateTime? _CreatedTime = DateTime.Now;

        [JsonProperty]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd HH:mm")]
        [DisplayName("最后活动")]
        public DateTime? LastActiveTime
        {
            get => _LastActiveTime;
            set
            {
                if (_LastActiveTime == value) return;
                _LastActiveTime = value;
                OnPropertyChanged(nameof(LastActiveTime));
            }
        }
        private DateTime? _LastActiveTime = DateTime.Now;

        /// <summary>
        /// 售价显示
        /// </summary>
        [JsonProperty]
        [AutoGenerateColumn(DefaultSortOrder = SortOrder.Desc, DefaultSort = true, Order = -1)]
        [DisplayName("未审批/价格隐藏")]
        public bool HidePrice { get => hidePrice ?? false; set { if (HidePrice == value) return; hidePrice = value; OnPropertyChanged(nameof(HidePriceAtt)); OnPropertyChanged(nameof(HidePrice)); } } //售价显示 1 (默认没有审批用户 不显示价格)
        /// <summary>
        /// A new instance starts with true, so HidePrice reads true until it is set.
        /// </summary>
        private bool? hidePrice = true;

        /// <summary>
        /// 售价显示[*]
        /// </summary>
        [JsonProperty]
        [AutoGenerateColumn(Order = -1)]
        [Column(IsIgnore = true)]
        [DisplayName("未审批[*]")]
        public bool HidePriceAtt
        {
            // Falls back on this entity's HidePrice when no extension record exists or its
            // HidePrice is null. The setter changes only the extension record, so HidePrice itself
            // keeps its own value.
            get => MiniUsersAtt?.HidePrice ?? HidePrice;
            set
            {
                if (HidePriceAtt == value) return;
                MiniUsersAtt = MiniUsersAtt ?? new MiniUsersAtt() { openId = openId };
                MiniUsersAtt.HidePrice = value;
                OnPropertyChanged(nameof(HidePriceAtt));
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        [JsonProperty]
        [AutoGenerateColumn(Order = -1)]
        [Column(IsIgnore = true)]
        [DisplayName("类型")]
        public DORVOLIO.Enums.Enum客户类型 Type
        {
            // Without an extension record this reads as Enum客户类型.客户, so setting that value creates
            // no record.
            get => MiniUsersAtt?.Type ?? DORVOLIO.Enums.Enum客户类型.客户;
            set
            {
                if (Type == value) return;
                MiniUsersAtt = MiniUsersAtt ?? new MiniUsersAtt() { openId = this.openId };
                MiniUsersAtt.Type = value;
                // TypeText has no backing field, so it is notified here along with Type.
                OnPropertyChanged(nameof(TypeText));
                OnPropertyChanged(nameof(Type));
            }
        }

        /// <summary>
        /// 类型(字符串)
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("类型")]
        public string TypeText => Type.GetDescription();

        /// <summary>
        /// 来源
        /// </summary>
        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("来源")]
        public string source { get => _source; set { if (string.Equals(_source, value, StringComparison.Ordinal)) return; _source = value; OnPropertyChanged(nameof(source)); } }
        private string _source;

        /// <summary>
        /// 邮箱
        /// </summary>
        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("邮箱")]
        public string mail { get => _mail; set { if (string.Equals(_mail, value, StringComparison.Ordinal)) return; _mail = value; OnPropertyChanged(nameof(mail)); } }
        private string _mail;

        [JsonProperty]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd HH:mm")]
        [DisplayName("更新日期")]
        public DateTime? ModifyDate
        {
            get => _ModifyDate;
            set
            {
                if (_ModifyDate == value) return;
                _ModifyDate = value;
                OnPropertyChanged(nameof(ModifyDate));
            }
        }
        /// <summary>
        /// Like CreatedTime, this defaults to the construction time until it is assigned.
        /// </summary>
        private DateTime? _ModifyDate = DateTime.Now;

        /// <summary>
        /// Joined through MiniOrders.openId. It carries no JsonProperty, so it is not serialized.
        /// </summary>
        [Navigate(nameof(DORVOLIO.Models.Entity.MiniOrders.openId))]
        [AutoGenerateColumn(Ignore = true)]
        public virtual MiniOrders MiniOrders { get => _MiniOrders; set { if (object.Equals(_MiniOrders, value)) return; _MiniOrders = value; OnPropertyChanged(nameof(MiniOrders)); } }
        private MiniOrders _MiniOrders;

        /// <summary>
        /// openId 扩展属性 模块
        /// </summary>
        [Navigate(nameof(DORVOLIO.Models.Entity.MiniUsersAtt.openId))]
        [AutoGenerateColumn(Ignore = true)]
        public virtual MiniUsersAtt MiniUsersAtt { get => _MiniUsersAtt; set { if (object.Equals(_MiniUsersAtt, value)) return; _MiniUsersAtt = value; OnPropertyChanged(nameof(pricetypeAtt)); OnPropertyChanged(nameof(ShowStock)); OnPropertyChanged(nameof(Salesman)); OnPropertyChanged(nameof(HidePriceAtt)); OnPropertyChanged(nameof(Type)); OnPropertyChanged(nameof(TypeText)); OnPropertyChanged(nameof(MiniUsersAtt)); } }
        private MiniUsersAtt _MiniUsersAtt;

    }
}
