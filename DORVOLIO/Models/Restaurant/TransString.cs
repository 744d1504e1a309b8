/*
 * Maps a row of thirteen unbounded text columns, String1 to String13, keyed by an auto-increment
 * ID, for FreeSql and opt-in JSON.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// The properties are declared in text order: String1, then String10 to String13, then String2
    /// to String9. Code that lists these columns should not assume they come in numeric order.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TransString
    {
        /// <summary>
        /// Because ID is an identity column, FreeSql leaves it out of inserts and the database
        /// assigns its value.
        /// </summary>
        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String1 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String10 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String11 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String12 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String13 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String2 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String3 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String4 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String5 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String6 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String7 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String8 { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string String9 { get; set; }
    }
}
