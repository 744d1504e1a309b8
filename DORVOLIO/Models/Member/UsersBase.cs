/*
 * Holds one customer account record and the settings tied to it, mapped to a database table
 * through FreeSql column attributes, shown in BootstrapBlazor tables through AutoGenerateColumn,
 * and serialized with Newtonsoft.Json. Every property follows the same pattern. It reads a private
 * backing field. Its setter compares the new value with the stored one and returns early when they
 * match. Otherwise it stores the value and passes the matching name from the nested ci class to
 * the inherited OnPropertyChanged. Two fields start with non-empty values, EmployeeID and
 * Lastdate, so a fresh instance is not all defaults.
 */
using DORVOLIO.API;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;


namespace DORVOLIO.Models.Member
	{
    /// <summary>
    /// With opt-in serialization, Json.NET writes and reads only members marked [JsonProperty]. In
    /// this class every property carries it, and the backing fields and the ci constants are
    /// skipped. A new property left without the attribute will silently drop out of JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class UsersBase : DORVOLIO.Models.Dto.DataTableBase
	{
        /// <summary>
        /// Each constant's string equals the name of the property it belongs to, and the setters
        /// pass these strings to OnPropertyChanged. They are literals rather than nameof, so
        /// renaming a property without editing its constant would report change under the old name.
        /// </summary>
        public class ci
        {
            public const string admin = "admin";
            public const string autkey = "autkey";
            public const string charge = "charge";
            public const string CompanyName = "CompanyName";
            public const string dbddns = "dbddns";
            public const string dbname = "dbname";
            public const string dbpassword = "dbpassword";
            public const string dbport = "dbport";
            public const string DbSizes = "DbSizes";
            public const string dnservername = "dnservername";
            public const string EmployeeID = "EmployeeID";
            public const string EmployeeName = "EmployeeName";
            public const string ExpiredDate = "ExpiredDate";
            public const string FileSizes = "FileSizes";
            public const string ID = "ID";
            public const string Lastdate = "Lastdate";
            public const string LastLoginUser = "LastLoginUser";
            public const string LastOnline = "LastOnline";
            public const string Online = "Online";
            public const string P1inventory = "P1inventory";
            public const string P2orders = "P2orders";
            public const string P3report = "P3report";
            public const string P4purchase = "P4purchase";
            public const string P5wms = "P5wms";
            public const string Password = "Password";
            public const string PDAs = "PDAs";
            public const string Phone = "Phone";
            public const string Region = "Region";
            public const string Remark = "Remark";
            public const string TaxNumber = "TaxNumber";
            public const string token = "token";
            public const string TotalLogin = "TotalLogin";
            public const string UserName = "UserName";
            public const string usertype = "usertype";
            public const string VIPID = "VIPID";
        }

		/// <summary>
		/// An identity column, so the database assigns the value on insert. The grid keeps it
		/// hidden and read-only but sorts on it descending by default, which puts the highest IDs
		/// first.
		/// </summary>
		[AutoGenerateColumn(Visible = false, Order = 2, Readonly = true, DefaultSort = true, DefaultSortOrder = SortOrder.Desc)]
		[JsonProperty]
        [Column(IsIdentity = true)]
		public int ID
		{
			get
			{
				return this._id;
			}
			set
			{
				// An integer setter checks plain equality, so assigning the value already held
				// raises no change notification.
				if (this._id == value)
				{
					return;
				}
				this._id = value;
				this.OnPropertyChanged(ci.ID);
			}
		}

		/// <summary>
		/// Order 1 places this column before ID (Order 2) and token (Order 3). The {0} in the
		/// Required message is filled with the display name when validation fails on a null or
		/// empty value.
		/// </summary>
		[AutoGenerateColumn(Order = 1)]
		[JsonProperty]
		[Required(ErrorMessage = "{0}不能为空！")]
		[DisplayName("客户名")]
		public string CompanyName
		{
			get
			{
				return this._companyName;
			}
			set
			{
				// The comparison is ordinal, so it is case-sensitive and culture-free. Changing
				// "abc" to "ABC" notifies, and so does changing null to "" because the two differ.
				// Assigning null over null does not notify.
				if (string.Equals(this._companyName, value, StringComparison.Ordinal))
				{
					return;
				}
				this._companyName = value;
				this.OnPropertyChanged(ci.CompanyName);
			}
		}

		/// <summary>
		/// The token is shown in a Textarea editor and truncated with an ellipsis in the grid. The
		/// full text appears as a tooltip.
		/// </summary>
		[JsonProperty]
		[DisplayName("令牌")]
		[AutoGenerateColumn(Order = 3, TextEllipsis = true, ShowTips = true, ComponentType = typeof(Textarea))]
		public string token
		{
			get
			{
				return this._token;
			}
			set
			{
				if (string.Equals(this._token, value, StringComparison.Ordinal))
				{
					return;
				}
				this._token = value;
				this.OnPropertyChanged(ci.token);
			}
		}

		/// <summary>
		/// The column type caps stored phone text at 50 characters.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "varchar(50)")]
		[DisplayName("电话")]
		public string Phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				if (string.Equals(this._phone, value, StringComparison.Ordinal))
				{
					return;
				}
				this._phone = value;
				this.OnPropertyChanged(ci.Phone);
			}
		}

		[JsonProperty]
		[DisplayName("到期")]
		public System.DateTime? ExpiredDate
		{
			get
			{
				return this._expiredDate;
			}
			set
			{
				// Nullable.Equals treats two nulls as equal and null against any date as
				// different. For two dates it compares ticks only, so a value that differs only in
				// DateTimeKind counts as unchanged and raises no notification.
				if (Nullable.Equals<System.DateTime>(this._expiredDate, value))
				{
					return;
				}
				this._expiredDate = value;
				this.OnPropertyChanged(ci.ExpiredDate);
			}
		}

		/// <summary>
		/// decimal(19,4) keeps 4 digits after the point and 15 before it, so a value such as
		/// 12.34567 cannot be stored with all its decimals. It is hidden in the grid by default.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		[DisplayName("费用")]
		[AutoGenerateColumn(Visible = false)]
		public decimal? charge
		{
			get
			{
				return this._charge;
			}
			set
			{
				// Decimal equality is by numeric value, so replacing 1.0m with 1.00m counts as no
				// change even though the scale differs.
				if (Nullable.Equals<decimal>(this._charge, value))
				{
					return;
				}
				this._charge = value;
				this.OnPropertyChanged(ci.charge);
			}
		}

		/// <summary>
		/// dbddns, dnservername, dbname, dbpassword and dbport are kept as plain strings with no
		/// format checks here. The port, for example, is text and not a number.
		/// </summary>
		[JsonProperty]
		[DisplayName("DDNS")]
		[AutoGenerateColumn(Visible = false)]
		public string dbddns
		{
			get
			{
				return this._dbddns;
			}
			set
			{
				if (string.Equals(this._dbddns, value, StringComparison.Ordinal))
				{
					return;
				}
				this._dbddns = value;
				this.OnPropertyChanged(ci.dbddns);
			}
		}

		[JsonProperty]
		[DisplayName("服务器名")]
		public string dnservername
		{
			get
			{
				return this._dnservername;
			}
			set
			{
				if (string.Equals(this._dnservername, value, StringComparison.Ordinal))
				{
					return;
				}
				this._dnservername = value;
				this.OnPropertyChanged(ci.dnservername);
			}
		}

		[JsonProperty]
		[DisplayName("数据库")]
		[AutoGenerateColumn(Visible = false)]
		public string dbname
		{
			get
			{
				return this._dbname;
			}
			set
			{
				if (string.Equals(this._dbname, value, StringComparison.Ordinal))
				{
					return;
				}
				this._dbname = value;
				this.OnPropertyChanged(ci.dbname);
			}
		}

		[JsonProperty]
		[DisplayName("密码")]
		[AutoGenerateColumn(Visible = false)]
		public string dbpassword
		{
			get
			{
				return this._dbpassword;
			}
			set
			{
				if (string.Equals(this._dbpassword, value, StringComparison.Ordinal))
				{
					return;
				}
				this._dbpassword = value;
				this.OnPropertyChanged(ci.dbpassword);
			}
		}

		[JsonProperty]
		[DisplayName("端口")]
		[AutoGenerateColumn(Visible = false)]
		public string dbport
		{
			get
			{
				return this._dbport;
			}
			set
			{
				if (string.Equals(this._dbport, value, StringComparison.Ordinal))
				{
					return;
				}
				this._dbport = value;
				this.OnPropertyChanged(ci.dbport);
			}
		}

		/// <summary>
		/// EmployeeID is left out of MiniExcel import and export. In the grid it is edited through
		/// the named lookup service with search enabled. It is a non-nullable int, so it always
		/// holds a value, starting at 1 from its field initializer.
		/// </summary>
		[DisplayName("经手人")]
		[JsonProperty]
		[ExcelColumn(Ignore = true)]
		[AutoGenerateColumn(Visible = false,Order=10, LookupServiceKey = "销售员列表",ShowSearchWhenSelect=true)]
		public int EmployeeID
		{
			get
			{
				return this._employeeID;
			}
			set
			{
				if (this._employeeID == value)
				{
					return;
				}
				this._employeeID = value;
				this.OnPropertyChanged(ci.EmployeeID);
			}
		}

		/// <summary>
		/// PDAs, Online and TotalLogin are nullable ints, so null (not set) is kept apart from 0.
		/// Setting null over 0 or 0 over null raises a notification.
		/// </summary>
		[JsonProperty]
		[DisplayName("PDA数")]
		[AutoGenerateColumn(Visible = false)]
		public int? PDAs
		{
			get
			{
				return this._pdas;
			}
			set
			{
				if (Nullable.Equals<int>(this._pdas, value))
				{
					return;
				}
				this._pdas = value;
				this.OnPropertyChanged(ci.PDAs);
			}
		}
		[JsonProperty]
		[DisplayName("在线")]
		[AutoGenerateColumn(Visible = false)]
		public int? Online
		{
			get
			{
				return this._online;
			}
			set
			{
				if (Nullable.Equals<int>(this._online, value))
				{
					return;
				}
				this._online = value;
				this.OnPropertyChanged(ci.Online);
			}
		}
		[JsonProperty]
		[DisplayName("最后登录用户")]
		[AutoGenerateColumn(Visible = false)]
		public string LastLoginUser
		{
			get
			{
				return this._lastLoginUser;
			}
			set
			{
				if (string.Equals(this._lastLoginUser, value, StringComparison.Ordinal))
				{
					return;
				}
				this._lastLoginUser = value;
				this.OnPropertyChanged(ci.LastLoginUser);
			}
		}

		[JsonProperty]
		[DisplayName("在线日期")]
		[AutoGenerateColumn(Visible = false)]
		public System.DateTime? LastOnline
		{
			get
			{
				return this._lastOnline;
			}
			set
			{
				if (Nullable.Equals<System.DateTime>(this._lastOnline, value))
				{
					return;
				}
				this._lastOnline = value;
				this.OnPropertyChanged(ci.LastOnline);
			}
		}

		[JsonProperty]
		[DisplayName("总登录")]
		[AutoGenerateColumn(Visible = false)]
		public int? TotalLogin
		{
			get
			{
				return this._totalLogin;
			}
			set
			{
				if (Nullable.Equals<int>(this._totalLogin, value))
				{
					return;
				}
				this._totalLogin = value;
				this.OnPropertyChanged(ci.TotalLogin);
			}
		}

		/// <summary>
		/// The five P-numbered flags and admin are nullable booleans, so each has three states:
		/// true, false and null. Changing between false and null counts as a change.
		/// </summary>
		[JsonProperty]
		[DisplayName("商品")]
		[AutoGenerateColumn(Visible = false)]
		public bool? P1inventory
		{
			get
			{
				return this._p1inventory;
			}
			set
			{
				if (Nullable.Equals<bool>(this._p1inventory, value))
				{
					return;
				}
				this._p1inventory = value;
				this.OnPropertyChanged(ci.P1inventory);
			}
		}

		[JsonProperty]
		[DisplayName("销售")]
		[AutoGenerateColumn(Visible = false)]
		public bool? P2orders
		{
			get
			{
				return this._p2orders;
			}
			set
			{
				if (Nullable.Equals<bool>(this._p2orders, value))
				{
					return;
				}
				this._p2orders = value;
				this.OnPropertyChanged(ci.P2orders);
			}
		}

		[JsonProperty]
		[DisplayName("报表")]
		[AutoGenerateColumn(Visible = false)]
		public bool? P3report
		{
			get
			{
				return this._p3report;
			}
			set
			{
				if (Nullable.Equals<bool>(this._p3report, value))
				{
					return;
				}
				this._p3report = value;
				this.OnPropertyChanged(ci.P3report);
			}
		}

		[JsonProperty]
		[DisplayName("进货")]
		[AutoGenerateColumn(Visible = false)]
		public bool? P4purchase
		{
			get
			{
				return this._p4purchase;
			}
			set
			{
				if (Nullable.Equals<bool>(this._p4purchase, value))
				{
					return;
				}
				this._p4purchase = value;
				this.OnPropertyChanged(ci.P4purchase);
			}
		}

		[JsonProperty]
		[DisplayName("WMS")]
		[AutoGenerateColumn(Visible = false)]
		public bool? P5wms
		{
			get
			{
				return this._p5wms;
			}
			set
			{
				if (Nullable.Equals<bool>(this._p5wms, value))
				{
					return;
				}
				this._p5wms = value;
				this.OnPropertyChanged(ci.P5wms);
			}
		}

		[JsonProperty]
		[DisplayName("管理员")]
		[AutoGenerateColumn(Visible = false)]
		public bool? admin
		{
			get
			{
				return this._admin;
			}
			set
			{
				if (Nullable.Equals<bool>(this._admin, value))
				{
					return;
				}
				this._admin = value;
				this.OnPropertyChanged(ci.admin);
			}
		}

		
		/// <summary>
		/// EmployeeName is stored separately from EmployeeID, and nothing in this class keeps the
		/// two consistent. It is the only one of the pair that is visible in the grid and included
		/// in Excel exports.
		/// </summary>
		[JsonProperty]
		[DisplayName("经手人")]
		public string EmployeeName
		{
			get
			{
				return this._employeeName;
			}
			set
			{
				if (string.Equals(this._employeeName, value, StringComparison.Ordinal))
				{
					return;
				}
				this._employeeName = value;
				this.OnPropertyChanged(ci.EmployeeName);
			}
		}

		/// <summary>
		/// The FreeSql StringLength of 10 limits the stored column to 10 characters.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 10)]
		[DisplayName("用户类型")]
		[AutoGenerateColumn(Visible = false)]
		public string usertype
		{
			get
			{
				return this._usertype;
			}
			set
			{
				if (string.Equals(this._usertype, value, StringComparison.Ordinal))
				{
					return;
				}
				this._usertype = value;
				this.OnPropertyChanged(ci.usertype);
			}
		}

		[JsonProperty]
		[DisplayName("授权码")]
		[AutoGenerateColumn(Visible = false)]
		public string autkey
		{
			get
			{
				return this._autkey;
			}
			set
			{
				if (string.Equals(this._autkey, value, StringComparison.Ordinal))
				{
					return;
				}
				this._autkey = value;
				this.OnPropertyChanged(ci.autkey);
			}
		}

		[JsonProperty]
		[DisplayName("用户名")]
		[AutoGenerateColumn(Visible = false)]
		public string UserName
		{
			get
			{
				return this._userName;
			}
			set
			{
				if (string.Equals(this._userName, value, StringComparison.Ordinal))
				{
					return;
				}
				this._userName = value;
				this.OnPropertyChanged(ci.UserName);
			}
		}

		/// <summary>
		/// The value is stored and serialized exactly as assigned. This class applies no
		/// transformation to it.
		/// </summary>
		[JsonProperty]
		[DisplayName("密码")]
		[AutoGenerateColumn(Visible = false)]
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                if (string.Equals(this._password, value, StringComparison.Ordinal))
                {
                    return;
                }
                this._password = value;
                this.OnPropertyChanged(ci.Password);
            }
        }

        [JsonProperty]
		[DisplayName("数据大小")]
		[AutoGenerateColumn(Visible = false)]
		public double? DbSizes
		{
			get
			{
				return this._dbSizes;
			}
			set
			{
				// Nullable<double>.Equals relies on double.Equals, which treats NaN as equal to
				// NaN. Assigning NaN twice therefore notifies only once, while 0.0 and -0.0 also
				// compare equal.
				if (Nullable.Equals<double>(this._dbSizes, value))
				{
					return;
				}
				this._dbSizes = value;
				this.OnPropertyChanged(ci.DbSizes);
			}
		}

		[JsonProperty]
		[DisplayName("文件大小")]
		[AutoGenerateColumn(Visible = false)]
		public double? FileSizes
		{
			get
			{
				return this._fileSizes;
			}
			set
			{
				if (Nullable.Equals<double>(this._fileSizes, value))
				{
					return;
				}
				this._fileSizes = value;
				this.OnPropertyChanged(ci.FileSizes);
			}
		}

		/// <summary>
		/// A StringLength of -1 tells FreeSql to map the column to the database's unlimited-length
		/// text type. TaxNumber and Region below use the same setting.
		/// </summary>
		[JsonProperty]
        [Column(StringLength = -1)]
        [DisplayName("备注")]
		public string Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if (string.Equals(this._remark, value, StringComparison.Ordinal))
				{
					return;
				}
				this._remark = value;
				this.OnPropertyChanged(ci.Remark);
			}
		}

		/// <summary>
		/// nchar(10) is a fixed-length column, so the database pads shorter values with trailing
		/// spaces. A value read back can then differ from the assigned one under the ordinal
		/// comparison in this setter.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "nchar(10)")]
		[DisplayName("VIP编号")]
		[AutoGenerateColumn(Visible = false)]
		public string VIPID
		{
			get
			{
				return this._vipid;
			}
			set
			{
				if (string.Equals(this._vipid, value, StringComparison.Ordinal))
				{
					return;
				}
				this._vipid = value;
				this.OnPropertyChanged(ci.VIPID);
			}
		}

		[AutoGenerateColumn(Visible = false)]
		[JsonProperty]
		[Column(StringLength = -1)]
		[DisplayName("税号")]
		public string TaxNumber
		{
			get
			{
				return this._taxNumber;
			}
			set
			{
				if (string.Equals(this._taxNumber, value, StringComparison.Ordinal))
				{
					return;
				}
				this._taxNumber = value;
				this.OnPropertyChanged(ci.TaxNumber);
			}
		}

		[AutoGenerateColumn(Visible = false)]
		[JsonProperty]
		[Column(StringLength = -1)]
		[DisplayName("地区")]
		public string Region
		{
			get
			{
				return this._region;
			}
			set
			{
				if (string.Equals(this._region, value, StringComparison.Ordinal))
				{
					return;
				}
				this._region = value;
				this.OnPropertyChanged(ci.Region);
			}
		}

		/// <summary>
		/// The value starts as the local time at construction, from the field initializer below.
		/// Loading a record replaces it through this setter.
		/// </summary>
		[AutoGenerateColumn(Visible = false)]
		[JsonProperty]
		[DisplayName("操作日期")]
		public System.DateTime? Lastdate
		{
			get
			{
				return this._lastdate;
			}
			set
			{
				// As with the other dates, only ticks are compared, so reassigning the same
				// instant in another DateTimeKind does not notify.
				if (Nullable.Equals<System.DateTime>(this._lastdate, value))
				{
					return;
				}
				this._lastdate = value;
				this.OnPropertyChanged(ci.Lastdate);
			}
		}


		/// <summary>
		/// The backing fields are hidden from the debugger's variable windows, so only the
		/// properties appear there during debugging. Changes should go through the properties so
		/// that OnPropertyChanged runs.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _companyName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _token;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _phone;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime? _expiredDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal? _charge;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _dbddns;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _dnservername;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _dbname;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _dbpassword;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _dbport;

		
		/// <summary>
		/// An initial value of 1 means a new record refers to employee 1 until something assigns
		/// another value. Setting 1 again raises no notification because of the early return.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _employeeID = 1;

		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _pdas;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _online;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _lastLoginUser;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime? _lastOnline;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _totalLogin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _p1inventory;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _p2orders;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _p3report;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _p4purchase;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _p5wms;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _admin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _employeeName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _usertype;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _autkey;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _userName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _password;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? _dbSizes;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double? _fileSizes;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _remark;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _vipid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _taxNumber;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _region;

		/// <summary>
		/// DateTime.Now is read once per instance when the object is constructed, giving local
		/// time. Two objects created in a row can therefore hold slightly different values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime? _lastdate = new System.DateTime?(System.DateTime.Now);
	}
}
