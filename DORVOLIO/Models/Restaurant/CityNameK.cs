/*
 * Maps rows of the CityName table to CityNameK objects, with CityName capped at 50 characters;
 * only the two JsonProperty members take part in JSON serialization.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using FreeSql;
using Newtonsoft.Json;

using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "CityName")]
    public class CityNameK
    {
        [JsonProperty, Column(StringLength = 50)]
        public string CityName { get; set; }

        [JsonProperty]
        public int 编号 { get; set; }
    }
}
