/*
 * Maps the "Customers" table, holding a customer's contact details, addresses, tax data, VIP
 * fields, login and balances, for FreeSql and Json.NET. DisableSyncStructure keeps FreeSql from
 * altering the existing table. Only CompanyName and PIC raise PropertyChanged: CompanyName when
 * its value changes, and PIC on every assignment. The rest are plain auto-properties. Two
 * navigation lists let FreeSql load this customer's payments and orders through CustomerID. PIC
 * and Synced live only in memory and JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptOut), Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersLite : INotifyPropertyChanged
    {
        /// <summary>
        /// Identity key set by the database. CustomerPay and Orders rows reference it through their
        /// CustomerID.
        /// </summary>
        [JsonProperty, Column(IsIdentity = true)]
        public int CustomerID { get; set; }

        private string companyName;

        /// <summary>
        /// DataAnnotations validation fails on null, empty or whitespace-only names and reports the
        /// attribute's message. FreeSql does not run this check when it saves.
        /// </summary>
        [JsonProperty, Required(ErrorMessage = "名称不能为空！")]
        public string CompanyName { get => companyName;
            set {
                SetProperty(ref companyName, value);
            }
        }

        [JsonProperty]
        public DateTime? Birthday { get; set; }
        [JsonProperty, Column(StringLength = 50)]
        public string City { get; set; }

        /// <summary>
        /// decimal(19,5) keeps 5 digits after the point and at most 14 before it. For example,
        /// 12.345678 is stored as 12.34568.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnOrder { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnPurchase { get; set; }

        [JsonProperty]
        public string ContactName { get; set; }

        [JsonProperty]
        public string Country { get; set; }

        [JsonProperty]
        public int? Discount { get; set; }

        [JsonProperty]
        public string Address { get; set; }

        [JsonProperty, Column(StringLength = 500)]
        public string Address2 { get; set; }

        [JsonProperty, Column(StringLength = 500)]
        public string Address3 { get; set; }

        [JsonProperty, Column(StringLength = 500)]
        public string Address4 { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string AddressNumber { get; set; }

        [JsonProperty]
        public bool? AttachTax { get; set; }

        [JsonProperty, Column(StringLength = 100)]
        public string email { get; set; }

        [JsonProperty]
        public string email2 { get; set; }

        [JsonProperty]
        public string emailAtt { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty, Column(StringLength = 24)]
        public string Fax { get; set; }

        [JsonProperty]
        public string field1 { get; set; }

        [JsonProperty]
        public string field2 { get; set; }

        [JsonProperty]
        public string field3 { get; set; }

        [JsonProperty, Column(StringLength = 3000)]
        public string fjson { get; set; }

        [JsonProperty]
        public bool? hide { get; set; }

        /// <summary>
        /// StringLength -1 maps to the unlimited text type, unlike the fixed-length address
        /// columns.
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string HomePage { get; set; }

        [JsonProperty]
        public DateTime? LastPurchaseDate { get; set; }

        [JsonProperty]
        public bool? Order { get; set; }

        [JsonProperty]
        public int? PayDays { get; set; }

        /// <summary>
        /// An explicit DbType overrides FreeSql's default string mapping, so Phone is stored as a
        /// non-Unicode varchar(50).
        /// </summary>
        [JsonProperty, Column(DbType = "varchar(50)")]
        public string Phone { get; set; }

        [JsonProperty, Column(StringLength = 10)]
        public string PostalCode { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Prepaid { get; set; }

        [JsonProperty]
        public int? PriceType { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Region { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string Remark { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string TaxNumber { get; set; }

        [JsonProperty]
        public string TaxNumber2 { get; set; }

        [JsonProperty]
        public string TaxNumberAtt { get; set; }

        [JsonProperty]
        public int? TaxType { get; set; }

        [JsonProperty]
        public DateTime? UseBirthdayGift { get; set; }

        [JsonProperty]
        public DateTime? VipExpDate { get; set; }

        [JsonProperty, Column(StringLength = 100)]
        public string VIPID { get; set; }

        /// <summary>
        /// Non-nullable, so a new customer starts with false and JSON without this field also
        /// leaves it false.
        /// </summary>
        [JsonProperty]
        public bool app { get; set; }

        [JsonProperty, Column(StringLength = 100)]
        public string username { get; set; }

        [JsonProperty, Column(StringLength = 100)]

        public string pw { get; set; }

        private string pic;

        [JsonProperty, Column(IsIgnore = true)]
        public string PIC {
            get => pic;
            set {
                 // force: true notifies even when the same picture string is assigned again.
                 SetProperty(ref pic,value,force:true);
            }
        }

        /// <summary>
        /// Never read from or written to the database; each instance starts unsynced.
        /// </summary>
        [JsonProperty, Column(IsIgnore = true)]
        public bool Synced { get; set; } = false;

        [JsonProperty, Column(StringLength = 450)]
        public string UUID { get; set; }

        [JsonProperty]
        public int? SellerID { get; set; }

        /// <summary>
        /// FreeSql one-to-many navigation. CustomerPay rows whose CustomerID equals this key make
        /// up the list.
        /// </summary>
        [Navigate(nameof(CustomerID))]
        public virtual List<CustomerPay> CustomerPays { get; set; }

        /// <summary>
        /// Same navigation for Orders, matched on Orders.CustomerID.
        /// </summary>
        [Navigate(nameof(CustomerID))]
        public virtual List<Orders> Orderss { get; set; }

        protected bool SetProperty<T>(ref T backingStore, T value,
       [CallerMemberName] string propertyName = "",
       Action onChanged = null, bool force = false)
        {
            // CompanyName uses the non-forced path, so assigning an unchanged name raises nothing
            // and returns false.
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            // Runs after the field and onChanged, so handlers that read the property see the new
            // value.
            OnPropertyChanged(propertyName);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
