/*
 * Maps rows of the paymode table: four button-name columns, an enable flag, a sort value, a link,
 * a name and two code values. Every property is serialized through opt-in JSON.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant 
{
    [JsonObject(MemberSerialization.OptIn)]
    public class paymode
    {


        [JsonProperty]
        [Column(StringLength = 50)]
        public string btnname { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string btnname_en { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string btnname_es { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string btnname_it { get; set; }
        [JsonProperty]
        public bool? enable { get; set; }
        /// <summary>
        /// IsIdentity lets the database assign ID on insert, so a value set in code is not used for
        /// new rows.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        [Column(StringLength = 300)]
        public string link { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string name { get; set; }
        [JsonProperty]
        public int? sorting { get; set; }
        /// <summary>
        /// nchar(50) is fixed-length, so stored values come back padded with trailing spaces to 50
        /// characters, and comparisons need trimming.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "nchar(50)")]
        public string successCode { get; set; }
        [JsonProperty]
        [Column(DbType = "nchar(50)")]
        public string unsuccessCode { get; set; }


    }
}
