/*
 * Holds one customer record for FreeSql table mapping, opt-in Newtonsoft.Json serialization and
 * BootstrapBlazor grids. Most properties wrap a private field, and their setters share one
 * pattern: compare with the stored value, then store and call OnPropertyChanged with a name from
 * the nested ci constants only when the value differs. Strings compare ordinally, nullable value
 * types use lifted ==, and reference types use Equals. The constructor seeds defaults directly
 * into fields. The derived NeedPay balance depends on Prepaid and ConsumerOnOrder, whose setters
 * also announce it, while navigation properties link the record to payments, orders, restaurant
 * orders and a group name through FreeSql's Navigate.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Restaurant;
using BootstrapBlazor.Components;

namespace DORVOLIO.Models.Entity;
/// <summary>
/// 客户信息表
/// </summary>
/// <summary>
/// Customer master record; CustomerPays and Orderss have no JsonProperty and stay out of JSON.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class Customers
    : DataTableBase
{
    /// <summary>
    /// Holds one string constant per notifying member, each equal to that member's own name, and
    /// the setters pass these to OnPropertyChanged instead of literals. Renaming a property
    /// therefore means changing its constant's value too, or listeners keyed on the old name stop
    /// matching. The auto-properties near the end of the class (Points, Paid2, staDate, staTotal,
    /// CumReference, SalesTotal, ReturnTotal) have no entry here.
    /// </summary>
    public class ci
    {
        public const string Address = "Address";
        public const string Address2 = "Address2";
        public const string Address3 = "Address3";
        public const string Address4 = "Address4";
        public const string AddressFloorRoomII = "AddressFloorRoomII";
        public const string AddressII = "AddressII";
        public const string AddressNumber = "AddressNumber";
        public const string AddressNumberII = "AddressNumberII";
        public const string app = "app";
        public const string AttachTax = "AttachTax";
        public const string Birthday = "Birthday";
        public const string City = "City";
        public const string CityII = "CityII";
        public const string Color = "Color";
        public const string CompanyName = "CompanyName";
        public const string CompanyNameII = "CompanyNameII";
        public const string ConsumerOnOrder = "ConsumerOnOrder";
        public const string ConsumerOnPurchase = "ConsumerOnPurchase";
        public const string ContactName = "ContactName";
        public const string Country = "Country";
        public const string CountryII = "CountryII";
        public const string CusGroup = "CusGroup";
        public const string CustomerID = "CustomerID";
        public const string CustomerPays = "CustomerPays";
        public const string CustomerType = "CustomerType";
        public const string Discount = "Discount";
        public const string email = "email";
        public const string email2 = "email2";
        public const string emailAtt = "emailAtt";
        public const string EmployeeID = "EmployeeID";
        public const string Fax = "Fax";
        public const string field1 = "field1";
        public const string field2 = "field2";
        public const string field3 = "field3";
        public const string fjson = "fjson";
        public const string groupName = "groupName";
        public const string hide = "hide";
        public const string HomePage = "HomePage";
        public const string last_operation = "last_operation";
        public const string lastOnline = "lastOnline";
        public const string LastOnlinetime = "LastOnlinetime";
        public const string LastPurchaseDate = "LastPurchaseDate";
        /// <summary>
        /// NeedPay has no setter, so nothing raises this name on its own behalf; the
        /// ConsumerOnOrder and Prepaid setters send it whenever an input of its formula changes.
        /// </summary>
        public const string NeedPay = "NeedPay";
        public const string Order = "Order";
        public const string OrdersRes = "OrdersRes";
        public const string Orderss = "Orderss";
        public const string password = "password";
        public const string PayDays = "PayDays";
        public const string PaymentType = "PaymentType";
        public const string Phone = "Phone";
        public const string PhoneII = "PhoneII";
        public const string PIC = "PIC";
        public const string Picture = "Picture";
        public const string PostalCode = "PostalCode";
        public const string PostalCodeII = "PostalCodeII";
        public const string Prepaid = "Prepaid";
        public const string PriceType = "PriceType";
        public const string pw = "pw";
        public const string PY = "PY";
        public const string Region = "Region";
        public const string RegionII = "RegionII";
        public const string Remark = "Remark";
        public const string SellerID = "SellerID";
        public const string ShipType = "ShipType";
        public const string ShortName = "ShortName";
        public const string Synced = "Synced";
        public const string TaxNumber = "TaxNumber";
        public const string TaxNumber2 = "TaxNumber2";
        public const string TaxNumberAtt = "TaxNumberAtt";
        public const string TaxNumberII = "TaxNumberII";
        public const string TaxType = "TaxType";
        public const string UseBirthdayGift = "UseBirthdayGift";
        public const string username = "username";
        public const string UUID = "UUID";
        public const string VipExpDate = "VipExpDate";
        public const string VIPID = "VIPID";
        public const string wechat = "wechat";
    }
    /// <summary>
    /// Backing fields for the notifying properties. The constructor writes several of them
    /// directly, which sets defaults without any change notification. Fields it does not touch
    /// start as null, false or 0.
    /// </summary>
    private int _customerID;
    private string _companyName;
    private string _contactName;
    private string _phone;
    private string _address;
    private string _city;
    private string _region;
    private string _postalCode;
    private string _country;
    private string _taxNumber;
    private string _taxNumber2;
    private string _taxNumberAtt;
    private int? _taxType;
    private int? _discount;
    private string _address2;
    private string _address3;
    private string _address4;
    private string _addressNumber;
    private bool? _attachTax;
    private string _email;
    private string _email2;
    private string _emailAtt;
    private int? _employeeID;
    private string _fax;
    private string _field1;
    private string _field2;
    private string _field3;
    private bool? _hide;
    private string _homePage;
    private decimal? _consumerOnOrder;
    private decimal? _consumerOnPurchase;
    private DateTime? _lastPurchaseDate;
    private DateTime? _lastOnlinetime;
    private bool? _order;
    private int? _payDays;
    private decimal? _prepaid;
    private int? _priceType;
    private string _remark;
    private DateTime? _birthday;
    private DateTime? _useBirthdayGift;
    private DateTime? _vipExpDate;
    private string _vipID;
    private bool? _app;
    private string _username;
    private string _pw;
    /// <summary>
    /// Unlike the other fields this one has no leading underscore; the PIC setter passes it by
    /// reference to SetProperty.
    /// </summary>
    private string pic;
    private bool _synced;
    private string _uuid;
    private int? _sellerID;
    private string _companyNameII;
    private string _phoneII;
    private string _addressII;
    private string _addressNumberII;
    private string _addressFloorRoomII;
    private string _cityII;
    private string _regionII;
    private string _countryII;
    private string _postalCodeII;
    private string _taxNumberII;
    private byte[] _picture;
    /// <summary>
    /// Set to 零售客户 by the constructor; the CustomerType property maps this enum to an int column.
    /// </summary>
    private enum客户类型2 _customerType;
    private int? _cusGroup;
    private string _color;
    private string _lastOperation;
    private string _lastOnline;
    private string _paymentType;
    private string _shipType;
    private string _password;
    private string _wechat;
    private string _py;
    private string _shortName;
    /// <summary>
    /// None of the four navigation fields is set by the constructor, so each stays null until the
    /// list or object is loaded or assigned. Code reading CustomerPays, Orderss, OrdersRes or
    /// groupName must handle null.
    /// </summary>
    private List<CustomerPay> _customerPays;
    private List<Orders> _orderss;
    private List<ResOrders> _ordersRes;
    private CusGroupName _groupName;

    /// <summary>
    /// 客户编号
    /// </summary>
    /// <summary>
    /// Identity key; CustomerPay.CustomerID and Customers_Adress.CustomerID refer to this
    /// value.
    /// </summary>
    [JsonProperty]
    [Column(IsIdentity = true)]
    [DisplayName("编号")]
    public int CustomerID { get { return _customerID; } set { if (_customerID != value) { _customerID = value; OnPropertyChanged(ci.CustomerID); } } }

    /// <summary>
    /// 公司
    /// </summary>
    /// <summary>
    /// Validation requires a non-empty CompanyName; the message text is kept as written.
    /// </summary>
    [Required(ErrorMessage = "{0}不能为空！")]
    [JsonProperty]
    [DisplayName("名称")]
    public string CompanyName { get { return _companyName; } set { if (!string.Equals(_companyName, value, StringComparison.Ordinal)) { _companyName = value; OnPropertyChanged(ci.CompanyName); } } }

    /// <summary>
    /// 联系人
    /// </summary>
    [JsonProperty]
    [DisplayName("联系人")]
    public string ContactName { get { return _contactName; } set { if (!string.Equals(_contactName, value, StringComparison.Ordinal)) { _contactName = value; OnPropertyChanged(ci.ContactName); } } }

    /// <summary>
    /// 联系电话
    /// </summary>
    /// <summary>
    /// Stored as varchar(50), non-Unicode on providers that make that distinction.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "varchar(50)")]
    [DisplayName("电话")]
    public string Phone { get { return _phone; } set { if (!string.Equals(_phone, value, StringComparison.Ordinal)) { _phone = value; OnPropertyChanged(ci.Phone); } } }

    /// <summary>
    /// 联系地址
    /// </summary>
    [JsonProperty]
    [DisplayName("地址")]
    public string Address { get { return _address; } set { if (!string.Equals(_address, value, StringComparison.Ordinal)) { _address = value; OnPropertyChanged(ci.Address); } } }

    /// <summary>
    /// 城市
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    [DisplayName("城市")]
    public string City { get { return _city; } set { if (!string.Equals(_city, value, StringComparison.Ordinal)) { _city = value; OnPropertyChanged(ci.City); } } }

    /// <summary>
    /// 区域
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    [DisplayName("地区")]
    public string Region { get { return _region; } set { if (!string.Equals(_region, value, StringComparison.Ordinal)) { _region = value; OnPropertyChanged(ci.Region); } } }

    /// <summary>
    /// 邮政编码
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 10)]
    [DisplayName("邮编")]
    public string PostalCode { get { return _postalCode; } set { if (!string.Equals(_postalCode, value, StringComparison.Ordinal)) { _postalCode = value; OnPropertyChanged(ci.PostalCode); } } }

    /// <summary>
    /// 国家
    /// </summary>
    [JsonProperty]
    [DisplayName("国家")]
    public string Country { get { return _country; } set { if (!string.Equals(_country, value, StringComparison.Ordinal)) { _country = value; OnPropertyChanged(ci.Country); } } }

    /// <summary>
    /// 法定身份证号
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    [DisplayName("税号")]
    public string TaxNumber { get { return _taxNumber; } set { if (!string.Equals(_taxNumber, value, StringComparison.Ordinal)) { _taxNumber = value; OnPropertyChanged(ci.TaxNumber); } } }
    /// <summary>
    /// 法定身份证号2
    /// </summary>
    [JsonProperty]
    [DisplayName("税号2")]
    public string TaxNumber2 { get { return _taxNumber2; } set { if (!string.Equals(_taxNumber2, value, StringComparison.Ordinal)) { _taxNumber2 = value; OnPropertyChanged(ci.TaxNumber2); } } }
    /// <summary>
    /// 法定身份证号3
    /// </summary>
    [JsonProperty]
    [DisplayName("税号3")]
    public string TaxNumberAtt { get { return _taxNumberAtt; } set { if (!string.Equals(_taxNumberAtt, value, StringComparison.Ordinal)) { _taxNumberAtt = value; OnPropertyChanged(ci.TaxNumberAtt); } } }
    /// <summary>
    /// 纳税类型
    /// </summary>
    [JsonProperty]
    [DisplayName("计税类型")]
    public int? TaxType
    {
        get { return _taxType; }
        set
        {
            // Lifted == on int? counts two nulls as equal and null versus 0 as different. With the
            // constructor's default of 0, assigning null stores null and notifies, while assigning
            // 0 again returns here with no event. The other nullable value-type setters below
            // follow the same early return.
            if (_taxType == value) return;
            _taxType = value;
            OnPropertyChanged(ci.TaxType);
        }
    }
    /// <summary>
    /// 额度百分比折扣
    /// </summary>
    [JsonProperty]
    [DisplayName("折扣")]
    public int? Discount
    {
        get { return _discount; }
        set
        {
            // The constructor starts this at 0. The setter applies no range check, so negative
            // numbers or values above 100 are stored as given.
            if (_discount == value) return;
            _discount = value;
            OnPropertyChanged(ci.Discount);
        }
    }
    /// <summary>
    /// 地址2
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 500)]
    [DisplayName("地址2")]
    public string Address2 { get { return _address2; } set { if (!string.Equals(_address2, value, StringComparison.Ordinal)) { _address2 = value; OnPropertyChanged(ci.Address2); } } }
    /// <summary>
    /// 地址3
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 500)]
    [DisplayName("地址3")]
    public string Address3 { get { return _address3; } set { if (!string.Equals(_address3, value, StringComparison.Ordinal)) { _address3 = value; OnPropertyChanged(ci.Address3); } } }
    /// <summary>
    /// 地址4
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 500)]
    [DisplayName("地址4")]
    public string Address4 { get { return _address4; } set { if (!string.Equals(_address4, value, StringComparison.Ordinal)) { _address4 = value; OnPropertyChanged(ci.Address4); } } }
    /// <summary>
    /// 门牌号
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    [DisplayName("门牌号")]
    public string AddressNumber { get { return _addressNumber; } set { if (!string.Equals(_addressNumber, value, StringComparison.Ordinal)) { _addressNumber = value; OnPropertyChanged(ci.AddressNumber); } } }

    /// <summary>
    /// 附加税
    /// </summary>
    [JsonProperty]
    [DisplayName("附加税")]
    public bool? AttachTax
    {
        get { return _attachTax; }
        set
        {
            // bool? gives three states. The constructor starts it at false, so null only appears
            // when it is assigned or loaded from a null column.
            if (_attachTax == value) return;
            _attachTax = value;
            OnPropertyChanged(ci.AttachTax);
        }
    }

    /// <summary>
    /// 联系邮箱
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 100)]
    [DisplayName("邮箱")]
    public string email { get { return _email; } set { if (!string.Equals(_email, value, StringComparison.Ordinal)) { _email = value; OnPropertyChanged(ci.email); } } }

    /// <summary>
    /// 联系邮箱2
    /// </summary>
    [JsonProperty]
    [DisplayName("邮箱2")]
    public string email2 { get { return _email2; } set { if (!string.Equals(_email2, value, StringComparison.Ordinal)) { _email2 = value; OnPropertyChanged(ci.email2); } } }

    /// <summary>
    /// 联系邮箱3
    /// </summary>
    [JsonProperty]
    [DisplayName("邮箱3")]
    public string emailAtt { get { return _emailAtt; } set { if (!string.Equals(_emailAtt, value, StringComparison.Ordinal)) { _emailAtt = value; OnPropertyChanged(ci.emailAtt); } } }
    /// <summary>
    /// 业务员
    /// </summary>
    [JsonProperty]
    [DisplayName("业务员")]
    public int? EmployeeID
    {
        get { return _employeeID; }
        set
        {
            // The constructor leaves this null, so a new customer has no employee until one is
            // assigned.
            if (_employeeID == value) return;
            _employeeID = value;
            OnPropertyChanged(ci.EmployeeID);
        }
    }
    /// <summary>
    /// 传真
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 24)]
    [DisplayName("传真")]
    public string Fax { get { return _fax; } set { if (!string.Equals(_fax, value, StringComparison.Ordinal)) { _fax = value; OnPropertyChanged(ci.Fax); } } }

    /// <summary>
    /// 地区ISO代码
    /// </summary>
    [JsonProperty]
    [DisplayName("地区ISO代码")]
    public string field1 { get { return _field1; } set { if (!string.Equals(_field1, value, StringComparison.Ordinal)) { _field1 = value; OnPropertyChanged(ci.field1); } } }
    /// <summary>
    /// 预留2
    /// </summary>
    [JsonProperty]
    [DisplayName("预留2")]
    public string field2 { get { return _field2; } set { if (!string.Equals(_field2, value, StringComparison.Ordinal)) { _field2 = value; OnPropertyChanged(ci.field2); } } }

    /// <summary>
    /// 客户星级
    /// </summary>
    [JsonProperty]
    [DisplayName("客户星级")]
    public string field3 { get { return _field3; } set { if (!string.Equals(_field3, value, StringComparison.Ordinal)) { _field3 = value; OnPropertyChanged(ci.field3); } } }

    /// <summary>
    /// Starts null. The fjson getter fills it on first read, so a row with no JSON value still
    /// exposes an empty object once it is read.
    /// </summary>
    private CustomersfJson _fJson;
    /// <summary>
    /// Hidden from BootstrapBlazor's generated table columns. [JsonMap] makes FreeSql store the
    /// whole CustomersfJson object as serialized text in one column, and the StringLength setting
    /// sizes that column for long text.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [Column(StringLength = -2)]
    [JsonMap]
    [JsonProperty]
    public CustomersfJson fjson
    {
        // Reading has a side effect. The first get stores a new CustomersfJson in _fJson without
        // raising a change notification, so callers can write into nested members directly. Those
        // writes persist on this instance, but they also raise no notification for fjson.
        get
        {
            try
            {
                _fJson = _fJson ?? new();
                return _fJson;
            }
            catch (Exception) { return new(); }
        }
        set
        {
            // Equals(object, object) is reference equality unless CustomersfJson overrides Equals.
            // The test runs before null is replaced. If _fJson is still null and null is assigned,
            // this returns early and leaves the field null for the getter to fill. If _fJson holds
            // an object and null is assigned, a fresh empty object is stored and fjson is
            // notified.
            if (Equals(_fJson, value)) return;
            _fJson = value ?? new();
            OnPropertyChanged(ci.fjson);
        }
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    [JsonProperty]
    [DisplayName("隐藏")]
    public bool? hide
    {
        get { return _hide; }
        set
        {
            // Defaults to false. A test such as hide == true is false both for null and for false,
            // so the two unhidden states behave alike there.
            if (_hide == value) return;
            _hide = value;
            OnPropertyChanged(ci.hide);
        }
    }
    /// <summary>
    /// 预付费使用记录
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -1)]
    [DisplayName("预付费使用记录")]
    public string HomePage { get { return _homePage; } set { if (!string.Equals(_homePage, value, StringComparison.Ordinal)) { _homePage = value; OnPropertyChanged(ci.HomePage); } } }
    /// <summary>
    /// 消费
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    [DisplayName("消费合计")]
    public decimal? ConsumerOnOrder
    {
        get { return _consumerOnOrder; }
        set
        {
            if (_consumerOnOrder == value) return;
            _consumerOnOrder = value;
            // NeedPay is computed from this value, so its name is raised before this property's
            // own. Example: Prepaid 100 and ConsumerOnOrder 30 give NeedPay 70; setting
            // ConsumerOnOrder to 45 raises both names, and NeedPay then reads 55.
            OnPropertyChanged(ci.NeedPay);
            OnPropertyChanged(ci.ConsumerOnOrder);
        }
    }
    /// <summary>
    /// 预付款
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    [DisplayName("预付款")]
    public decimal? ConsumerOnPurchase
    {
        get { return _consumerOnPurchase; }
        set
        {
            // Unlike the ConsumerOnOrder and Prepaid setters, this one raises only its own name,
            // because NeedPay does not read ConsumerOnPurchase.
            if (_consumerOnPurchase == value) return;
            _consumerOnPurchase = value;
            OnPropertyChanged(ci.ConsumerOnPurchase);
        }
    }
    /// <summary>
    /// 最后消费日期
    /// </summary>
    [JsonProperty]
    [DisplayName("最后消费日期")]
    public DateTime? LastPurchaseDate
    {
        get { return _lastPurchaseDate; }
        set
        {
            // DateTime equality compares ticks and ignores Kind, so a local value and a UTC value
            // with the same ticks count as unchanged and raise nothing.
            if (_lastPurchaseDate == value) return;
            _lastPurchaseDate = value;
            OnPropertyChanged(ci.LastPurchaseDate);
        }
    }
    /// <summary>
    /// 最后登录
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [DisplayName("最后登录")]
    public DateTime? LastOnlinetime
    {
        // The constructor fills the backing field with local DateTime.Now, so every new instance
        // carries its creation time here until it is overwritten. The column is also hidden from
        // generated tables.
        get { return _lastOnlinetime; }
        set
        {
            if (_lastOnlinetime == value) return;
            _lastOnlinetime = value;
            OnPropertyChanged(ci.LastOnlinetime);
        }
    }
    /// <summary>
    /// 是否允许下单
    /// </summary>
    [JsonProperty]
    public bool? Order
    {
        get { return _order; }
        set
        {
            // Defaults to true in the constructor, so a new customer starts with this flag set.
            if (_order == value) return;
            _order = value;
            OnPropertyChanged(ci.Order);
        }
    }
    /// <summary>
    /// 付款天数
    /// </summary>
    [JsonProperty]
    [DisplayName("付款天数")]
    public int? PayDays
    {
        get { return _payDays; }
        set
        {
            // Defaults to 0. The setter applies no lower or upper bound.
            if (_payDays == value) return;
            _payDays = value;
            OnPropertyChanged(ci.PayDays);
        }
    }
    /// <summary>
    /// 已付款
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    [DisplayName("已付款")]
    public decimal? Prepaid
    {
        get { return _prepaid; }
        set
        {
            if (_prepaid == value) return;
            _prepaid = value;
            // Like ConsumerOnOrder, a change here alters NeedPay, so that name is raised too.
            // Example: with ConsumerOnOrder 50, moving Prepaid from 20 to 80 takes NeedPay from
            // -30 to 30.
            OnPropertyChanged(ci.NeedPay);
            OnPropertyChanged(ci.Prepaid);
        }
    }
    /// <summary>
    /// 价格类型
    /// </summary>
    [JsonProperty]
    [DisplayName("价格类型")]
    public int? PriceType
    {
        get { return _priceType; }
        set
        {
            // The constructor starts this at 1, unlike most integer defaults, which are 0.
            if (_priceType == value) return;
            _priceType = value;
            OnPropertyChanged(ci.PriceType);

        }
    }
    /// <summary>
    /// 备注
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -1)]
    [DisplayName("备注")]
    public string Remark { get { return _remark; } set { if (!string.Equals(_remark, value, StringComparison.Ordinal)) { _remark = value; OnPropertyChanged(ci.Remark); } } }

    /// <summary>
    /// 生日
    /// </summary>
    [JsonProperty]
    [DisplayName("生日")]
    public DateTime? Birthday
    {
        get { return _birthday; }
        set
        {
            // The comparison covers the full DateTime, time part included, so the same date with a
            // different time counts as a change and notifies.
            if (_birthday == value) return;
            _birthday = value;
            OnPropertyChanged(ci.Birthday);
        }
    }
    /// <summary>
    /// 生日卡使用日期
    /// </summary>
    [JsonProperty]
    [DisplayName("生日卡使用日期")]
    public DateTime? UseBirthdayGift
    {
        get { return _useBirthdayGift; }
        set
        {
            // Kept as a date rather than a flag. The constructor leaves it null, so a new customer
            // has no recorded use.
            if (_useBirthdayGift == value)
                return;
            _useBirthdayGift = value;
            OnPropertyChanged(ci.UseBirthdayGift);
        }
    }

    /// <summary>
    /// VIP过期日
    /// </summary>
    [JsonProperty]
    [DisplayName("VIP过期日")]
    public DateTime? VipExpDate
    {
        get { return _vipExpDate; }
        set
        {
            // The constructor leaves this null, and nothing in this class compares it with the
            // current date, so expiry is only what the reader of this value decides.
            if (_vipExpDate == value)
                return;
            _vipExpDate = value;
            OnPropertyChanged(ci.VipExpDate);
        }
    }
    
    /// <summary>
    /// Assigns defaults straight to backing fields, so constructing an instance calls no
    /// OnPropertyChanged. Every numeric default is 0 except PriceType, SellerID and CusGroup, which
    /// are 1. Order starts true, and _attachTax, _hide and _app start false. For a new instance
    /// NeedPay is 0 - 0 = 0.
    /// </summary>
    public Customers()
    {
        _taxType = 0;
        _discount = 0;
        _attachTax = false;
        _hide = false;
        _consumerOnOrder = 0;
        _consumerOnPurchase = 0;
        _lastOnlinetime = DateTime.Now;
        _order = true;
        _payDays = 0;
        _prepaid = 0;
        _priceType = 1;
        _app = false;
        _sellerID = 1;
        // Only the second address set gets a default country; Country itself stays null.
        _countryII = "ES";
        _customerType = enum客户类型2.零售客户;
        // CusGroup is also the key the groupName navigation follows, so a new customer points at
        // group 1 before any group is chosen.
        _cusGroup = 1;
    }

    /// <summary>
    /// The column caps this at 100 characters; the setter itself neither trims nor checks length.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 100)]
    public string VIPID { get { return _vipID; } set { if (!string.Equals(_vipID, value, StringComparison.Ordinal)) { _vipID = value; OnPropertyChanged(ci.VIPID); } } }

    /// <summary>
    /// Uses != instead of an early return, with the same effect: two nulls are equal, and null
    /// versus false counts as a change.
    /// </summary>
    [JsonProperty]
    public bool? app { get { return _app; } set { if (_app != value) { _app = value; OnPropertyChanged(ci.app); } } }
    /// <summary>
    /// username, pw and password are separate properties stored in separate columns; setting one
    /// does not touch the others.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 100)]
    public string username { get { return _username; } set { if (!string.Equals(_username, value, StringComparison.Ordinal)) { _username = value; OnPropertyChanged(ci.username); } } }
    [JsonProperty]
    [Column(StringLength = 100)]
    public string pw { get { return _pw; } set { if (!string.Equals(_pw, value, StringComparison.Ordinal)) { _pw = value; OnPropertyChanged(ci.pw); } } }
    /// <summary>
    /// 图片
    /// </summary>
    /// <summary>
    /// IsIgnore keeps PIC out of the table; it exists only in memory and JSON.
    /// </summary>
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("图片")]
    public string PIC
    {
        get { return pic; }
        // The ordinal check means SetProperty is reached only when the text actually differs, and
        // OnPropertyChanged(ci.PIC) follows it.
        set { if (!string.Equals(pic, value, StringComparison.Ordinal)) { SetProperty(ref pic, value); OnPropertyChanged(ci.PIC); } }
    }
    /// <summary>
    /// 是否已同步
    /// </summary>
    /// <summary>
    /// Not stored in the database; it is lost when the row is reloaded, and defaults to false.
    /// </summary>
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("同步标识")]
    public bool Synced { get { return _synced; } set { if (_synced != value) { _synced = value; OnPropertyChanged(ci.Synced); } } }

    /// <summary>
    /// Stored as a plain string of up to 450 characters. The class neither generates nor checks it,
    /// so a new customer has a null UUID.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 450)]
    public string UUID { get { return _uuid; } set { if (!string.Equals(_uuid, value, StringComparison.Ordinal)) { _uuid = value; OnPropertyChanged(ci.UUID); } } }

    /// <summary>
    /// 所属的客服
    /// </summary>
    [JsonProperty]
    public int? SellerID
    {
        get { return _sellerID; }
        set
        {
            // The constructor defaults this to 1, so null only appears through explicit assignment
            // or loading.
            if (_sellerID == value) return;
            _sellerID = value;
            OnPropertyChanged(ci.SellerID);
        }
    }

    /// <summary>
    /// 公司
    /// </summary>
    [JsonProperty]
    [DisplayName("名称II")]
    public string CompanyNameII { get { return _companyNameII; } set { if (!string.Equals(_companyNameII, value, StringComparison.Ordinal)) { _companyNameII = value; OnPropertyChanged(ci.CompanyNameII); } } }

    /// <summary>
    /// 联系电话
    /// </summary>
    [JsonProperty]
    [Column(DbType = "varchar(50)")]
    [DisplayName("电话II")]
    public string PhoneII { get { return _phoneII; } set { if (!string.Equals(_phoneII, value, StringComparison.Ordinal)) { _phoneII = value; OnPropertyChanged(ci.PhoneII); } } }

    /// <summary>
    /// 联系地址
    /// </summary>
    [JsonProperty]
    [DisplayName("地址II")]
    public string AddressII { get { return _addressII; } set { if (!string.Equals(_addressII, value, StringComparison.Ordinal)) { _addressII = value; OnPropertyChanged(ci.AddressII); } } }

    /// <summary>
    /// 门牌号
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    [DisplayName("门牌号")]
    public string AddressNumberII { get { return _addressNumberII; } set { if (!string.Equals(_addressNumberII, value, StringComparison.Ordinal)) { _addressNumberII = value; OnPropertyChanged(ci.AddressNumberII); } } }

    /// <summary>
    /// 楼层,公寓,套房
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    [DisplayName("楼层,公寓,套房")]
    public string AddressFloorRoomII { get { return _addressFloorRoomII; } set { if (!string.Equals(_addressFloorRoomII, value, StringComparison.Ordinal)) { _addressFloorRoomII = value; OnPropertyChanged(ci.AddressFloorRoomII); } } }

    /// <summary>
    /// 城市
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    [DisplayName("城市II")]
    public string CityII { get { return _cityII; } set { if (!string.Equals(_cityII, value, StringComparison.Ordinal)) { _cityII = value; OnPropertyChanged(ci.CityII); } } }

    /// <summary>
    /// 区域
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    [DisplayName("地区II")]
    public string RegionII { get { return _regionII; } set { if (!string.Equals(_regionII, value, StringComparison.Ordinal)) { _regionII = value; OnPropertyChanged(ci.RegionII); } } }

    /// <summary>
    /// 国家
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    [DisplayName("国家II")]
    public string CountryII { get { return _countryII; } set { if (!string.Equals(_countryII, value, StringComparison.Ordinal)) { _countryII = value; OnPropertyChanged(ci.CountryII); } } }

    /// <summary>
    /// 邮政编码
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 10)]
    [DisplayName("邮编II")]
    public string PostalCodeII { get { return _postalCodeII; } set { if (!string.Equals(_postalCodeII, value, StringComparison.Ordinal)) { _postalCodeII = value; OnPropertyChanged(ci.PostalCodeII); } } }

    /// <summary>
    /// 法定身份证号
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    [DisplayName("税号II")]
    public string TaxNumberII { get { return _taxNumberII; } set { if (!string.Equals(_taxNumberII, value, StringComparison.Ordinal)) { _taxNumberII = value; OnPropertyChanged(ci.TaxNumberII); } } }

    /// <summary>
    /// Recomputed on every read and never stored, because IsIgnore keeps it out of the table. Null
    /// inputs count as 0: Prepaid null with ConsumerOnOrder 20 gives -20, and Prepaid 50 with
    /// ConsumerOnOrder 20 gives 30. It is written to JSON, but with no setter Newtonsoft.Json
    /// leaves it untouched when reading JSON back.
    /// </summary>
    [JsonProperty]
    [Column(IsIgnore = true)]
    [DisplayName("欠款")]
    public decimal NeedPay => (Prepaid ?? 0) - (ConsumerOnOrder ?? 0);
    /// <summary>
    /// 图片
    /// </summary>
    /// <summary>
    /// Serialized by Newtonsoft.Json as a base64 string.
    /// </summary>
    [JsonProperty]
    [DisplayName("图片")]
    public byte[] Picture { get { return _picture; } set { if (!Equals(_picture, value)) { _picture = value; OnPropertyChanged(ci.Picture); } } }
    /// <summary>
    /// 客户类型
    /// </summary>
    [JsonProperty]
    [DisplayName("客户类型")]
    [Column(MapType = typeof(int))]
    public enum客户类型2 CustomerType { get { return _customerType; } set { if (_customerType != value) { _customerType = value; OnPropertyChanged(ci.CustomerType); } } }

    /// <summary>
    /// 饭店会员分组
    /// </summary>
    [JsonProperty]
    [DisplayName("分组")]
    public int? CusGroup
    {
        get { return _cusGroup; }
        set
        {
            // This value is the key that the groupName navigation reads, so changing it leaves any
            // loaded groupName out of step. This setter neither clears nor reloads groupName.
            if (_cusGroup == value) return;
            _cusGroup = value;
            OnPropertyChanged(ci.CusGroup);
        }
    }
    /// <summary>
    /// 颜色
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 128)]
    [DisplayName("颜色")]
    public string Color { get { return _color; } set { if (!string.Equals(_color, value, StringComparison.Ordinal)) { _color = value; OnPropertyChanged(ci.Color); } } }
    /// <summary>
    /// Free text of up to 128 characters; nothing in this class fills it automatically.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 128)]
    public string last_operation { get { return _lastOperation; } set { if (!string.Equals(_lastOperation, value, StringComparison.Ordinal)) { _lastOperation = value; OnPropertyChanged(ci.last_operation); } } }
    /// <summary>
    /// A string kept apart from the DateTime? LastOnlinetime; this class does not keep the two in
    /// step.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 128)]
    public string lastOnline { get { return _lastOnline; } set { if (!string.Equals(_lastOnline, value, StringComparison.Ordinal)) { _lastOnline = value; OnPropertyChanged(ci.lastOnline); } } }
    /// <summary>
    /// PaymentType and ShipType are free strings of up to 128 characters; no enum or fixed list
    /// restricts their values here.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 128)]
    public string PaymentType { get { return _paymentType; } set { if (!string.Equals(_paymentType, value, StringComparison.Ordinal)) { _paymentType = value; OnPropertyChanged(ci.PaymentType); } } }
    [JsonProperty]
    [Column(StringLength = 128)]
    public string ShipType { get { return _shipType; } set { if (!string.Equals(_shipType, value, StringComparison.Ordinal)) { _shipType = value; OnPropertyChanged(ci.ShipType); } } }
    /// <summary>
    /// Declared string? and, unlike pw, carries no Column attribute, so its column size comes from
    /// FreeSql's default for strings.
    /// </summary>
    [JsonProperty]
    public string? password { get { return _password; } set { if (!string.Equals(_password, value, StringComparison.Ordinal)) { _password = value; OnPropertyChanged(ci.password); } } }
    [JsonProperty]
    [Column(StringLength = 128)]
    public string wechat { get { return _wechat; } set { if (!string.Equals(_wechat, value, StringComparison.Ordinal)) { _wechat = value; OnPropertyChanged(ci.wechat); } } }
    /// <summary>
    /// 拼音缩写
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(StringLength = 500)]
    [DisplayName("拼音缩写")]
    public string PY { get { return _py; } set { if (!string.Equals(_py, value, StringComparison.Ordinal)) { _py = value; OnPropertyChanged(ci.PY); } } }
    /// <summary>
    /// 简称
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(StringLength = 500)]
    [DisplayName("简称")]
    public string ShortName { get { return _shortName; } set { if (!string.Equals(_shortName, value, StringComparison.Ordinal)) { _shortName = value; OnPropertyChanged(ci.ShortName); } } }
    /// <summary>
    /// One-to-many: FreeSql matches CustomerPay rows whose CustomerID equals this CustomerID.
    /// virtual lets FreeSql's lazy-loading proxies override the getter when that feature is
    /// enabled.
    /// </summary>
    [Navigate(nameof(CustomerPay.CustomerID))]
    public virtual List<CustomerPay>? CustomerPays
    {
        get => _customerPays; set
        {
            // Equals on lists is reference equality. Reassigning the same list instance does
            // nothing, and adding or removing items in place raises no notification; only
            // assigning a different list does.
            if (Equals(_customerPays, value)) return;
            _customerPays = value;
            OnPropertyChanged(ci.CustomerPays);
        }
    }

    /// <summary>
    /// The same one-to-many pattern as CustomerPays, keyed by Orders.CustomerID.
    /// </summary>
    [Navigate(nameof(Orders.CustomerID))]
    public virtual List<Orders>? Orderss
    {
        get => _orderss; set
        {
            if (Equals(_orderss, value)) return;
            _orderss = value;
            OnPropertyChanged(ci.Orderss);
        }
    }
    /// <summary>
    /// Restaurant orders, matched through ResOrders.CustomerID. Like the other navigation members,
    /// this has no JsonProperty and is left out of JSON.
    /// </summary>
    [Navigate(nameof(ResOrders.CustomerID))]
    public virtual List<ResOrders>? OrdersRes
    {
        get => _ordersRes; set
        {
            if (Equals(_ordersRes, value)) return;
            _ordersRes = value;
            OnPropertyChanged(ci.OrdersRes);
        }
    }
    /// <summary>
    /// Many-to-one: because this is a single object and names the local CusGroup, FreeSql treats
    /// CusGroup as the key pointing at CusGroupName's primary key.
    /// </summary>
    [Navigate(nameof(CusGroup))]
    public virtual CusGroupName? groupName
    {
        get => _groupName; set
        {
            if (Equals(_groupName, value)) return;
            _groupName = value;
            OnPropertyChanged(ci.groupName);
        }
    }
    /// <summary>积分</summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? Points { get; set; }
    /// <summary>现金积分余额</summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? Paid2 { get; set; }
    /// <summary>最近消费日期</summary>
    [JsonProperty]
    public DateTime? staDate { get; set; }
    /// <summary>累计消费</summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? staTotal { get; set; }
    /// <summary>
    /// Like Points, Paid2, staDate, staTotal and the two totals below, this is a plain
    /// auto-property. Setting it calls no OnPropertyChanged, and it has no ci constant.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? CumReference { get; set; }
    /// <summary>销售总额</summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? SalesTotal { get; set; }
    /// <summary>退单总额</summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? ReturnTotal { get; set; }
}
