/*
 * Declares three customer shapes. CustomersApp holds the editable contact fields with validation
 * and raises PropertyChanged for CompanyName only. CustomersVIP reads the identifier plus two
 * decimal consumption totals. CustomersExpDto is a flat set of text columns plus CustomerID. The
 * two classes marked Table point FreeSql at the existing Customers table, and DisableSyncStructure
 * keeps FreeSql from creating or altering that table from them.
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
	/// This class has no JsonObject opt-in, so Json.NET serializes every public property whether or
	/// not it carries JsonProperty.
	/// </summary>
	public  class CustomersApp : INotifyPropertyChanged
    {
        /// <summary>
        /// IsIdentity marks CustomerID as an auto-increment column whose value the database assigns
        /// on insert.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CustomerID { get; set; }
		string companyName;
        /// <summary>
        /// Required makes DataAnnotations validation reject a null, empty or whitespace-only name.
        /// Phone, Address, City, Region and PostalCode below follow the same rule.
        /// </summary>
        [JsonProperty]
        [Required(ErrorMessage = "名称不能为空！")]
        public string CompanyName
		{
			get => companyName;
			// Goes through SetProperty so bound views hear of a rename. The other properties here
			// are plain auto-properties and raise nothing.
			set => SetProperty(ref companyName, value);
		}//公司
        [JsonProperty , Column(StringLength = 50)]		
		public string TaxNumber { get; set; }
        [JsonProperty , Column(DbType = "varchar(50)")]
        [Required(ErrorMessage = "电话不能为空！")]
        public string Phone { get; set; }//电话
        [JsonProperty]
        [Required(ErrorMessage = "地址不能为空！")]
        public string Address { get; set; }//地址
        [JsonProperty, Column(StringLength = 50)]//市
        [Required(ErrorMessage = "城市不能为空！")]
        public string City { get; set; }
        [JsonProperty, Column(StringLength = 50)]
        [Required(ErrorMessage = "地区不能为空！")]
        public string Region { get; set; }//区域
        [JsonProperty, Column(StringLength = 10)]//邮政编码
        [Required(ErrorMessage = "邮编不能为空！")]
        public string PostalCode { get; set; }
        [JsonProperty]		
		public string ContactName { get; set; }//联系人
        [JsonProperty,Column(StringLength = 100)]		
		public string VIPID { get; set; }
		[JsonProperty, Column(StringLength = 450)]
		public string UUID { get; set; }

		#region INotifyPropertyChanged
		/// <summary>
		/// Returns false and raises nothing when the new value equals the stored one by
		/// EqualityComparer&lt;T&gt;.Default, unless force is set. Otherwise it stores the value,
		/// runs onChanged, then raises PropertyChanged under the caller's property name.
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

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// Copying the delegate first means a handler removed after the null check cannot leave
			// Invoke working on null.
			var changed = PropertyChanged;
			if (changed == null)
				return;

			changed.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
    }
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersVIP
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CustomerID { get; set; }

        [JsonProperty,Column(StringLength = 100)]
        public string VIPID { get; set; }
        /// <summary>
        /// Both totals are fixed at decimal(19,4): 19 digits, four of them after the point.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnOrder { get; set; }
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnPurchase { get; set; }
    }
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersExpDto
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CustomerID { get; set; }
        /// <summary>
        /// Only CustomerID carries attributes in this class, and Remark is the one column here that
        /// CustomersApp lacks.
        /// </summary>
        public string CompanyName { get; set; }
        public string ContactName { get; set; }
        public string TaxNumber { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
        public string VIPID { get; set; }
        public string Remark { get; set; }

    }
}
