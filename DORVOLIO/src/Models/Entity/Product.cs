/*
 * Defines the FreeSql table mappings and Newtonsoft.Json shapes for purchase data: line items, a
 * master record, planned quantities per order and product, and named text entries. Every class
 * uses opt-in serialization, so only members marked JsonProperty reach JSON. PurchaseDetails links
 * to Purchase and Products through its OrderID and ProductID keys. Its key setters drop any loaded
 * navigation object whenever the key changes, so a later access cannot return the entity for the
 * old key.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using FreeSql.DataAnnotations;
namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Opt-in mode leaves the two navigation properties and the private backing fields out of
    /// serialized output, since none of them carries JsonProperty.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Purchase Details")]
    public class PurchaseDetails
    {
        [JsonProperty]
        [Column(StringLength = 128)]
        public string BarCode { get; set; }
        [JsonProperty]
        public int? Bultos { get; set; }
        [JsonProperty]
        public int? Bultos2nd { get; set; }
        [JsonProperty]
        public int? Discount { get; set; }
        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson { get; set; }
        [JsonProperty]
        public double? height { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public double? length { get; set; }
        [JsonProperty]
        public int? Option1 { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PriceFactory { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PriceSale { get; set; }
        [JsonProperty]
        public string ProductName { get; set; }
        [JsonProperty]
        public double Quantity { get; set; }
        [JsonProperty]
        public int? QuantityPerUnit { get; set; }
        [JsonProperty]
        public int? QuantityPerUnit2nd { get; set; }
        [JsonProperty]
        public float? Tax { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal UnitPrice { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string UserCode { get; set; }
        [JsonProperty]
        public double? weight { get; set; }
        [JsonProperty]
        public double? width { get; set; }
        [JsonProperty]
        [Column(StringLength = 450)]
        public string OrderUID { get; set; }

        /// <summary>
        /// FreeSql resolves this through OrderID on this class; it is not serialized, and the
        /// OrderID setter resets it when the key changes.
        /// </summary>
        [Navigate(nameof(OrderID))]
        public virtual Purchase Purchase { get; set; }

        [Navigate(nameof(ProductID))]
        public virtual Products Products { get; set; }

        private int? _OrderID;

        [JsonProperty]
        public int? OrderID
        {
            get { return _OrderID; }
            set
            {
                // Only a real change clears the navigation, so assigning the same ID keeps an
                // already loaded Purchase: setting 5 over 5 does nothing, while setting 6 over 5
                // nulls Purchase.
                if (value != _OrderID)
                {
                    _OrderID = value;
                    Purchase = null;
                }
            }
        }

        private int _ProductID;

        [JsonProperty]
        public int ProductID
        {
            get { return _ProductID; }
            set
            {
                // Same rule as OrderID, but the key is non-nullable, so a new object starts at 0
                // and assigning 0 to it leaves Products untouched.
                if (value != _ProductID)
                {
                    _ProductID = value;
                    Products = null;
                }
            }
        }
    }

    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseMaster
    {
        [JsonProperty]
        public string Address { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string AddressNumber { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string City { get; set; }
        [JsonProperty]
        public string CompanyName { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnOrder { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnPurchase { get; set; }
        [JsonProperty]
        public string ContactName { get; set; }
        [JsonProperty]
        public string CustomerID { get; set; }
        [JsonProperty]
        public float? Discount { get; set; }
        [JsonProperty]
        [Column(StringLength = 24)]
        public string Fax { get; set; }
        [JsonProperty]
        [Column(StringLength = 24)]
        public string Phone { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Picture { get; set; }
        [JsonProperty]
        [Column(StringLength = 10)]
        public string PostalCode { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Region { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }

    }
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseplanFromOrders
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public int? OrderID { get; set; }
        [JsonProperty]
        public int? ProductID { get; set; }
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public decimal? QuantityOrg { get; set; }
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public decimal? QuantityPlan { get; set; }
    }
    [JsonObject(MemberSerialization.OptIn)]
    public class RemoteStrs
    {
        [JsonProperty]
        public double? DDNS { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        /// <summary>
        /// Both text columns are unbounded, so stored text of any length fits.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Name { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string SQL { get; set; }
    }
}
