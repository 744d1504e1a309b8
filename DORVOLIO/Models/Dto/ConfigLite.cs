/*
 * Maps the Config user table as a row that notifies bound views. Most setters go through the base
 * SetProperty, which stores the value and raises PropertyChanged only when it differs from the
 * stored one. JSON is opt-in, so only JsonProperty members are serialized. Properties marked
 * IsIgnore exist only in memory, and the uk_Username index declares Username unique. The same
 * attributes drive the Excel export of the user list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DORVOLIO.Models.Entity;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 授权表
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Config", DisableSyncStructure = true)]
    [Index("uk_Username", nameof(Username), true)]
    [ExcelExporter(Name = "用户表", TableStyle = OfficeOpenXml.Table.TableStyles.Light10, AutoFitAllColumn = true)]
    public class ConfigLite : DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("编号")]
        public int EmployeeID { get; set; }
        /// <summary>
        /// Stored in the database column UserID. The backing field starts as an empty string, so a
        /// new row reads as "" rather than null.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 50, Name = "UserID")]
        [DisplayName("用户名")]
        [ExporterHeader(DisplayName ="用户名")]
        public string Username { get => _userID; set => SetProperty(ref _userID, value); }
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 50)]
        [DisplayName("密码")]
        public string UserPW { get; set; }
        /// <summary>
        /// Computed from the ID and the name: for example, ID 7 and name "ann" give "[7]ann". It
        /// has no setter, so deserialized input cannot set it.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [DisplayName("用户")]
        public string UidPublic { get => $"[{EmployeeID}]{Username}"; }
        /// <summary>
        /// Each permission flag below is a bool whose setter raises PropertyChanged only on a real
        /// change, so setting a box to its current value sends no event.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [DisplayName("销售/商品/客户")]
        public bool EditCustomer { get => editCustomer; set => SetProperty(ref editCustomer, value); }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("进货/成本/店长")]
        public bool EditProduct { get => editProduct; set => SetProperty(ref editProduct, value); }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("代金券管理")]
        public bool Authority_Vouchers { get => authority_Vouchers; set => SetProperty(ref authority_Vouchers, value); }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("查看记录")]
        public bool OrderList { get => orderList; set => SetProperty(ref orderList, value); }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("日报表")]
        public bool ReportDay { get => reportDay; set => SetProperty(ref reportDay, value); }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("月报表")]
        public bool ReportMonth { get => reportMonth; set => SetProperty(ref reportMonth, value); }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("内部/打折")]
        public bool ReportHide { get => reportHide; set => SetProperty(ref reportHide, value); }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("欠款管理")]
        public bool CustomerPay { get => customerPay; set => SetProperty(ref customerPay, value); }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("编辑单据")]
        public bool DelDB { get => delDB; set => SetProperty(ref delDB, value); }
        /// <summary>
        /// Not a Config column: set at sign-in from the TransString row "GodMode".
        /// </summary>
        [Column(IsIgnore = true)]
        public bool GodMode { get => godMode; set => SetProperty(ref godMode, value); }
        private bool godMode;
        /// <summary>
        /// The property is named ConfigK, but its column is named Config.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Column(Name = "Config")]
        [DisplayName("配置/管理")]
        public bool ConfigK { get => configK; set => SetProperty(ref configK, value); }
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 50)]
        [DisplayName("语言")]
        public string Language { get => language; set => SetProperty(ref language, value); }
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 3000)]
        [DisplayName("json")]
        public string fjson { get => _fjson; set => SetProperty(ref _fjson, value); }
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 3000)]
        [DisplayName("json2")]
        public string fjson2 { get => _fjson2; set => SetProperty(ref _fjson2, value); }
        /// <summary>
        /// Reads never return null, because a null stored value reads as 0, though the setter can
        /// still store null. FeePaymentRecord and SalesRecord work the same way.
        /// </summary>
        [DisplayName("生产销售登记表")]
        [JsonProperty(Required = Required.Default)]
        public int? ProductionRecord { get => productionRecord ?? 0; set => SetProperty(ref productionRecord, value); }
        [DisplayName("费用支付记录表")]
        [JsonProperty(Required = Required.Default)]
        public int? FeePaymentRecord { get => feePaymentRecord ?? 0; set => SetProperty(ref feePaymentRecord, value); }
        [DisplayName("销售登记表")]
        [JsonProperty(Required = Required.Default)]
        public int? SalesRecord { get => salesRecord ?? 0; set => SetProperty(ref salesRecord, value); }
        /// <summary>
        /// The backing field is a nullable bool that starts at false. Reads map null to false, and
        /// this setter can only store true or false.
        /// </summary>
        [DisplayName("隐藏")]
        [JsonProperty(Required = Required.Default)]
        public bool User_hide { get => user_hide ?? false; set => SetProperty(ref user_hide, value); }
        [DisplayName("网络登录授权")]
        [JsonProperty(Required = Required.Default)]
        public bool webaut { get => _webaut; set => SetProperty(ref _webaut, value); }

        /// <summary>
        /// These are the backing fields for the notifying properties above. Each one is passed by
        /// ref to SetProperty so the base class can compare it with the new value and replace it.
        /// </summary>
        private bool editCustomer;
        private bool editProduct;
        private bool authority_Vouchers;
        private bool orderList;
        private bool reportDay;
        private bool reportMonth;
        private bool reportHide;
        private bool customerPay;
        private bool delDB;
        private bool configK;
        private string language;
        private string _fjson;
        private string _fjson2;
        private string _userID = "";
        private int? productionRecord = 0;
        private int? feePaymentRecord = 0;
        private int? salesRecord = 0;
        private bool? user_hide = false;
        private bool _webaut;
        private string pic;

        /// <summary>
        /// Not stored in Config. Passing null then force as true selects the overload whose third
        /// parameter is an Action, so PropertyChanged fires on every assignment, even of an equal
        /// value.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public string PIC { get { return this.pic; } set => SetProperty(ref this.pic, value, null, nameof(PIC), true); }
        /// <summary>
        /// Exists only in memory and is a plain auto property, so setting it raises no
        /// PropertyChanged.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Column(IsIgnore = true)]
        [DisplayName("同步")]
        public bool Synced { get; set; }

        /// <summary>
        /// Authority1 to Authority3 and Code1 to Code3 are plain auto properties, so bindings are
        /// not told when they change.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [DisplayName("授权1")]
        public bool Authority1 { get; set; }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("授权2")]
        public bool Authority2 { get; set; }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("授权3")]
        public bool Authority3 { get; set; }

        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 200)]
        [DisplayName("预留1")]
        public string Code1 { get; set; }
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 200)]
        [DisplayName("预留2")]
        public string Code2 { get; set; }
        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 200)]
        [DisplayName("预留3")]
        public string Code3 { get; set; }

        /// <summary>
        /// One-to-many navigation that matches ExpenseIncome rows on their EmployeeID. It has no
        /// JsonProperty, so the opt-in serializer leaves it out.
        /// </summary>
        [Navigate("EmployeeID")]
        [DisplayName("收入表")]
        public virtual List<ExpenseIncome> ExpenseIncomes { get; set; }

    }

}
