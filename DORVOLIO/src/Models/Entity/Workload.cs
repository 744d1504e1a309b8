/*
 * Workload entity mapped to a table named after the class, keyed by an identity column. It holds
 * nullable integer counts, IDs and a Start/End time pair. Only JsonProperty members serialize.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Workload
    {
        [JsonProperty]
        public int? Bultos { get; set; }
        [JsonProperty]
        public int? Bultos2nd { get; set; }
        [JsonProperty]
        public int? EmployeeID { get; set; }
        /// <summary>
        /// Nullable, so a row may have no end time; nothing here requires End to come after Start.
        /// </summary>
        [JsonProperty]
        public DateTime? End { get; set; }
        [JsonProperty]
        public int? OrgOrderID { get; set; }
        [JsonProperty]
        public int? Quantity { get; set; }
        [JsonProperty]
        public int? SKU { get; set; }
        [JsonProperty]
        public int? SplitOrderID { get; set; }
        [JsonProperty]
        public DateTime? Start { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int WorkloadID { get; set; }
    }
}
