/*
 * Holds one setting per row, with the same columns as configLocal but in a table named after this
 * class. keyname and keyGroup take up to 128 characters and kevalue up to 3000, alongside a Descr
 * and a nullable bitOnly flag. The database assigns ID.
 */
using DORVOLIO.Common.Json;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class configWeb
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
