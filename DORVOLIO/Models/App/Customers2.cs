/*
 * Holds a second form of customer record as a FreeSql entity, with more columns than Customers: a
 * group of location fields ending in _F next to plain Province, City, ZipCode and Address, three
 * tax IDs, two phones, card and price-group fields, salesman and discount. Only the identity key
 * is numeric; every other field, Discount and lastmodify included, is a string that defaults to
 * empty. Opt-in serialization writes only members marked JsonProperty, and here every property is
 * marked.
 */
using Newtonsoft.Json;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Customers2
    {
  
        /// <summary>
        /// Identity key assigned by the database on insert; it is the only numeric member.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true )]
        public int ID { get; set; }
        [JsonProperty]
        [Column(DbType = "" )]
        public string Vat { get; set; } = string.Empty;
        /// <summary>
        /// Country_F, Province_F, City_F, ZipCode_F and Address_F form a location group kept apart
        /// from Province, City, ZipCode and Address further down. Country appears only in this
        /// group.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string Country_F { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Province_F { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string City_F { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ZipCode_F { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Address_F { get; set; } = string.Empty;
        /// <summary>
        /// TaxID1, TaxID2 and TaxID3 are three independent string columns; no code here relates
        /// them to each other.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string TaxID3 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Remark { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string E_Mail { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Wechat { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string QQ { get; set; } = string.Empty;
        /// <summary>
        /// Discount is text, not a number, so a caller must parse it before doing any arithmetic
        /// with it.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string Discount { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string MailCountr { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Region { get; set; } = string.Empty;
        /// <summary>
        /// Stored as a string rather than a DateTime, so this layer does no date validation or
        /// conversion.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string lastmodify { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Province { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ZipCode { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Address { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Phone2 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Phone1 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string TaxID2 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string TaxID1 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Salesman { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Contacts { get; set; } = string.Empty;
        /// <summary>
        /// PriceGroup, CardGroup, CardNumber, CardCode and CardName are plain strings that default
        /// to empty.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string PriceGroup { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string CardGroup { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string CardNumber { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string CardCode { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string CardName { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Area { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string City { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ShopName { get; set; } = string.Empty;

    }
}
