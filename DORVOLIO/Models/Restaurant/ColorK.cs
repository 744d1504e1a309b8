/*
 * Maps rows of the Color table to ColorK objects, with separate nullable R, G and B integer
 * channels and a 50-character name; only members marked JsonProperty are serialized.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using FreeSql;
using Newtonsoft.Json;

using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "Color")]
    public class ColorK
    {
        [JsonProperty]
        public int? B { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string ColorName { get; set; }

        [JsonProperty]
        public int? G { get; set; }

        [JsonProperty]
        public int? R { get; set; }
    }
}
