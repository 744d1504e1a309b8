/*
 * Holds one setting per row: its keyname within a keyGroup, its value as text of up to 3000
 * characters in kevalue, a Descr and a nullable bitOnly flag. ID is assigned by the database.
 * configWeb has the same shape but maps to its own table.
 */
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class configLocal
    {
        [JsonProperty]
        public bool? bitOnly { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string Descr { get; set; }

        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 3000)]
        public string kevalue { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string keyGroup { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string keyname { get; set; }
    }
}
