using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.API;

namespace DORVOLIO.Models.Restaurant
{
	/// <summary>
	/// Only members marked JsonProperty are serialized, so a new property without it never reaches
	/// the JSON output. Maps to the "Config" table rather than a table named after the class.
	/// </summary>
	[JsonObject(MemberSerialization = MemberSerialization.OptIn)]
	[Table(Name = "Config")]
	public class ConfigK : DORVOLIO.Models.Dto.DataTableBase
	{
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
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int fno;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? fnp;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? fnq;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? fnr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? fns;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? fnt;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? fnu;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? fnv;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fnw;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fnx;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? fny;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? fnz;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? foa;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? fob;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? foc;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? fod;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? foe;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fof;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fog;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool? foh;

		/// <summary>
		/// The database assigns this identity value on insert, so a value set before saving is not
		/// what gets stored.
		/// </summary>
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int EmployeeID
		{
			get
			{
				return fno;
			}
			set
			{
				// The equality check makes assigning the same value a no-op, so OnPropertyChanged
				// fires only on a real change and unchanged rows raise no notification.
				if (fno != value)
				{
					fno = value;
					// The change is reported through the name held on ci, so a renamed property
					// has to be renamed there too or it reports a stale name.
					OnPropertyChanged(ci.EmployeeID);
				}
			}
		}

		/// <summary>
		/// Null, false and true are three distinct states here, and null is not treated as false by
		/// anything in this class.
		/// </summary>
		[JsonProperty]
		public bool? Authority_Vouchers
		{
			get
			{
				return fnp;
			}
			set
			{
				if (fnp != value)
				{
					fnp = value;
					OnPropertyChanged(ci.Authority_Vouchers);
				}
			}
		}

		[JsonProperty]
		public bool? Config
		{
			get
			{
				return fnq;
			}
			set
			{
				if (fnq != value)
				{
					fnq = value;
					OnPropertyChanged(ci.Config);
				}
			}
		}

		[JsonProperty]
		public bool? CustomerPay
		{
			get
			{
				return fnr;
			}
			set
			{
				if (fnr != value)
				{
					fnr = value;
					OnPropertyChanged(ci.CustomerPay);
				}
			}
		}

		[JsonProperty]
		public bool? DelDB
		{
			get
			{
				return fns;
			}
			set
			{
				if (fns != value)
				{
					fns = value;
					OnPropertyChanged(ci.DelDB);
				}
			}
		}

		[JsonProperty]
		public bool? EditCustomer
		{
			get
			{
				return fnt;
			}
			set
			{
				if (fnt != value)
				{
					fnt = value;
					OnPropertyChanged(ci.EditCustomer);
				}
			}
		}

		[JsonProperty]
		public bool? EditProduct
		{
			get
			{
				return fnu;
			}
			set
			{
				if (fnu != value)
				{
					fnu = value;
					OnPropertyChanged(ci.EditProduct);
				}
			}
		}

		/// <summary>
		/// Unlike the flags, this setting and the other record settings are nullable integers
		/// rather than booleans.
		/// </summary>
		[JsonProperty]
		public int? FeePaymentRecord
		{
			get
			{
				return fnv;
			}
			set
			{
				if (fnv != value)
				{
					fnv = value;
					OnPropertyChanged(ci.FeePaymentRecord);
				}
			}
		}

		/// <summary>
		/// A string column capped at 1000 characters; a longer value will not fit the column.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 1000)]
		public string fjson
		{
			get
			{
				return fnw;
			}
			set
			{
				if (fnw != value)
				{
					fnw = value;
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
				return fnx;
			}
			set
			{
				if (fnx != value)
				{
					fnx = value;
					OnPropertyChanged(ci.Language);
				}
			}
		}

		[JsonProperty]
		public bool? OrderList
		{
			get
			{
				return fny;
			}
			set
			{
				if (fny != value)
				{
					fny = value;
					OnPropertyChanged(ci.OrderList);
				}
			}
		}

		[JsonProperty]
		public int? ProductionRecord
		{
			get
			{
				return fnz;
			}
			set
			{
				if (fnz != value)
				{
					fnz = value;
					OnPropertyChanged(ci.ProductionRecord);
				}
			}
		}

		[JsonProperty]
		public bool? ReportDay
		{
			get
			{
				return foa;
			}
			set
			{
				if (foa != value)
				{
					foa = value;
					OnPropertyChanged(ci.ReportDay);
				}
			}
		}

		[JsonProperty]
		public bool? ReportHide
		{
			get
			{
				return fob;
			}
			set
			{
				if (fob != value)
				{
					fob = value;
					OnPropertyChanged(ci.ReportHide);
				}
			}
		}

		[JsonProperty]
		public bool? ReportMonth
		{
			get
			{
				return foc;
			}
			set
			{
				if (foc != value)
				{
					foc = value;
					OnPropertyChanged(ci.ReportMonth);
				}
			}
		}

		[JsonProperty]
		public int? SalesRecord
		{
			get
			{
				return fod;
			}
			set
			{
				if (fod != value)
				{
					fod = value;
					OnPropertyChanged(ci.SalesRecord);
				}
			}
		}

		[JsonProperty]
		public bool? User_hide
		{
			get
			{
				return foe;
			}
			set
			{
				if (foe != value)
				{
					foe = value;
					OnPropertyChanged(ci.User_hide);
				}
			}
		}

		/// <summary>
		/// Limited to 50 characters by the column definition.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 50)]
		public string UserID
		{
			get
			{
				return fof;
			}
			set
			{
				if (fof != value)
				{
					fof = value;
					OnPropertyChanged(ci.UserID);
				}
			}
		}

		/// <summary>
		/// Serialized to JSON like every other opted-in member, so this value leaves the server
		/// whenever a ConfigK is sent.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 50)]
		public string UserPW
		{
			get
			{
				return fog;
			}
			set
			{
				if (fog != value)
				{
					fog = value;
					OnPropertyChanged(ci.UserPW);
				}
			}
		}

		[JsonProperty]
		public bool? webaut
		{
			get
			{
				return foh;
			}
			set
			{
				if (foh != value)
				{
					foh = value;
					OnPropertyChanged(ci.webaut);
				}
			}
		}
	}
}
