/*
 * Models one order line for binding and JSON: quantity, prices, discounts and tax, with links to
 * its order and product. Quantity is held once in _Quantity. It can be read or written in base
 * units or as whole counts of QuantityPerUnit or QuantityPerUnit2nd, and each setter raises
 * PropertyChanged for the other two forms. Discounttotal, DiscountedPrice and Total are recomputed
 * on every read from Quantity, UnitPrice and the percentage Discount, and are not stored. Changing
 * ProductID or OrderID drops a loaded Products or Orders object.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Order Details
    /// </summary>
    /// <summary>
    /// Shares the "Order Details" table with OrderDetailsLite2, and DisableSyncStructure keeps
    /// FreeSql from creating or altering that table from this class. The navigations have no
    /// JsonProperty, so opt-in serialization leaves them out.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "Order Details", DisableSyncStructure = true)]
    public class OrderDetailsLite : INotifyPropertyChanged
    {
		[JsonProperty , Column(StringLength = -1)]
		public string BarCode { get; set; }
		
		[JsonProperty]
		public int? Bultos2nd { get; set; }
		
		[JsonProperty]
		public int? Bultos { get; set; }
		/// <summary>
		/// Single store for the quantity in base units, shared by Quantity, 数量2 and 数量3.
		/// </summary>
		decimal _Quantity;
		[JsonProperty, Column(DbType = "numeric(18,3)")]
		public decimal Quantity
		{
			get => _Quantity;
			set
			{
				// Only an actual change notifies 数量2 and 数量3, whose values are derived from this
				// one.
				if (SetProperty(ref _Quantity, value))
				{
					OnPropertyChanged(nameof(数量2));
					OnPropertyChanged(nameof(数量3));
				}
			}
		}
		[JsonProperty, Column(IsIgnore = true)]
		public int 数量2
		{
			// The cast binds before the division, so the fraction is dropped first and integer
			// division follows: Quantity 25.7 with QuantityPerUnit 12 gives 25 / 12 = 2.
			get => (int)Quantity / (QuantityPerUnit == 0 ? 1 : QuantityPerUnit);
			set
			{
				// Writes base units straight into _Quantity, so 3 packs of 12 store 36.
				// SetProperty raises the change under 数量2. Because the Quantity setter is
				// bypassed, Quantity and 数量3 are raised here.
				if (SetProperty(ref _Quantity, (value * (QuantityPerUnit == 0 ? 1 : QuantityPerUnit))))
				{
					OnPropertyChanged(nameof(Quantity));
					OnPropertyChanged(nameof(数量3));
				}

			}
		}
		[JsonProperty, Column(IsIgnore = true)]
		public int 数量3
		{
			// Same as 数量2, but measured against the second unit size.
			get => (int)Quantity / (QuantityPerUnit2nd == 0 ? 1 : QuantityPerUnit2nd);
			set
			{
				if (SetProperty(ref _Quantity, (value * (QuantityPerUnit2nd == 0 ? 1 : QuantityPerUnit2nd))))
				{
					OnPropertyChanged(nameof(Quantity));
					OnPropertyChanged(nameof(数量2));
				}
			}
		}
		double _Discount;
		[JsonProperty]
		public double Discount
		{
			get => _Discount;
			set => SetProperty(ref _Discount, value);
		}

		
		[JsonProperty, Column(DbType = "decimal(19,4)")]
		public decimal? UnitPricePuchase { get; set; }
		decimal _UnitPrice;
		[JsonProperty, Column(DbType = "decimal(19,4)")]
		public decimal UnitPrice
		{
			get => _UnitPrice;
			set => SetProperty(ref _UnitPrice, value);
		}

		string _ProductName;
		[JsonProperty ]
		public string ProductName
		{
			get => _ProductName;
			set => SetProperty(ref _ProductName, value);
		}
		int quantityPerUnit;
		[JsonProperty]
		public int QuantityPerUnit
		{
			// An unset or zero size reads as 1, which keeps the divisions in 数量2 and 数量3 from
			// dividing by zero. The setter compares against the raw field, so setting 1 after 0
			// raises PropertyChanged though the read value stays 1.
			get => quantityPerUnit == 0 ? 1 : quantityPerUnit;
			set => SetProperty(ref quantityPerUnit, value);
		}
		int quantityPerUnit2nd;
		[JsonProperty ]
		public int QuantityPerUnit2nd
		{
			get => quantityPerUnit2nd == 0 ? 1 : quantityPerUnit2nd;
			set => SetProperty(ref quantityPerUnit2nd, value);
		}
		
		float _Tax;
		
		[JsonProperty]
		public float Tax
		{
			get => _Tax;
			set => SetProperty(ref _Tax, value);
		}

		
		[JsonProperty , Column(StringLength = 128)]
		public string UserCode { get; set; }
		
		int _ProductID;
		
		[JsonProperty ]
		public int ProductID
		{
			get => _ProductID;
			set
			{
				// A new product id clears the Products navigation so a product loaded earlier is
				// not kept against the wrong id. ProductID itself raises no PropertyChanged.
				if (_ProductID == value) return;
				_ProductID = value;
				Products = null;
			}
		}
		
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int ID { get; set; }
		int? _OrderID;
		
		[JsonProperty ]
		public int? OrderID
		{
			get => _OrderID;
			set
			{
				// Same pattern for the order: a changed OrderID, including a change to or from
				// null, clears Orders.
				if (_OrderID == value) return;
				_OrderID = value;
				Orders = null;
			}
		}
		
		[JsonProperty ]		
		public string ProductName2 { get; set; }
		
		[JsonProperty ]
		public int? DGvip { get; set; }
		
		[JsonProperty, Column(DbType = "decimal(19,4)")]
		public decimal? EC { get; set; }

		
		[JsonProperty ]
		public double? EDiscount { get; set; }
		
		[JsonProperty ]
		public int? EDvip { get; set; }
		
		[JsonProperty, Column(DbType = "decimal(19,4)")]
		public decimal? PriceBase { get; set; }

		
		[JsonProperty, Column(DbType = "decimal(19,4)")]
		public decimal? PriceIncTax { get; set; }
		decimal? taxC;
		
		[JsonProperty, Column(DbType = "decimal(19,4)")]
		public decimal? TaxC { get => taxC; set => SetProperty(ref taxC, value); }

		
		[JsonProperty, Column(IsIgnore = true)]
		public decimal Discounttotal {get=>Quantity * UnitPrice * Convert.ToDecimal(Discount) / 100; set => SetProperty(ref discounttotal, value); }
		decimal discounttotal;
		
		[JsonProperty ]
		public double? weight { get; set; }

		/// <summary>
		/// 原折扣 / 折上折I / 折上折II: a null value reads as 0.
		/// </summary>
		[JsonProperty]
		public double? DiscountO { get => _DiscountO ?? 0; set => _DiscountO = value; }
		private double? _DiscountO;
		[JsonProperty]
		public double? DiscountI { get => _DiscountI ?? 0; set => _DiscountI = value; }
		private double? _DiscountI;
		[JsonProperty]
		public double? DiscountII { get => _DiscountII ?? 0; set => _DiscountII = value; }
		private double? _DiscountII;
		/// <summary>
		/// Json.NET reads through these getters, so a null Option1, like the discounts above, is
		/// written out as 0.
		/// </summary>
		[JsonProperty]
		public int? Option1 { get => _Option1 ?? 0; set => _Option1 = value; }
		private int? _Option1;
		/// <summary>
		/// 不含税打印
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(19,4)")]
		public decimal? PriceBasePrint { get; set; }
		[JsonProperty, Column(StringLength = -1)]
		public string Remark { get; set; }
		decimal discountedPrice;
		
		[JsonProperty, Column(IsIgnore = true)]
		public decimal DiscountedPrice { get => UnitPrice * (100 - Convert.ToDecimal(Discount)) / 100; set => SetProperty(ref discountedPrice, value); }
		decimal _Total;
		
		[JsonProperty, Column(IsIgnore = true)]
		public decimal Total
		{
			// Line amount after discount, so Total plus Discounttotal equals Quantity × UnitPrice:
			// with 3, 10 and 15 it gives 25.5. Tax plays no part here.
			get=> Quantity * UnitPrice * (100 - Convert.ToDecimal(Discount)) / 100;
			set => SetProperty(ref _Total, value);
		}

		string pic;
		[JsonProperty, Column(IsIgnore = true)]
		public string PIC
		{
			get { return pic; }
			set
			{
				// force raises PropertyChanged on every assignment, even of the same string.
				// IsIgnore keeps the value out of the table.
				SetProperty(ref pic, value, force: true);
			}
		}

		/// <summary>
		/// Carried in JSON only, because IsIgnore keeps it out of the table, as with SupplierID and
		/// Profits below.
		/// </summary>
		[JsonProperty,Column(IsIgnore = true)]
		public bool Synced { get; set; }
		
		[JsonProperty , Column(StringLength = 300)]
		public string Action { get; set; }
		
		[JsonProperty , Column(StringLength = 3000)]
		public string fjson { get; set; }
		OrderDetailsfJson _fJsons;
		/// <summary>
		/// Parses fjson on every read, treating null as an empty object. Each read returns a new
		/// OrderDetailsfJson, and malformed text throws.
		/// </summary>
		[JsonProperty, Column(IsIgnore = true)]
		public OrderDetailsfJson fJsons { get => JsonConvert.DeserializeObject<OrderDetailsfJson>(fjson ?? "{}"); set => SetProperty(ref _fJsons, value); }

		[JsonProperty, Column(IsIgnore = true)]
		public int SupplierID { get; set; }
		[JsonProperty, Column(IsIgnore = true)]
		public decimal Profits { get; set; }

		[Navigate("OrderID")]
		public virtual Orders Orders { get; set; }
		[Navigate("ProductID")]

		public virtual Products Products { get; set; }
		[Navigate("ProductID")]

		public virtual ProductsLite ProductsLite { get; set; }
		/// <summary>
		/// Several navigations share one key. Orders and OrdersLites both follow OrderID, and
		/// Products, ProductsLite, ProductsLites and ProductsDtoName2s all follow ProductID, each
		/// loading a different shape of the related row.
		/// </summary>
		[Navigate("OrderID")]
		public virtual OrdersLite OrdersLites { get; set; }
		[Navigate("ProductID")]
		public virtual ProductsLite ProductsLites { get; set; }
		[Navigate("ProductID")]
		public virtual ProductsDtoName2 ProductsDtoName2s { get; set; }
		protected bool SetProperty<T>(ref T backingStore, T value,
	[CallerMemberName] string propertyName = "",
	Action onChanged = null, bool force = false)
		{
			// Returns true only when it stored and announced a value. The Quantity, 数量2 and 数量3
			// setters rely on that result to decide whether to raise their extra notifications.
			if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
				return false;

			backingStore = value;
			onChanged?.Invoke();
			OnPropertyChanged(propertyName);
			return true;
		}
		#region INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// Copying the event to a local keeps an unsubscribe between the check and the call
			// from causing a null invoke.
			var changed = PropertyChanged;
			if (changed == null)
				return;

			changed.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}
}
