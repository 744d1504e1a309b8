/*
 * Maps a supplier record onto a table named Suppliers through FreeSql. Every property is marked
 * JsonProperty, so all of them are serialized under the opt-in rule. The properties are plain
 * contact, address, tax and payment fields with length limits. No navigations or computed values
 * are involved.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// Table(Name) maps this class onto the Suppliers table instead of a table named after the
    /// class.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Suppliers")]
    public class ResSuppliers
    {
        

        [JsonProperty, Column(StringLength = 60)]
        public string Address { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string AddressNumber { get; set; }

        [JsonProperty, Column(StringLength = 15)]
        public string City { get; set; }

        [JsonProperty, Column(StringLength = 40)]
        public string CompanyName { get; set; }

        /// <summary>
        /// Stores up to four decimal places.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnPurchase { get; set; }

        [JsonProperty, Column(StringLength = 30)]
        public string ContactName { get; set; }

        [JsonProperty, Column(StringLength = 30)]
        public string ContactTitle { get; set; }

        [JsonProperty, Column(StringLength = 15)]
        public string Country { get; set; }

        /// <summary>
        /// FreeSql treats a StringLength of -1 as an unlimited text column.
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string Email { get; set; }

        [JsonProperty, Column(StringLength = 24)]
        public string Fax { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string HomePage { get; set; }

        /// <summary>
        /// Stored as text up to 50 characters, so the database does not check or compare it as a
        /// date.
        /// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string LastPurchaseDate { get; set; }


        [JsonProperty]
        public int? PayDays { get; set; }

        [JsonProperty, Column(StringLength = 24)]
        public string Phone { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Picture { get; set; }

        [JsonProperty, Column(StringLength = 10)]
        public string PostalCode { get; set; }

        [JsonProperty]
        public int? Prepaid { get; set; }

        [JsonProperty, Column(StringLength = 15)]
        public string Region { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Remark { get; set; }

        /// <summary>
        /// This is a non-nullable int, so a new instance holds 0 until it is assigned.
        /// </summary>
        [JsonProperty]
        public int SupplierID { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string TaxNumber { get; set; }


    }
}
