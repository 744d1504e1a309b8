using DORVOLIO.Models.Restaurant;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class users
    {
        [JsonProperty]
        [Column(StringLength = -1)]
        public int ID { get; set; }
        [JsonProperty]
        public DateTime? CreateDate { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string deviceToken { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string email { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string GUID { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string ip { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Lang { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string last_operation { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string password { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string sn { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string username { get; set; }
        /// <summary>
        /// numeric(18,0) has no fraction digits, so only whole version numbers are kept.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,0)")]
        public decimal? ver { get; set; }
    }
}
