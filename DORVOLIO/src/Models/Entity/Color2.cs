/*
 * Maps a color record whose Code, Color and ColorVB are all unbounded text columns (length -1),
 * keyed by an ID that the database assigns.
 */
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Color2
    {
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Code { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string Color { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string ColorVB { get; set; }

        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
    }
}
