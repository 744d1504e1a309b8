/*
 * Maps a log row with an auto-increment ID that the database assigns on insert, Employye text with
 * no length cap, an order reference by OrderID and OrderDate, a decimal(19,4) SubTotal and a
 * 128-character type.
 */
using System;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Sys_log_All
    {
        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string Employye { get; set; }

        [JsonProperty]
        public DateTime? OrderDate { get; set; }

        [JsonProperty]
        public int? OrderID { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? SubTotal { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string type { get; set; }
    }
}
