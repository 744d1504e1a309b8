/*
 * Two FreeSql table entities sent as JSON: a weather record with a date, temperatures, a summary
 * and a user name, and a named link tied to a user ID. Opt-in serialization limits the JSON to the
 * marked properties.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser
{
    /// <summary>
    /// WeatherForecast
    /// </summary>
    /// <summary>
    /// All members are opted in to serialization; every value except Id is optional.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class WeatherForecast: Dto.DataTableBase
    {
        /// <summary>
        /// The database generates this value on insert, so leave it unset for new rows.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int Id { get; set; }
        [JsonProperty]
        public DateTime? Date { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Summary { get; set; }
        [JsonProperty]
        public int? TemperatureC { get; set; }
        /// <summary>
        /// This is stored as its own column. Nothing here computes it from TemperatureC, so callers
        /// must keep the two consistent.
        /// </summary>
        [JsonProperty]
        public int? TemperatureF { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string UserName { get; set; }
    }
    [JsonObject(MemberSerialization.OptIn)]
    public class AppLinks: Dto.DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int id { get; set; }
        [JsonProperty]
        [Column(DbType = "varchar(200)")]
        public string Link { get; set; }
        [JsonProperty]
        [Column(DbType = "varchar(200)")]
        public string Name { get; set; }
        /// <summary>
        /// Links tie to a user by a 450-character ID string, unlike WeatherForecast, which uses a
        /// 50-character name.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "varchar(450)")]
        public string UserID { get; set; }
    }
}
