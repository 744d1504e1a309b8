/*
 * Defines one order record that FreeSql maps to a table, BootstrapBlazor shows as grid columns,
 * Magicodes and MiniExcel export, and Newtonsoft.Json serializes. Each property keeps a backing
 * field, and its setter returns early when the new value equals the stored one; otherwise it
 * raises the inherited OnPropertyChanged with the property's name. Username, PayModeStr and
 * OrderDate work out their values in their getters instead of simply returning the field. Setters
 * whose values feed those getters (MiniUser, MiniUsersNameOnlyLinkWithOpenId and PayMode) also
 * raise notices for Username or PayModeStr, so bound views refresh the derived text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// With opt-in serialization, only members marked JsonProperty reach JSON. Email, Latitude,
    /// Longitude and all four navigation properties lack that mark, so serialized orders never
    /// carry their details, user objects or coordinates.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class MiniOrders : DataTableBase
    {
        /// <summary>
        /// The database assigns this identity value, so both add and edit forms show it read-only.
        /// As the default sort column in descending order, it puts the largest ids at the top of
        /// the grid.
        /// </summary>
        [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, DefaultSort = true, Align = Alignment.Center, DefaultSortOrder = SortOrder.Desc, Order = 2)]
        [JsonProperty]
        [Column(Position = 1, IsIdentity = true)]
        [DisplayName("单号")]
        public int MiniOrderId
        {
            get => _miniOrderId;
            set
            {
                // Plain value comparison: assigning the current id raises no change notice.
                if (_miniOrderId == value) return;
                _miniOrderId = value;
                OnPropertyChanged("MiniOrderId");
            }
        }
        private int _miniOrderId;
        /// <summary>
        /// Holds only a name that was set explicitly; while it is null, the Username getter derives
        /// the name from the navigation properties.
        /// </summary>
        private string _username;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        [DisplayName("用户名")]
        public string Username
        {
            // Resolution order is the explicit value, then MiniUser's username, then the name-only
            // link's username, then "**". For example, with _username null, MiniUser null and the
            // name-only link's username "li", the getter returns "li". With all three null, it
            // returns "**". The column is ignored by FreeSql, so this name is never stored, but
            // JsonProperty still writes the resolved value into JSON.
            get => _username ?? MiniUser?.username ?? MiniUsersNameOnlyLinkWithOpenId?.username ?? "**";
            set
            {
                // The guard compares against the field, not the getter. Assigning the shown
                // fallback name therefore stores it as an explicit value, and it then wins over
                // later changes to the navigation properties. Assigning null returns the getter to
                // the fallback chain.
                if (string.Equals(_username, value, StringComparison.Ordinal)) return;
                _username = value;
                OnPropertyChanged("Username");
            }
        }

        /// <summary>
        /// 客户编号
        ///</summary>   
        [AutoGenerateColumn(Visible = false, TextEllipsis = true)]
        [JsonProperty]
        [DisplayName("客户编号")]
        public int? CustomerId
        {
            get => _customerId;
            set
            {
                // object.Equals on nullable ints compares by value, and two nulls count as equal,
                // so null to null raises nothing.
                if (Equals(_customerId, value)) return;
                _customerId = value;
                OnPropertyChanged("CustomerId");
            }
        }
        private int? _customerId;

        [AutoGenerateColumn(Visible = false, TextWrap = true)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 100)]
        [DisplayName("客户openId")]
        public string openId
        {
            get => _openId;
            set
            {
                // Ordinal comparison treats "abc" and "ABC" as different, so a change in letter
                // case alone still raises a notice.
                if (string.Equals(_openId, value, StringComparison.Ordinal)) return;
                _openId = value;
                OnPropertyChanged("openId");
            }
        }
        private string _openId;
        

        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        [DisplayName("单号")]
        public string Sheet
        {
            get => _sheet;
            set
            {
                if (string.Equals(_sheet, value, StringComparison.Ordinal)) return;
                _sheet = value;
                OnPropertyChanged("Sheet");                
            }
        }
        private string _sheet;

        /// <summary>
        /// 订单日期
        ///</summary>   
        [AutoGenerateColumn(Order = 1, FormatString = "yyyy-MM-dd HH:mm:ss", TextWrap = true, Width = 100)]
        [ExporterHeader(DisplayName = "日期", Format = "yyyy-MM-dd HH:mm:ss")]
        [JsonProperty]
        [Column(Position = 2)]
        [DisplayName("日期")]
        public DateTime OrderDate
        {
            // Falls back to today's date at midnight if the field is null. The setter only accepts
            // a non-null DateTime, so that fallback applies only while the field itself is null.
            get => _OrderDate ?? DateTime.Now.Date;
            set
            {
                // The guard compares against the getter, not the field, so the fallback date
                // counts as the current value.
                if (Equals(OrderDate, value)) return;
                _OrderDate = value;
                OnPropertyChanged("OrderDate");
            }
        }
        /// <summary>
        /// Evaluated once when the object is constructed: an order created before midnight and read
        /// afterwards still shows the earlier day, not the current one.
        /// </summary>
        private DateTime? _OrderDate = DateTime.Now.Date;

        [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right, Order = -4, TextWrap = true, Width = 40)]
        [ExporterHeader(DisplayName = "数量", Format = "#,##0")]
        [JsonProperty]
        [Column(Position = 8)]
        [DisplayName("数量")]
        public decimal? Qty
        {
            get => _qty;
            set
            {
                // decimal equality is numeric, so changing 1.0 to 1.00 counts as no change: no
                // notice is raised and the field keeps 1.0 with its original scale.
                if (Equals(_qty, value)) return;
                _qty = value;
                OnPropertyChanged("Qty");
            }
        }
        /// <summary>
        /// Starts at 0 rather than null, so a new order shows a zero quantity instead of an empty
        /// cell.
        /// </summary>
        private decimal? _qty=0;

        /// <summary>
        /// The grid formats with two decimals, while the export pattern "#,##0" rounds to whole
        /// numbers. For example, 1234.56 appears as 1,234.56 in the grid and 1,235 in an export.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = -2, Visible = false, TextWrap = true, Width = 40)]
        [ExporterHeader(DisplayName = "订单金额", Format = "#,##0")]
        [JsonProperty]
        [Column(Position = 9)]
        [DisplayName("订单金额")]
        public decimal? Amount
        {
            get => _amount;
            set
            {
                if (Equals(_amount, value)) return;
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }
        private decimal? _amount=0;

        /// <summary>
        /// 总金额
        ///</summary>   
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = -1, TextWrap = true, Width = 40)]
        [ExporterHeader(DisplayName = "总金额", Format = "#,##0")]
        [JsonProperty]
        [DisplayName("总金额")]
        public decimal? Total
        {
            // Unlike Qty and Amount, this property has no Column attribute, so FreeSql maps it by
            // its property name with default settings. The same holds for Delivery and ReqTotal.
            get => _total;
            set
            {
                if (Equals(_total, value)) return;
                _total = value;
                OnPropertyChanged("Total");
            }
        }
        private decimal? _total=0;

        /// <summary>
        /// 运输费用
        ///</summary>   
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = -3, Visible = false, TextWrap = true, Width = 40)]
        [ExporterHeader(DisplayName = "运输费用", Format = "#,##0")]
        [JsonProperty]
        [DisplayName("运输费用")]
        public decimal? Delivery
        {
            get => _delivery;
            set
            {
                if (Equals(_delivery, value)) return;
                _delivery = value;
                OnPropertyChanged("Delivery");
            }
        }
        private decimal? _delivery=0;

        /// <summary>
        /// 附加税
        ///</summary>   
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Order = -3, Visible = false, TextWrap = true, Width = 40)]
        [ExporterHeader(DisplayName = "附加税", Format = "#,##0")]
        [JsonProperty]
        [DisplayName("附加税")]
        public decimal? ReqTotal
        {
            get => _reqTotal;
            set
            {
                if (Equals(_reqTotal, value)) return;
                _reqTotal = value;
                OnPropertyChanged("ReqTotal");
            }
        }
        private decimal? _reqTotal=0;

        /// <summary>
        /// In FreeSql, StringLength = -1 asks for the provider's unbounded text type instead of a
        /// sized varchar. It starts as an empty string rather than null.
        /// </summary>
        [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, Order = -5, Width = 70)]
        [JsonProperty]
        [Column(Position = 10, StringLength = -1)]
        [DisplayName("备注")]
        public string Remark
        {
            get => _remark;
            set
            {
                if (string.Equals(_remark, value, StringComparison.Ordinal)) return;
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }
        private string _remark = string.Empty;

        /// <summary>
        /// 内部备注
        ///</summary>   
        [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, Order = -5,  Visible = false, Width = 50)]
        [JsonProperty]
        [Column(Position = 10, StringLength = -1)]
        [DisplayName("内部备注")]
        public string RemarkInternal
        {
            get => _remarkInternal;
            set
            {
                if (string.Equals(_remarkInternal, value, StringComparison.Ordinal)) return;
                _remarkInternal = value;
                OnPropertyChanged("RemarkInternal");
            }
        }
        private string _remarkInternal = string.Empty;

        /// <summary>
        /// FreeSql limits this column to 10 characters, and Position 0 puts it first in the
        /// generated table. Order = -6 places it among the trailing grid columns.
        /// </summary>
        [AutoGenerateColumn(TextWrap = true, Order = -6, Width = 70)]
        [JsonProperty]
        [Column(Position = 0, StringLength = 10)]
        [DisplayName("订单状态")]
        public string Status
        {
            get => _status;
            set
            {
                if (string.Equals(_status, value, StringComparison.Ordinal)) return;
                _status = value;
                OnPropertyChanged("Status");
            }
        }
        private string _status = string.Empty;

        /// <summary>
        /// FreeSql fills this list with detail rows whose MiniOrderId equals this order's key. It
        /// is hidden from the grid, Magicodes export and MiniExcel, and it has no JsonProperty.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate("MiniOrderId")]
        [DisplayName("单据明细")]
        public virtual List<MiniOrderDetails> OrderDetails
        {
            get => _orderDetails;
            set
            {
                // Lists compare by reference here, so adding or removing items in the same list
                // raises no notice; only assigning a different list does.
                if (Equals(_orderDetails, value)) return;
                _orderDetails = value;
                OnPropertyChanged("OrderDetails");
            }
        }
        private List<MiniOrderDetails> _orderDetails;

        /// <summary>
        /// 公司名
        ///</summary>   
        [AutoGenerateColumn(TextWrap = true)]
        [JsonProperty]
        [DisplayName("公司名称")]
        public string CompanyName
        {
            get => _companyName;
            set
            {
                if (string.Equals(_companyName, value, StringComparison.Ordinal)) return;
                _companyName = value;
                OnPropertyChanged("CompanyName");
            }
        }
        private string _companyName;

        /// <summary>
        /// 客户名
        ///</summary>   
        [AutoGenerateColumn(Visible = false, TextWrap = true)]
        [JsonProperty]
        [Column(Position = 3, StringLength = 50)]
        [DisplayName("客户名")]
        public string CustomerName
        {
            // Stored at Position 3 with at most 50 characters, but hidden by default in the grid.
            get => _customerName;
            set
            {
                if (string.Equals(_customerName, value, StringComparison.Ordinal)) return;
                _customerName = value;
                OnPropertyChanged("CustomerName");
            }
        }
        private string _customerName;

        /// <summary>
        /// 电话
        ///</summary>   
        [JsonProperty]
        [Column(Position = 5, StringLength = 50)]
        [DisplayName("电话")]
        public string LinkmanPhone
        {
            get => _linkmanPhone;
            set
            {
                // Has no AutoGenerateColumn attribute, so the grid applies its default column
                // settings to the phone number.
                if (string.Equals(_linkmanPhone, value, StringComparison.Ordinal)) return;
                _linkmanPhone = value;
                OnPropertyChanged("LinkmanPhone");
            }
        }
        private string _linkmanPhone;

        /// <summary>
        /// 经度
        ///</summary>   
        /// <summary>
        /// Stored, but without JsonProperty this coordinate never appears in JSON output.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [DisplayName("经度")]
        public float? Longitude
        {
            get => _longitude;
            set
            {
                if (Equals(_longitude, value)) return;
                _longitude = value;
                OnPropertyChanged("Longitude");
            }
        }
        private float? _longitude;

        /// <summary>
        /// 纬度
        ///</summary>   
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [DisplayName("纬度")]
        public float? Latitude
        {
            // Like Longitude, it is absent from the grid, both exports and JSON, yet still mapped
            // to a table column.
            get => _latitude;
            set
            {
                if (Equals(_latitude, value)) return;
                _latitude = value;
                OnPropertyChanged("Latitude");
            }
        }
        private float? _latitude;

        /// <summary>
        /// 地址
        ///</summary>   
        [AutoGenerateColumn(Visible = false, TextWrap = true)]
        [JsonProperty]
        [Column(Position = 6, StringLength = 500)]
        [DisplayName("地址")]
        public string Adder
        {
            // Stored with up to 500 characters, the widest sized text column in this record.
            get => _adder;
            set
            {
                if (string.Equals(_adder, value, StringComparison.Ordinal)) return;
                _adder = value;
                OnPropertyChanged("Adder");
            }
        }
        private string _adder;

        /// <summary>
        /// 街道地址
        ///</summary>   
        [AutoGenerateColumn(Visible = false, TextWrap = true)]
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
                OnPropertyChanged("Street");
            }
        }
        private string _street;

        /// <summary>
        /// 城市
        ///</summary>   
        [AutoGenerateColumn(TextWrap = true)]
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
                OnPropertyChanged("City");
            }
        }
        private string _city;

        /// <summary>
        /// 省份
        ///</summary>   
        [AutoGenerateColumn(Visible = false)]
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
                OnPropertyChanged("Province");
            }
        }
        private string _province;

        /// <summary>
        /// 邮编
        ///</summary>   
        [AutoGenerateColumn(Width = 40, TextWrap = true)]
        [JsonProperty]
        [Column(Position = 7, StringLength = 50)]
        [DisplayName("邮政编码")]
        public string Zip
        {
            get => _zip;
            set
            {
                if (string.Equals(_zip, value, StringComparison.Ordinal)) return;
                _zip = value;
                OnPropertyChanged("Zip");
            }
        }
        private string _zip;

        /// <summary>
        /// 区县
        ///</summary>   
        [AutoGenerateColumn(Visible = false)]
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
                OnPropertyChanged("County");
            }
        }
        private string _county;

        /// <summary>
        /// 国家
        ///</summary>   
        [AutoGenerateColumn(Visible = false)]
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
                OnPropertyChanged("Country");
            }
        }
        private string _country;

        /// <summary>
        /// 发票税号
        ///</summary>   
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(Position = 4)]
        [DisplayName("税号")]
        public string TaxNumber
        {
            get => _taxNumber;
            set
            {
                if (string.Equals(_taxNumber, value, StringComparison.Ordinal)) return;
                _taxNumber = value;
                OnPropertyChanged("TaxNumber");
            }
        }
        private string _taxNumber = string.Empty;

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("Email")]
        public string Email
        {
            // Has no Column attribute, so FreeSql maps it with its default string length. Without
            // JsonProperty, it is left out of JSON.
            get => _email;
            set
            {
                if (string.Equals(_email, value, StringComparison.Ordinal)) return;
                _email = value;
                OnPropertyChanged("Email");
            }
        }
        private string _email;

        /// <summary>
        /// 微信
        ///</summary>   
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [DisplayName("微信")]
        public string Wechat
        {
            get => _wechat;
            set
            {
                if (string.Equals(_wechat, value, StringComparison.Ordinal)) return;
                _wechat = value;
                OnPropertyChanged("Wechat");
            }
        }
        private string _wechat;

        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        [Column(Position = 11)]
        [DisplayName("付款方式")]
        public string PayMode
        {
            get => _payMode;
            set
            {
                if (string.Equals(_payMode, value, StringComparison.Ordinal)) return;
                _payMode = value;
                // PayModeStr is computed from PayMode, so its notice is raised here as well;
                // otherwise views bound to it would keep the old text.
                OnPropertyChanged("PayModeStr");
                OnPropertyChanged("PayMode");
            }
        }
        private string _payMode = string.Empty;

        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        [DisplayName("付款方式")]
        public string PayModeStr
        {
            get
            {
                // Enum.TryParse accepts member names and numeric strings. A numeric string
                // matching a defined member comes back as that member's name. An undefined number
                // comes back as the same digits, and text that does not parse, including null, is
                // returned unchanged from PayMode.
                if (Enum.TryParse<APP付款方式>(PayMode, out var r)) return r.ToString();
                return PayMode;
            }
            set
            {
                if (string.Equals(payModeStr, value, StringComparison.Ordinal)) return;
                payModeStr = value;
                OnPropertyChanged("PayModeStr");
            }
        }
        private string payModeStr;

        /// <summary>
        /// 附加税
        ///</summary>   
        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        [Column(Position = 12)]
        [DisplayName("附加税")]
        public bool? Req
        {
            // Nullable, so it has three states: true, false and null for not yet chosen.
            get => _req;
            set
            {
                if (Equals(_req, value)) return;
                _req = value;
                OnPropertyChanged("Req");
            }
        }
        private bool? _req;

        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [JsonProperty]
        public int? SellerID
        {
            // Fully ignored by the grid and both exporters, but included in JSON and stored by
            // FreeSql.
            get => _sellerId;
            set
            {
                if (Equals(_sellerId, value)) return;
                _sellerId = value;
                OnPropertyChanged("SellerID");
            }
        }
        private int? _sellerId;

        [AutoGenerateColumn(Visible = false)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [JsonProperty]
        public int? ResOrderID
        {
            // Visible = false, not Ignore, so the grid keeps it as a hidden column that can be
            // shown, while both exporters skip it.
            get => _resOrderId;
            set
            {
                if (Equals(_resOrderId, value)) return;
                _resOrderId = value;
                OnPropertyChanged("ResOrderID");
            }
        }
        private int? _resOrderId;

        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        [JsonProperty]
        public int State
        {
            // Ignored by FreeSql and hidden everywhere in the UI and exports, so this value lives
            // only in memory and in JSON.
            get => _state;
            set
            {
                if (_state == value) return;
                _state = value;
                OnPropertyChanged("State");
            }
        }
        private int _state;

        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate("openId")]
        public virtual MiniUsers MiniUser
        {
            // FreeSql loads this user by matching openId instead of a numeric key. If no user
            // matches, it stays null and Username falls through to the next source.
            get => _miniUser;
            set
            {
                if (Equals(_miniUser, value)) return;
                _miniUser = value;
                // Username reads MiniUser in its fallback chain, so its notice is raised here
                // before this property's own notice.
                OnPropertyChanged("Username");
                OnPropertyChanged("MiniUser");
            }
        }
        private MiniUsers _miniUser;

        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate("openId")]
        public virtual MiniUsersNameOnlyLinkWithOpenId MiniUsersNameOnlyLinkWithOpenId
        {
            get => _miniUsersNameOnlyLinkWithOpenId;
            set
            {
                // Used by Username only when MiniUser is null, so it acts as the second source for
                // the name.
                if (Equals(_miniUsersNameOnlyLinkWithOpenId, value)) return;
                _miniUsersNameOnlyLinkWithOpenId = value;
                OnPropertyChanged("Username");
                OnPropertyChanged("MiniUsersNameOnlyLinkWithOpenId");
            }
        }
        private MiniUsersNameOnlyLinkWithOpenId _miniUsersNameOnlyLinkWithOpenId;       

        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate("MiniOrderId")]
        public virtual List<MiniOrderDetails> MiniOrderDetailss
        {
            // Mapped through the same MiniOrderId relation as OrderDetails and hidden in the same
            // places. Assigning one list does not touch the other field.
            get => _miniOrderDetailss;
            set
            {
                if (Equals(_miniOrderDetailss, value)) return;
                _miniOrderDetailss = value;
                OnPropertyChanged("MiniOrderDetailss");
            }
        }
        private List<MiniOrderDetails> _miniOrderDetailss;
    }
}
