/*
 * Describes a product category row for FreeSql persistence and Json.NET serialization, built on
 * DataTableBase. Each property keeps a private backing field. Its setter compares the incoming
 * value with that field and, only when they differ, stores it and calls OnPropertyChanged with the
 * matching name from the nested ci class. Several nullable properties read back a default instead
 * of null: SupplierID and CategoryParentID give 1, and the three print flags give false. Only
 * members marked JsonProperty are serialized, so the CategoriesParents navigation stays out of
 * JSON.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Categories : DataTableBase
	{
		/// <summary>
		/// Property-name constants passed to OnPropertyChanged, so notifications use the same
		/// spelling as the properties; DiscountsStart is the name reported for changes to the field
		/// _Discounts.
		/// </summary>
		public class ci
		{
			public const string CategoriesParents = "CategoriesParents";
			public const string CategoryID = "CategoryID";
			public const string CategoryName = "CategoryName";
			public const string CategoryName2 = "CategoryName2";
			public const string CategoryName2ES = "CategoryName2ES";
			public const string CategoryNameES = "CategoryNameES";
			public const string CategoryParentID = "CategoryParentID";
			public const string Color = "Color";
			public const string Description = "Description";
			public const string DiscountsStart = "DiscountsStart";
			public const string fjson = "fjson";
			public const string Picture = "Picture";
			public const string PrintCookTicket = "PrintCookTicket";
			public const string PrintCookTicket2 = "PrintCookTicket2";
			public const string PrintCookTicketII = "PrintCookTicketII";
			public const string PrintGroup = "PrintGroup";
			public const string Reserve_function = "Reserve_function";
			public const string SellerID = "SellerID";
			public const string SupplierID = "SupplierID";
			public const string TimeStampPicture = "TimeStampPicture";
			public const string type1 = "type1";
		}
		/// <summary>
		/// FreeSql treats this as an identity column, so the database assigns the value on insert.
		/// </summary>
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int CategoryID
		{
			get
            {
				return this._CategoryID;
            }
			set
            {
				bool flag = this._CategoryID != value;
				if (flag)
				{
					this._CategoryID = value;
					OnPropertyChanged(ci.CategoryID);					
				}
			}
		}

		/// <summary>
		/// Required uses its message as a format string in which {0} is replaced by the DisplayName
		/// text; the column holds at most 50 characters.
		/// </summary>
		[JsonProperty]
		[Required(ErrorMessage = "{0}不能为空")]
		[Column(StringLength = 50)]
		[DisplayName("类别")]
		public string CategoryName
		{
			get
			{
				return this._CategoryName;
			}
			set
			{
				// Ordinal comparison means a change in letter case alone counts as a change and
				// raises the notification; null equals null, so clearing an already null name does
				// nothing.
				bool flag = !string.Equals(this._CategoryName, value, StringComparison.Ordinal);
				if (flag)
				{
					this._CategoryName = value;
					OnPropertyChanged(ci.CategoryName);					
				}
			}
		}

		[JsonProperty]
		[Column(StringLength = 200)]
		public string CategoryName2
		{
			get
			{
				return this._CategoryName2;
			}
			set
			{
				bool flag = !string.Equals(this._CategoryName2, value, StringComparison.Ordinal);
				if (flag)
				{
					this._CategoryName2 = value;
					OnPropertyChanged(ci.CategoryName2);					
				}
			}
		}

		/// <summary>
		/// A StringLength of -1 asks FreeSql for an unbounded text column instead of a fixed
		/// length.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = -1)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				bool flag = !string.Equals(this._Description, value, StringComparison.Ordinal);
				if (flag)
				{
					this._Description = value;
					OnPropertyChanged(ci.Description);					
				}
			}
		}


		/// <summary>
		/// -2 is FreeSql's marker for the largest text type the database offers, a step beyond the
		/// -1 used by Description.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = -2)]
		public string fjson
		{
			get
			{
				return this._fjson;
			}
			set
			{
				bool flag = !string.Equals(this._fjson, value, StringComparison.Ordinal);
				if (flag)
				{
					this._fjson = value;
					OnPropertyChanged(ci.fjson);
				}
			}
		}

		[Column(StringLength = 128)]
		[BootstrapBlazor.Components.AutoGenerateColumn(ComponentType = typeof(BootstrapBlazor.Components.ColorPicker), Width = 80)]
        [JsonProperty]
        [DisplayName("颜色")]
        public string Color
		{
			get
			{
				return this._Color;
			}
			set
			{
				bool flag = !string.Equals(this._Color, value, StringComparison.Ordinal);
				if (flag)
				{
					this._Color = value;
					OnPropertyChanged(ci.Color);					
				}
			}
		}

		[JsonProperty]
		public byte[] Picture
		{
			get
			{
				return this._Picture;
			}
			set
			{
				// object.Equals on arrays compares references, so assigning a new array with
				// identical bytes still counts as a change and raises the notification.
				bool flag = !Equals(this._Picture, value);
				if (flag)
				{
					this._Picture = value;
					OnPropertyChanged(ci.Picture);					
				}
			}
		}

		[JsonProperty]
		[Column(StringLength = 200)]
		public string Reserve_function
		{
			get
			{
				return this._Reserve_function;
			}
			set
			{
				bool flag = !string.Equals(this._Reserve_function, value, StringComparison.Ordinal);
				if (flag)
				{
					this._Reserve_function = value;
					OnPropertyChanged(ci.Reserve_function);					
				}
			}
		}

		[JsonProperty]

        [DisplayName("供应商ID")]

        public int? SupplierID
        {
			get
			{
				// Reads 1 whenever the field is null, so callers never see null here; the field
				// also starts at 1.
				return _SupplierID is null ? 1 : _SupplierID;
			}
			set
			{
				
				// The comparison uses the raw field, not the getter, so assigning null while 1 is
				// stored passes the check, stores null and notifies, yet the getter still returns
				// 1.
				bool flag = this._SupplierID != value;
				if (flag)
				{
					this._SupplierID = value;
					OnPropertyChanged(ci.SupplierID);					
				}
            }
        }

		[JsonProperty]
		[Column(StringLength = 200)]
		public string TimeStampPicture
		{
			get
			{
				return this._TimeStampPicture;
			}
			set
			{
				bool flag = !string.Equals(this._TimeStampPicture, value, StringComparison.Ordinal);
				if (flag)
				{
					this._TimeStampPicture = value;
					OnPropertyChanged(ci.TimeStampPicture);					
				}
			}
		}

		/// <summary>
		/// Holds up to 3000 characters and is labelled as the sort field for display.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 3000)]
		[DisplayName("排序")]
		public string type1
		{
			get
			{
				return this._type1;
			}
			set
			{
				bool flag = !string.Equals(this._type1, value, StringComparison.Ordinal);
				if (flag)
				{
					this._type1 = value;
					OnPropertyChanged(ci.type1);					
				}
			}
		}

		[JsonProperty]
		public int? SellerID
		{
			get
			{
				return this._SellerID;
			}
			set
			{
				bool flag = this._SellerID != value;
				if (flag)
				{
					this._SellerID = value;
					OnPropertyChanged(ci.SellerID);					
				}
			}
		}


		[JsonProperty]
		[DisplayName("厨单")]
		public bool? PrintCookTicket
		{
			get
			{
				// A null field reads as false, so bindings get a definite on or off value; the
				// field starts as false too.
				return this._PrintCookTicket is null ? false : this._PrintCookTicket;
			}
			set
			{
				// Lifted equality on bool? treats null == null as true and null == false as false,
				// so assigning null over false stores null and notifies while the getter still
				// reads false.
				bool flag = this._PrintCookTicket == value;
				if (!flag)
				{
					this._PrintCookTicket = value;
					OnPropertyChanged(ci.PrintCookTicket);					
				}
			}
		}

		[JsonProperty]
		[DisplayName("厨单II")]
		public bool? PrintCookTicket2
		{
			get
			{
				return this._PrintCookTicket2 is null ? false : this._PrintCookTicket2;
			}
			set
			{
				bool flag = this._PrintCookTicket2 == value;
				if (!flag)
				{
					this._PrintCookTicket2 = value;
					OnPropertyChanged(ci.PrintCookTicket2);					
				}
			}
		}


		[JsonProperty]
		[DisplayName("厨单III")]
		public bool? PrintCookTicketII
		{
			get
			{
				// Same null-to-false rule as PrintCookTicket; the three print flags are separate
				// fields and notify under separate names.
				return this._PrintCookTicketII is null ? false : this._PrintCookTicketII;
			}
			set
			{
				bool flag = this._PrintCookTicketII == value;
				if (!flag)
				{
					this._PrintCookTicketII = value;
					OnPropertyChanged(ci.PrintCookTicketII);					
				}
			}
		}
		[JsonProperty]
		[DisplayName("打印分组")]
		public int? PrintGroup
		{
			get
			{
				return this._PrintGroup;
			}
			set
			{
				// Unlike the print flags, null is returned as stored; lifted == treats null and
				// any number as unequal, so switching between them always notifies.
				bool flag = this._PrintGroup == value;
				if (!flag)
				{
					this._PrintGroup = value;
					OnPropertyChanged(ci.PrintGroup);					
				}
			}
		}

        [JsonProperty]
        [DisplayName("顶级分类")]

        public int? CategoryParentID
        {
            get
            {
                // Reads 1 when the field is null, the same default the field starts with.
                return this._CategoryParentID is null ?1:this._CategoryParentID;
            }
            set
            {
                // Comparing against the raw incoming value means a null assignment while 1 is
                // stored passes this check; the line below then stores 1 again and still notifies.
                bool flag = this._CategoryParentID != value;
                if (flag)
                {
                    // Null becomes 1, so the field never holds null after a set; for example,
                    // setting null and then reading gives 1.
                    this._CategoryParentID = value.HasValue ? value : 1;
                    OnPropertyChanged(ci.CategoryParentID);
                }
            }
        }

		[JsonProperty]
		[DisplayName("类别ES")]
		[Column(StringLength = 200)]
		public string CategoryNameES
		{
			get
			{
				return this._CategoryNameES;
			}
			set
			{
				bool flag = !string.Equals(this._CategoryNameES, value, StringComparison.Ordinal);
				if (flag)
				{
					this._CategoryNameES = value;
					OnPropertyChanged(ci.CategoryNameES);					
				}
			}
		}

		[JsonProperty]
		[DisplayName("顶级分类ES")]
		[Column(StringLength = 200)]
		public string CategoryName2ES
		{
			get
			{
				return this._CategoryName2ES;
			}
			set
			{
				bool flag = !string.Equals(this._CategoryName2ES, value, StringComparison.Ordinal);
				if (flag)
				{
					this._CategoryName2ES = value;
					OnPropertyChanged(ci.CategoryName2ES);					
				}
			}
		}


		/// <summary>
		/// Backed by _Discounts rather than a field named after the property; null is returned as
		/// stored.
		/// </summary>
		[JsonProperty]
		[DisplayName("[餐馆组]优惠起步数量")]

		public int? DiscountsStart
		{
			get
			{
				return this._Discounts;
			}
			set
			{
				bool flag = this._Discounts != value;
				if (flag)
				{
					this._Discounts = value;
					OnPropertyChanged(ci.DiscountsStart);					
				}
			}
		}

		[BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
		[Navigate("CategoryParentID")]
		public virtual CategoriesParents CategoriesParents
		{
			get
			{
				return this._CategoriesParents;
			}
			set
			{
				bool flag = !Equals(this._CategoriesParents, value);
				if (flag)
				{
					this._CategoriesParents = value;
					OnPropertyChanged(ci.CategoriesParents);					
				}
			}
		}


		private int _CategoryID;


		private string _CategoryName;


		private string _Description;


		private string _fjson;

		private string _CategoryName2;


		private string _Color;


		private byte[] _Picture;


		private string _Reserve_function;


		/// <summary>
		/// Starts at 1, matching the getter's default for null.
		/// </summary>
		private int? _SupplierID = 1;


		private string _TimeStampPicture;


		private string _type1;


		private int? _SellerID;
		private bool? _PrintCookTicket = false;
		private bool? _PrintCookTicket2 = false;

		private bool? _PrintCookTicketII = false;

		private int? _PrintGroup;

		/// <summary>
		/// Starts at 1, the value the setter substitutes for null.
		/// </summary>
		private int? _CategoryParentID = 1;


        private string _CategoryNameES;

        private string _CategoryName2ES;


		/// <summary>
		/// Backing store for DiscountsStart.
		/// </summary>
		private int? _Discounts;

		private CategoriesParents _CategoriesParents;

	}
}
