/*
 * Records one row per stock-age snapshot run, with its SN of up to 200 characters, its SnapDate
 * and an ID that the database assigns on insert.
 */
using System;
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AutoSnapshotStockAge_log
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string SN { get; set; }

        [JsonProperty]
        public DateTime? SnapDate { get; set; }
    }
}
