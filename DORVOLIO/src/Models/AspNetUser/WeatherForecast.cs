/*
 * Maps a forecast row with an identity key, a nullable date and temperatures, and a summary and
 * user name each capped at 50 characters.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.AspNetUser
{
    [JsonObject(MemberSerialization.OptIn)]
    public class WeatherForecast
    {

        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int Id { get; set; }

        [JsonProperty]
        public DateTime? Date { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string Summary { get; set; }

        [JsonProperty]
        public int? TemperatureC { get; set; }

        /// <summary>
        /// Stored as its own column, so nothing here keeps it consistent with TemperatureC. For
        /// example, 20 C matches 68 F only if whoever writes the row computes it.
        /// </summary>
        [JsonProperty]
        public int? TemperatureF { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string UserName { get; set; }

    }
}
