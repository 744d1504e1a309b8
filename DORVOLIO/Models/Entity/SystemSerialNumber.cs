using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 票号分配表: the first row holds the last number handed out in each series, S0 for
    /// AlbaranID, S1 for FacturaID, S2 for FacturaID2, S3 for FacturaID3 and R0 for ReturnID (null
    /// until the first number of the series).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SystemSerialNumber
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int? S0 { get; set; }

        [JsonProperty]
        public int? S1 { get; set; }

        [JsonProperty]
        public int? S2 { get; set; }

        [JsonProperty]
        public int? S3 { get; set; }

        /// <summary>
        /// Last return number (ReturnID) handed out; null until the first return.
        /// </summary>
        [JsonProperty]
        public int? R0 { get; set; }
    }
}
