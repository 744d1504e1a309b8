/*
 * Maps a customer table, its payment rows and a side table of addresses for FreeSql, and
 * Newtonsoft.Json serializes only the members marked [JsonProperty]. CustomerPay points at one
 * Customers row through its nullable CustomerID. Customers lists its payments and orders through
 * that same column name, so both sides of each link must stay keyed on CustomerID. Navigation
 * properties carry no [JsonProperty], so the JSON holds only flat columns and no back-references.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Opt-in serialization means a new property stays out of JSON until it gets [JsonProperty],
    /// even when it is mapped to a column.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CustomerPay
    {
        private int? _CustomerID;
        /// <summary>
        /// Assigning a different ID clears Customers, so a customer loaded for the old ID is not
        /// kept, while assigning an equal ID returns early and keeps it. For example, with
        /// CustomerID 5 and Customers loaded, setting 7 nulls Customers and setting 5 leaves it
        /// alone.
        /// </summary>
        [JsonProperty]
        public int? CustomerID { get => _CustomerID; set { if (_CustomerID == value) return; _CustomerID = value; Customers = null; } }

        /// <summary>
        /// Scale 5 leaves at most 14 digits before the decimal point.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Amount { get; set; }

        [JsonProperty]
        public Single? Discount { get; set; }

        [JsonProperty, Column(StringLength = 3000)]
        public string fjson { get; set; }

        [JsonProperty]
        public DateTime? PayDate { get; set; }

        /// <summary>
        /// Identity column, so the database assigns the value on insert.
        /// </summary>
        [JsonProperty, Column(IsIdentity = true)]
        public int PayID { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Receivd { get; set; }

        /// <summary>
        /// StringLength -1 maps to the provider's unbounded text type instead of a fixed length.
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string Remark { get; set; }

        [JsonProperty]
        public int? Status { get; set; }

        /// <summary>
        /// Many-to-one navigation resolved through CustomerID, so there is no customer to load
        /// while CustomerID is null.
        /// </summary>
        [Navigate(nameof(CustomerID))]
        public virtual Customers Customers { get; set; }

    }

    [JsonObject(MemberSerialization.OptIn)]
    public class Customers
    {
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

        [JsonProperty]
        public DateTime? Birthday { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string City { get; set; }

        /// <summary>
        /// Required makes validation reject a null or empty CompanyName with the given message.
        /// </summary>
        [JsonProperty]
        [Required(ErrorMessage = "CompanyName 不能为空！")]
        public string CompanyName { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnOrder { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnPurchase { get; set; }

        [JsonProperty]
        public string ContactName { get; set; }

        [JsonProperty]
        public string Country { get; set; }

        /// <summary>
        /// Key that CustomerPay.CustomerID and Orders.CustomerID navigate to.
        /// </summary>
        [JsonProperty, Column(IsIdentity = true)]
        public int CustomerID { get; set; }

        [JsonProperty]
        public int? Discount { get; set; }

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

        [JsonProperty, Column(StringLength = -1)]
        public string HomePage { get; set; }

        [JsonProperty]
        public DateTime? LastPurchaseDate { get; set; }

        [JsonProperty]
        public bool? Order { get; set; }

        [JsonProperty]
        public int? PayDays { get; set; }

        [JsonProperty, Column(DbType = "varchar(50)")]
        public string Phone { get; set; }

        [JsonProperty]
        public byte[] Picture { get; set; }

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

        [JsonProperty]
        public bool app { get; set; }

        [JsonProperty, Column(StringLength = 100)]
        public string username { get; set; }

        [JsonProperty, Column(StringLength = 100)]
        public string pw { get; set; }

        /// <summary>
        /// IsIgnore keeps PIC and Synced out of the table, while [JsonProperty] still sends them in
        /// JSON, so they live only in memory and in payloads.
        /// </summary>
        [JsonProperty, Column(IsIgnore = true)]
        public string PIC { get; set; }

        [JsonProperty, Column(IsIgnore = true)]
        public bool Synced { get; set; }

        [JsonProperty, Column(StringLength = 450)]
        public string UUID { get; set; }

        [JsonProperty]
        public int? SellerID { get; set; }

        /// <summary>
        /// nameof yields only "CustomerID". FreeSql reads it as the foreign-key property on
        /// CustomerPay, which gives a one-to-many list of this customer's payments.
        /// </summary>
        [Navigate(nameof(CustomerPay.CustomerID))]
        public virtual List<CustomerPay> CustomerPays { get; set; }
        [Navigate(nameof(Orders.CustomerID))]
        public virtual List<Orders> Orderss { get; set; }

    }

    /// <summary>
    /// Rows are tied to a customer only by the CustomerID value. With no Navigate attribute,
    /// FreeSql builds no relation here.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Customers_Adress
    {
        [JsonProperty]
        public string Address { get; set; }

        [JsonProperty]
        public int? CustomerID { get; set; }

        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get; set; }

    }
}
