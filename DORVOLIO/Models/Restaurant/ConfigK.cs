/*
 * Maps one row of the Config table to an object that serializes to JSON and reports field changes
 * through the inherited OnPropertyChanged. Each column pairs a backing field with a public
 * property. The setter compares the incoming value with the stored one and, only when they differ,
 * stores it and passes the matching ci constant as the property name. The nested ci class holds
 * those names as string constants, so setters and callers share one spelling. Apart from the int
 * identity key, every column is a nullable value type or a string, so null is a stored state
 * distinct from false, 0 or empty.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.API;

namespace DORVOLIO.Models.Restaurant
{
	/// <summary>
	/// OptIn means Newtonsoft.Json reads and writes only members marked JsonProperty. This keeps
	/// the private backing fields, and any unmarked inherited members, out of the JSON.
	/// </summary>
	[JsonObject(MemberSerialization = MemberSerialization.OptIn)]
	[Table(Name = "Config")]
	public class ConfigK : DORVOLIO.Models.Dto.DataTableBase
	{
		/// <summary>
		/// Each constant's value equals the name of the property whose setter passes it. If a
		/// property is renamed, its constant must change too, or notifications will carry the old
		/// name.
		/// </summary>
		public class ci
		{
			public const string Authority_Vouchers = "Authority_Vouchers";
			public const string Config = "Config";
			public const string CustomerPay = "CustomerPay";
			public const string DelDB = "DelDB";
			public const string EditCustomer = "EditCustomer";
			public const string EditProduct = "EditProduct";
			public const string EmployeeID = "EmployeeID";
			public const string FeePaymentRecord = "FeePaymentRecord";
			public const string fjson = "fjson";
			public const string Language = "Language";
			public const string OrderList = "OrderList";
			public const string ProductionRecord = "ProductionRecord";
			public const string ReportDay = "ReportDay";
			public const string ReportHide = "ReportHide";
			public const string ReportMonth = "ReportMonth";
			public const string SalesRecord = "SalesRecord";
			public const string User_hide = "User_hide";
			public const string UserID = "UserID";
			public const string UserPW = "UserPW";
			public const string webaut = "webaut";
		}
		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from the debugger's variable windows,
		/// so only the public properties appear there.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _employeeID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _authority_Vouchers;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _config;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _customerPay;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _delDB;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _editCustomer;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _editProduct;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _feePaymentRecord;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _fjson;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _language;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _orderList;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _productionRecord;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _reportDay;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _reportHide;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _reportMonth;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _salesRecord;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _user_hide;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _userID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _userPW;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? _webaut;

		/// <summary>
		/// This is an identity column, so the database generates the key on insert. Because it is a
		/// non-nullable int, the getter returns 0 until a value is assigned or loaded.
		/// </summary>
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int EmployeeID
		{
			get
			{
				return _employeeID;
			}
			set
			{
				// Because of this equality guard, assigning the current value again neither stores
				// it nor notifies. Every setter in the class works the same way.
				if (_employeeID != value)
				{
					_employeeID = value;
					OnPropertyChanged(ci.EmployeeID);
				}
			}
		}

		[JsonProperty]
		public bool? Authority_Vouchers
		{
			get
			{
				return _authority_Vouchers;
			}
			set
			{
				// The lifted comparison on bool? treats null as a value of its own. With the field
				// null, assigning false makes null != false true, so the field changes and a
				// notification fires. Assigning null over null does nothing.
				if (_authority_Vouchers != value)
				{
					_authority_Vouchers = value;
					OnPropertyChanged(ci.Authority_Vouchers);
				}
			}
		}

		[JsonProperty]
		public bool? Config
		{
			get
			{
				return _config;
			}
			set
			{
				if (_config != value)
				{
					_config = value;
					OnPropertyChanged(ci.Config);
				}
			}
		}

		[JsonProperty]
		public bool? CustomerPay
		{
			get
			{
				return _customerPay;
			}
			set
			{
				if (_customerPay != value)
				{
					_customerPay = value;
					OnPropertyChanged(ci.CustomerPay);
				}
			}
		}

		[JsonProperty]
		public bool? DelDB
		{
			get
			{
				return _delDB;
			}
			set
			{
				if (_delDB != value)
				{
					_delDB = value;
					OnPropertyChanged(ci.DelDB);
				}
			}
		}

		[JsonProperty]
		public bool? EditCustomer
		{
			get
			{
				return _editCustomer;
			}
			set
			{
				if (_editCustomer != value)
				{
					_editCustomer = value;
					OnPropertyChanged(ci.EditCustomer);
				}
			}
		}

		[JsonProperty]
		public bool? EditProduct
		{
			get
			{
				return _editProduct;
			}
			set
			{
				if (_editProduct != value)
				{
					_editProduct = value;
					OnPropertyChanged(ci.EditProduct);
				}
			}
		}

		/// <summary>
		/// As a nullable int, null and 0 are separate states, so moving from one to the other
		/// stores the new value and notifies.
		/// </summary>
		[JsonProperty]
		public int? FeePaymentRecord
		{
			get
			{
				return _feePaymentRecord;
			}
			set
			{
				if (_feePaymentRecord != value)
				{
					_feePaymentRecord = value;
					OnPropertyChanged(ci.FeePaymentRecord);
				}
			}
		}

		/// <summary>
		/// The column is limited to 1000 characters, but the setter accepts longer strings without
		/// checking their length.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 1000)]
		public string fjson
		{
			get
			{
				return _fjson;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string built elsewhere
				// does not notify. Switching between null and an empty string does notify.
				if (_fjson != value)
				{
					_fjson = value;
					OnPropertyChanged(ci.fjson);
				}
			}
		}

		[JsonProperty]
		[Column(StringLength = 50)]
		public string Language
		{
			get
			{
				return _language;
			}
			set
			{
				if (_language != value)
				{
					_language = value;
					OnPropertyChanged(ci.Language);
				}
			}
		}

		[JsonProperty]
		public bool? OrderList
		{
			get
			{
				return _orderList;
			}
			set
			{
				if (_orderList != value)
				{
					_orderList = value;
					OnPropertyChanged(ci.OrderList);
				}
			}
		}

		[JsonProperty]
		public int? ProductionRecord
		{
			get
			{
				return _productionRecord;
			}
			set
			{
				if (_productionRecord != value)
				{
					_productionRecord = value;
					OnPropertyChanged(ci.ProductionRecord);
				}
			}
		}

		[JsonProperty]
		public bool? ReportDay
		{
			get
			{
				return _reportDay;
			}
			set
			{
				if (_reportDay != value)
				{
					_reportDay = value;
					OnPropertyChanged(ci.ReportDay);
				}
			}
		}

		[JsonProperty]
		public bool? ReportHide
		{
			get
			{
				return _reportHide;
			}
			set
			{
				if (_reportHide != value)
				{
					_reportHide = value;
					OnPropertyChanged(ci.ReportHide);
				}
			}
		}

		[JsonProperty]
		public bool? ReportMonth
		{
			get
			{
				return _reportMonth;
			}
			set
			{
				if (_reportMonth != value)
				{
					_reportMonth = value;
					OnPropertyChanged(ci.ReportMonth);
				}
			}
		}

		[JsonProperty]
		public int? SalesRecord
		{
			get
			{
				return _salesRecord;
			}
			set
			{
				if (_salesRecord != value)
				{
					_salesRecord = value;
					OnPropertyChanged(ci.SalesRecord);
				}
			}
		}

		[JsonProperty]
		public bool? User_hide
		{
			get
			{
				return _user_hide;
			}
			set
			{
				if (_user_hide != value)
				{
					_user_hide = value;
					OnPropertyChanged(ci.User_hide);
				}
			}
		}

		/// <summary>
		/// UserID and UserPW are both limited to 50 characters by the column mapping. Their setters
		/// store whatever string they receive, with no trimming or checks.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 50)]
		public string UserID
		{
			get
			{
				return _userID;
			}
			set
			{
				if (_userID != value)
				{
					_userID = value;
					OnPropertyChanged(ci.UserID);
				}
			}
		}

		[JsonProperty]
		[Column(StringLength = 50)]
		public string UserPW
		{
			get
			{
				return _userPW;
			}
			set
			{
				if (_userPW != value)
				{
					_userPW = value;
					OnPropertyChanged(ci.UserPW);
				}
			}
		}

		/// <summary>
		/// The JSON name, the column name and the ci constant all keep this lowercase spelling of
		/// webaut.
		/// </summary>
		[JsonProperty]
		public bool? webaut
		{
			get
			{
				return _webaut;
			}
			set
			{
				if (_webaut != value)
				{
					_webaut = value;
					OnPropertyChanged(ci.webaut);
				}
			}
		}
	}
}
