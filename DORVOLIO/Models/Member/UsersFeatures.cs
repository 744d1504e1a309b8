/*
 * Models a feature record in two layers: UsersFeaturesLite holds the key, token, validity dates,
 * tax number and region, and UsersFeatures adds customer, phone, handler, charge, remark and VIP
 * columns on top. FreeSql attributes map both to stored columns, AutoGenerateColumn drives
 * BootstrapBlazor table generation, and with OptIn JSON only members marked JsonProperty are
 * serialized. Every setter returns early on an equal value and otherwise raises OnPropertyChanged
 * with a name from the nested ci constants. UsersFeaturesLiteObject wraps a list of lite rows in a
 * BaseResponse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
namespace DORVOLIO.Models.Member;
/// <summary>
/// DisableSyncStructure stops FreeSql from creating or altering the UsersFeatures table from this
/// class; OptIn means Features itself, which has no JsonProperty, never appears in JSON.
/// </summary>
[TableAttribute(Name = "UsersFeatures", DisableSyncStructure = true)]
[JsonObject(MemberSerialization.OptIn)]
public class UsersFeaturesLite : DORVOLIO.Models.Dto.DataTableBase
{
    /// <summary>
    /// Property-name constants passed to OnPropertyChanged so change notifications and property
    /// names stay in step.
    /// </summary>
    public class ci
    {
        public const string ExpiredDate = "ExpiredDate";
        public const string Feature = "Feature";
        public const string Features = "Features";
        public const string Key = "Key";
        public const string LastDate = "LastDate";
        public const string RegDate = "RegDate";
        public const string Region = "Region";
        public const string TaxNumber = "TaxNumber";
        public const string Token = "Token";
    }
    private string _key;
    private string _token;
    private string _taxNumber;
    private string _region;

    /// <summary>
    /// MapType stores the enum as its string form. A change raises notifications for both Features
    /// and the derived Feature, so bound views also refresh the text.
    /// </summary>
    [ColumnAttribute(MapType = typeof(string))]
    [DisplayName("附加功能")]
    public 附加功能? Features { get => _features; set { if (_features == value) value = _features; else { _features = value; OnPropertyChanged(ci.Feature ); OnPropertyChanged(ci.Features); } } }

    /// <summary>
    /// Read-only text of Features that is neither stored nor shown as a generated column; a null
    /// Features yields the text of the enum's zero value. With no setter, JSON read back into this
    /// class leaves Features at its initial 附加功能.收银机.
    /// </summary>
    [JsonProperty]
    [DisplayName("附加功能")]
    [AutoGenerateColumn(Ignore = true)]
    [Column(IsIgnore = true)]
    public string  Feature { get => Features.GetValueOrDefault().ToString(); }

    /// <summary>
    /// Key is required by validation; {0} in the message is replaced with the display name.
    /// </summary>
    [JsonProperty]
    [Required (ErrorMessage = "{0}不能为空！")]
    [DisplayName("识别码")]
    [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, ComponentType = typeof(Textarea))]
    public string Key { get => _key; set { if (_key == value) return; _key = value; OnPropertyChanged(ci.Key); } }

    [JsonProperty]
    [DisplayName("授权码")]
    [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, ComponentType = typeof(Textarea))]
    public string Token { get => _token; set { if (_token == value) return; _token = value; OnPropertyChanged(ci.Token); } }

    [JsonProperty]
    [DisplayName("注册日期")]
    [AutoGenerateColumn(Visible = false)]
    public DateTime? RegDate { get => _regDate; set { if (_regDate == value) return; _regDate = value; OnPropertyChanged(ci.RegDate); } }

    [JsonProperty]
    [DisplayName("到期")]
    public DateTime? ExpiredDate { get => _expiredDate; set { if (_expiredDate == value) return; _expiredDate = value; OnPropertyChanged(ci.ExpiredDate); } }

    [JsonProperty]
    [DisplayName("操作日期")]
    [AutoGenerateColumn(Visible = false)]
    public DateTime? LastDate { get => _lastDate; set { if (_lastDate == value) return; _lastDate = value; OnPropertyChanged(ci.LastDate ); } }

    /// <summary>
    /// StringLength -1 asks FreeSql for an unlimited-length text column instead of its default
    /// length; Region below uses the same setting.
    /// </summary>
    [ColumnAttribute(StringLength = -1)]
    [JsonProperty]
    [DisplayName("税号")]
    [AutoGenerateColumn(Visible = false)]
    public string TaxNumber { get => _taxNumber; set { if (_taxNumber == value) return; _taxNumber = value; OnPropertyChanged(ci.TaxNumber ); } }

    [ColumnAttribute(StringLength = -1)]
    [JsonProperty]
    [DisplayName("地区")]
    public string Region { get => _region; set { if (_region == value) return; _region = value; OnPropertyChanged(ci.Region ); } }

    /// <summary>
    /// Initializers run for each new instance, so a record built at time T starts registered and
    /// last touched at T and expires at T plus one year.
    /// </summary>
    private 附加功能? _features = 附加功能.收银机;
    private DateTime? _regDate = DateTime.Now;
    private DateTime? _expiredDate = DateTime.Now.AddYears(1);
    private DateTime? _lastDate = DateTime.Now;
}

/// <summary>
/// Inside this class ci means the nested class declared here, which hides the base ci, so base
/// property names are reached through UsersFeaturesLite.ci.
/// </summary>
public class UsersFeatures : UsersFeaturesLite
{
    public class ci
    {
        public const string Charge = "Charge";
        public const string CompanyName = "CompanyName";
        public const string EmployeeID = "EmployeeID";
        public const string EmployeeName = "EmployeeName";
        public const string ID = "ID";
        public const string Phone = "Phone";
        public const string Remark = "Remark";
        public const string VIPID = "VIPID";
    }
    private int _id;
    private string _companyName;
    private string _phone;
    private string _employeeName;
    private decimal? _charge;
    private string _remark;
    private string _vipID;

    /// <summary>
    /// Database-generated identity; generated tables sort on it descending by default, so the
    /// highest IDs show first.
    /// </summary>
    [AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = SortOrder.Desc)]
    [Column(IsIdentity = true)]
    [JsonProperty]
    public int ID { get => _id; set { if (_id == value) return; _id = value; OnPropertyChanged(ci.ID ); } }

    [JsonProperty]
    [Required (ErrorMessage = "{0}不能为空！")]
    [DisplayName("客户名")]
    public string CompanyName { get => _companyName; set { if (_companyName == value) return; _companyName = value; OnPropertyChanged(ci.CompanyName ); } }

    [ColumnAttribute(DbType = "varchar(50)")]
    [JsonProperty]
    [DisplayName("电话")]
    public string Phone { get => _phone; set { if (_phone == value) return; _phone = value; OnPropertyChanged(ci.Phone ); } }

    /// <summary>
    /// A new row starts with handler ID 1 until another is chosen; the generated column takes its
    /// options from the lookup service registered under 销售员列表, and MiniExcel skips it.
    /// </summary>
    private int _employeeID = 1;
    /// <summary>
    /// 经手人
    /// </summary>
    [DisplayName("经手人")]
    [JsonProperty]
    [ExcelColumn(Ignore = true)]
    [AutoGenerateColumn(Visible = false, Order = 10, LookupServiceKey = "销售员列表", ShowSearchWhenSelect = true)]
    public int EmployeeID { get => _employeeID; set { if (_employeeID == value) return; _employeeID = value; OnPropertyChanged(ci.EmployeeID ); } }
    [DisplayName("经手人")]
    [JsonProperty]
    public string EmployeeName { get => _employeeName; set { if (_employeeName == value) return; _employeeName = value; OnPropertyChanged(ci.EmployeeName ); } }

    /// <summary>
    /// decimal(19,4) keeps at most four decimal places and fifteen integer digits, so 12.5 is
    /// stored as 12.5000.
    /// </summary>
    [ColumnAttribute(DbType = "decimal(19,4)")]
    /// <summary>
    /// 费用
    /// </summary>
    [DisplayName("费用")]
    [JsonProperty]
    [AutoGenerateColumn(Visible = false)]
    public decimal? Charge { get => _charge; set { if (_charge == value) return; _charge = value; OnPropertyChanged(ci.Charge ); } }

    /// <summary>
    /// 备注
    /// </summary>
    [DisplayName("备注")]
    [JsonProperty]
    [ColumnAttribute(StringLength = -1)]
    public string Remark { get => _remark; set { if (_remark == value) return; _remark = value; OnPropertyChanged(ci.Remark ); } }

    /// <summary>
    /// nchar(10) is fixed width: shorter IDs are space-padded by the database and IDs over ten
    /// characters do not fit.
    /// </summary>
    [ColumnAttribute(DbType = "nchar(10)")]
    [JsonProperty]
    [DisplayName("VIP编号")]
    [AutoGenerateColumn(Visible = false)]
    public string VIPID { get => _vipID; set { if (_vipID == value) return; _vipID = value; OnPropertyChanged(ci.VIPID ); } }
}

public class UsersFeaturesLiteObject : BaseResponse
{
    /// <summary>
    /// Each row serializes only its JsonProperty members, so the feature travels as the Feature
    /// string, not as Features.
    /// </summary>
    public List<UsersFeaturesLite> data { get; set; }
}
