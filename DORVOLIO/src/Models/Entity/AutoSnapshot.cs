/*
 * Stores one snapshot row per supplier and company, with Stock as a nullable long and Size and
 * Weight as nullable doubles. SN and SnapDate tag each row with the snapshot it belongs to.
 */
using System;
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AutoSnapshot
    {
        [JsonProperty]
        [Column(StringLength = 300)]
        public string CompanyName { get; set; }

        /// <summary>
        /// Assigned by the database on insert; it is the only non-nullable field.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public double? Size { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string SN { get; set; }

        [JsonProperty]
        public DateTime? SnapDate { get; set; }

        [JsonProperty]
        public long? Stock { get; set; }

        [JsonProperty]
        public int? supCostType { get; set; }

        [JsonProperty]
        public int? SupplierID { get; set; }

        [JsonProperty]
        public double? Weight { get; set; }
    }
}
