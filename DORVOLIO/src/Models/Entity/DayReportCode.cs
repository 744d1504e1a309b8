/*
 * Maps a table that pairs a nullable date with a nullable integer ReportCode under an identity ID,
 * for FreeSql and opt-in JSON.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class DayReportCode
    {
        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public DateTime? OrderDate { get; set; }

        [JsonProperty]
        public int? ReportCode { get; set; }

    }

}
