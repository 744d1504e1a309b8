/*
 * Maps the Customers table, keyed by CustomerID, for FreeSql and serializes it with Newtonsoft in
 * opt-in mode. PIC and Synced exist only in JSON, because FreeSql skips them. Orderss works the
 * other way round: FreeSql loads it through the Navigate attribute, but it has no JsonProperty, so
 * it never appears in JSON output or input.
 */
using DORVOLIO.Models.Restaurant;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Models.Restaurant 
{
    /// <summary>
    /// The Table attribute maps this class to Customers rather than to a table named after the
    /// class.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Customers")]
    public class ResCustomers
    {


        /// <summary>
        /// IsPrimary makes CustomerID the key, and the Orderss navigation matches ResOrders rows on
        /// this value.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        public string CustomerID { get; set; }
        /// <summary>
        /// These string members have no StringLength, so FreeSql gives them its default string
        /// column size.
        /// </summary>
        [JsonProperty]
        public string CompanyName { get; set; }
        [JsonProperty]
        public string Phone { get; set; }
        [JsonProperty]
        public string Address { get; set; }
        [JsonProperty]
        public string AddressNumber { get; set; }
        [JsonProperty]
        public string City { get; set; }
        [JsonProperty]
        public string PostalCode { get; set; }
        [JsonProperty]
        public string Region { get; set; }
        [JsonProperty]
        public string TaxNumber { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Color { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnOrder { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnPurchase { get; set; }
        [JsonProperty]
        public string ContactName { get; set; }
        [JsonProperty]
        public int? CusGroup { get; set; }
        [JsonProperty]
        public float? Discount { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Email { get; set; }
        [JsonProperty]
        [Column(StringLength = 24)]
        public string Fax { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string HomePage { get; set; }
        /// <summary>
        /// last_operation and lastOnline are stored as text of up to 128 characters, not as dates.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string last_operation { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string lastOnline { get; set; }
        [JsonProperty]
        public DateTime? LastPurchaseDate { get; set; }
        [JsonProperty]
        public int? PayDays { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string PaymentType { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Picture { get; set; }
        [JsonProperty]
        public int? Prepaid { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string ShipType { get; set; }
        [JsonProperty]
        public string username { get; set; }
        [JsonProperty]
        public string password { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string wechat { get; set; }
        /// <summary>
        /// Not stored; it travels only in JSON.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public string PIC { get; set; }
        /// <summary>
        /// Synced is a non-nullable bool that FreeSql ignores, so it always reads false on loaded
        /// rows until code sets it.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("同步标识")]
        public bool Synced { get; set; }


        /// <summary>
        /// Navigate links each ResOrders row whose CustomerID equals this customer's key. Because
        /// the property is virtual, FreeSql's lazy loading can override the getter when that
        /// feature is turned on.
        /// </summary>
        [Navigate("CustomerID")]
        public virtual List<ResOrders> Orderss { get; set; }


    }
}
