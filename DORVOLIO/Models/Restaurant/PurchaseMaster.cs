/*
 * Maps a record of company and contact names, address parts, phone and fax, a picture, a discount
 * and two spending totals for FreeSql and opt-in JSON. There is no Table attribute, so the table
 * name comes from the class.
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
        /// Address, CompanyName, ContactName and CustomerID carry no Column attribute, so FreeSql
        /// gives them its default string length rather than a set cap.
        /// </summary>
        [JsonProperty]
        public string Address { get; set; }

        /// <summary>
        /// 门牌号:AddressNumber 
        /// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string AddressNumber { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string City { get; set; }

        [JsonProperty]
        public string CompanyName { get; set; }

        /// <summary>
        /// ConsumerOnOrder and ConsumerOnPurchase are exact decimal(19,4) amounts, while Discount
        /// is a float? and so may not hold decimal fractions exactly.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnOrder { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnPurchase { get; set; }

        [JsonProperty]
        public string ContactName { get; set; }

        [JsonProperty]
        public string CustomerID { get; set; }

        [JsonProperty]
        public float? Discount { get; set; }

        [JsonProperty, Column(StringLength = 24)]
        public string Fax { get; set; }

        [JsonProperty, Column(StringLength = 24)]
        public string Phone { get; set; }

        /// <summary>
        /// Picture, like Remark, uses StringLength -1 for unbounded text.
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string Picture { get; set; }

        [JsonProperty, Column(StringLength = 10)]
        public string PostalCode { get; set; }

        /// <summary>
        /// 地区:Region 
        /// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string Region { get; set; }

        /// <summary>
        /// 备注:Remark 
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string Remark { get; set; }
    }
}
