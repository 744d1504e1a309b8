/*
 * Defines a full read-write view of the Customers table and a two-column view of it, both kept
 * from altering the table's structure. CustomersLite serializes only JsonProperty members. It
 * stores extra JSON text in fjson and exposes it parsed through fJsons, derives NeedPay from
 * Prepaid and ConsumerOnOrder, and links to payments and orders by CustomerID. CompanyName, PIC
 * and the assignable computed properties go through SetProperty, which raises PropertyChanged via
 * OnPropertyChanged. Every other property is a plain auto-property.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DORVOLIO.Models;

using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Customers
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersLite : INotifyPropertyChanged
    {
		/// <summary>
		/// The database assigns this number on insert. DisplayName supplies the label shown for the
		/// column.
		/// </summary>
		[JsonProperty]
		[Column(IsIdentity = true), DisplayName("编号")]		
		public int CustomerID { get; set; }

		
		string companyName;//公司
		/// <summary>
		/// Required validation rejects null, empty or whitespace-only names. The setter raises
		/// PropertyChanged only when the text actually changes.
		/// </summary>
		[JsonProperty]
		[Required(ErrorMessage = "名称不能为空！"), DisplayName("名称")]
		public string CompanyName
		{
			get => companyName;
			set => SetProperty(ref companyName, value);
		}
		
		[JsonProperty, DisplayName("生日")]		
		public DateTime? Birthday { get; set; }
		
		[JsonProperty , Column(StringLength = 50), DisplayName("城市")]//市
		public string City { get; set; }
		
		/// <summary>
		/// Together with Prepaid, these decimal(19,4) totals feed NeedPay, where a null counts as
		/// 0.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(19,4)")]
		public decimal? ConsumerOnOrder { get; set; }
		
		[JsonProperty, Column(DbType = "decimal(19,4)")]
		public decimal? ConsumerOnPurchase { get; set; }
		
		[JsonProperty , DisplayName("联系人")]
		public string ContactName { get; set; }//联系人
		
		[JsonProperty , DisplayName("国家")]//国
		public string Country { get; set; }
		
		[JsonProperty , DisplayName("折扣")]
		public int? Discount { get; set; }
		
		[JsonProperty , DisplayName("地址")]
		public string Address { get; set; }//地址

		
		[JsonProperty , Column(StringLength = 500), DisplayName("地址2")]
		public string Address2 { get; set; }

		
		[JsonProperty , Column(StringLength = 500), DisplayName("地址3")]
		public string Address3 { get; set; }

		
		[JsonProperty , Column(StringLength = 500), DisplayName("地址4")]
		public string Address4 { get; set; }

		
		[JsonProperty , Column(StringLength = 50), DisplayName("门牌号")]
		public string AddressNumber { get; set; }
		
		[JsonProperty , Column(StringLength = 100), DisplayName("邮箱")]
		public string email { get; set; }
		
		[JsonProperty , DisplayName("邮箱2")]
		public string email2 { get; set; }
		
		[JsonProperty , DisplayName("邮箱3")]
		public string emailAtt { get; set; }
		
		[JsonProperty, DisplayName("业务员")]//业务员
		public int? EmployeeID { get; set; }
		
		[JsonProperty , Column(StringLength = 24), DisplayName("传真")]//传真
		public string Fax { get; set; }
		
		[JsonProperty]
		public string field1 { get; set; }
		
		[JsonProperty]
		public string field2 { get; set; }
		
		[JsonProperty , DisplayName("客户星级")]
		public string field3 { get; set; }
		
		/// <summary>
		/// Raw JSON text, saved as a column of up to 3000 characters. fJsons below is its parsed
		/// form.
		/// </summary>
		[JsonProperty , Column(StringLength = 3000)]
		public string fjson { get; set; }
		/// <summary>
		/// Not mapped to a column. Each read parses fjson afresh, reading null as an empty object,
		/// so it returns a new CustomersfJson every time. Edits to that instance do not reach
		/// fjson, and malformed text makes the read throw.
		/// </summary>
		[JsonProperty, Column(IsIgnore = true)]
		public CustomersfJson fJsons { get => JsonConvert.DeserializeObject<CustomersfJson>(fjson ?? "{}"); set => SetProperty(ref _fJsons, value); }
		/// <summary>
		/// These defaults apply to new instances only. A loaded row or deserialized JSON overwrites
		/// them, including with null.
		/// </summary>
		[DisplayName("附加税")]
		[JsonProperty]
		public bool? AttachTax { get; set; } = false;
		[JsonProperty]
		public int? TaxType { get; set; } = 0;
		[JsonProperty , DisplayName("隐藏")]
		public bool? hide { get; set; }
		
		/// <summary>
		/// StringLength = -1 asks FreeSql for an unbounded text column, as for Remark below.
		/// </summary>
		[JsonProperty, Column(StringLength = -1)]
		public string HomePage { get; set; }//home page
		
		[JsonProperty , DisplayName("最近进货日")]
		public DateTime? LastPurchaseDate { get; set; }
		
		[JsonProperty]
		public bool? Order { get; set; }
		
		[JsonProperty ,DisplayName("付款日数")]
		public int? PayDays { get; set; }
		
		[JsonProperty, Column(DbType = "varchar(50)") , DisplayName("电话")]//电话
		public string Phone { get; set; }
		
		[JsonProperty, Column(StringLength = 10), DisplayName("邮编")]//邮政编码
		public string PostalCode { get; set; }

		[JsonProperty, Column(DbType = "decimal(19,4)")]
		public decimal? Prepaid { get; set; }
		string pic;
		/// <summary>
		/// Not stored in the database. force makes every assignment raise PropertyChanged, even
		/// when the same string is assigned again.
		/// </summary>
		[JsonProperty, Column(IsIgnore = true)]
		public string PIC
		{
			get { return pic; }
			set
			{
				SetProperty(ref pic, value, force: true);
			}
		}
		[JsonProperty]
		public int? PriceType { get; set; }
		
		[JsonProperty, Column(StringLength = 50), DisplayName("地区")]
		public string Region { get; set; }//区域

		
		[JsonProperty, Column(StringLength = -1), DisplayName("备注")]
		public string Remark { get; set; }//备注
		
		[JsonProperty , Column(StringLength = 50), DisplayName("税号")]
		public string TaxNumber { get; set; }

		
		[JsonProperty , DisplayName("税号2")]
		public string TaxNumber2 { get; set; }
		
		[JsonProperty]
		public string TaxNumberAtt { get; set; }
		
		[JsonProperty]
		public DateTime? UseBirthdayGift { get; set; }
		
		[JsonProperty]
		public DateTime? VipExpDate { get; set; }
		
		[JsonProperty , Column(StringLength = 100)]		
		public string VIPID { get; set; }

		[JsonProperty]
		public bool app { get; set; }
		[JsonProperty, Column(StringLength = 100)]
		public string username { get; set; }
		[JsonProperty, Column(StringLength = 100)]
		public string pw { get; set; }
		CustomersfJson _fJsons;

		/// <summary>
		/// Travels in JSON but is never written to the table, because IsIgnore excludes it from the
		/// mapping.
		/// </summary>
		[JsonProperty]
		[Column(IsIgnore = true)]
		public bool Synced { get; set; }
		[JsonProperty ,Column(StringLength = 450)]
		public string UUID { get; set; }
		[JsonProperty]
		public int? SellerID { get; set; }
		/// <summary>
		/// One-to-many links resolved through CustomerID on CustomerPay and Orders. Lacking
		/// JsonProperty, they are left out of the opt-in JSON.
		/// </summary>
		[Navigate("CustomerID")]
		public virtual List<CustomerPay> CustomerPays { get; set; }
		[Navigate("CustomerID")]
		public virtual List<Orders> Orderss { get; set; }
		[JsonProperty, Column(IsIgnore = true)]
		public decimal NeedPay { get=> Prepaid.GetValueOrDefault()-ConsumerOnOrder.GetValueOrDefault() ; set => SetProperty(ref needPay, value); }
		decimal needPay;
		/// <summary>
		/// Comparison uses EqualityComparer&lt;T&gt;.Default, so strings compare ordinally and
		/// case-sensitively: changing "abc" to "ABC" raises PropertyChanged.
		/// </summary>
		protected bool SetProperty<T>(ref T backingStore, T value,
	[CallerMemberName] string propertyName = "",
	Action onChanged = null, bool force = false)
		{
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
			// The local copy keeps a handler removed between the check and the call from making
			// Invoke run on null.
			var changed = PropertyChanged;
			if (changed == null)
				return;

			changed.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}

	/// <summary>
	/// Customers
	/// </summary>
	[Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersNameOnly
    {
        /// <summary>
        /// Maps only CustomerID and CompanyName, so a FreeSql query through this class selects just
        /// those two columns.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CustomerID { get; set; }

        [JsonProperty]
        [Required(ErrorMessage = "CompanyName 不能为空！")]
        public string CompanyName { get; set; }//公司
    }
}
