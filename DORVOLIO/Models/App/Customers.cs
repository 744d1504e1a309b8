/*
 * Holds one customer record as a FreeSql entity that Json.NET can serialize, with an identity key
 * plus contact, address, tax and remark fields, all stored as strings. Opt-in serialization limits
 * JSON output to members marked JsonProperty, and here every property is marked. Each string
 * defaults to empty, so a newly built customer serializes no nulls for fields that were never set.
 */
using Newtonsoft.Json;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Customers
    {
        /// <summary>
        /// Identity key generated by the database. It is separate from CustomersID, which is an
        /// ordinary string column.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        [Column(DbType = "" )]
        public string CustomersID { get; set; } = string.Empty;
        /// <summary>
        /// lastmodify is kept as a string, so its date format is whatever the writer supplies;
        /// nothing here parses or checks it.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string lastmodify { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string email { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string wechat { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string qq { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string TaxNumber { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string AddressNumber { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Phone { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Remark { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string PostalCode { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string City { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Address4 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Address3 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Address2 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ShopName { get; set; } = string.Empty;
        /// <summary>
        /// Address, Address2, Address3 and Address4 are four independent string columns; nothing
        /// here combines or orders them.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string Address { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ContactName { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string CompanyName { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Region { get; set; } = string.Empty;
        /// <summary>
        /// A second free-text remark, kept separate from Remark.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string Remark2 { get; set; } = string.Empty;
    }
}
