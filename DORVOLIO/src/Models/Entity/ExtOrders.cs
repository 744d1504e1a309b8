/*
 * Maps a stored order record with client text, a client phone, a date, order text up to 3000
 * characters and a decimal(19,5) total under an identity key, for FreeSql and opt-in JSON.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class ExtOrders
    {
        [JsonProperty, Column(StringLength = 3000)]
        public string ClientInfo { get; set; }

        [JsonProperty, Column(StringLength = 100)]
        public string ClientPhone { get; set; }

        [JsonProperty]
        public DateTime? ExtDate { get; set; }

        [JsonProperty, Column(IsIdentity = true)]
        public int ExtOrderID { get; set; }

        [JsonProperty, Column(StringLength = 3000)]
        public string ExtOrderTxt { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Total { get; set; }

    }
}
