/*
 * Maps rows of the PurchaseMaster table for FreeSql and serializes every property through
 * Newtonsoft's opt-in mode, since each one carries JsonProperty. All members are nullable or
 * reference types, so values missing from JSON stay null.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant 
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseMaster
    {


        /// <summary>
        /// Address, CompanyName, ContactName and CustomerID have no StringLength, so they get
        /// FreeSql's default string column size, unlike AddressNumber and City at 50.
        /// </summary>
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
        /// <summary>
        /// Both consumer totals use decimal(19,5), which allows five decimal places and fourteen
        /// integer digits.
        /// </summary>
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
}
