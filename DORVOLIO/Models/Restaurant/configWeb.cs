/*
 * Key/value setting rows: keyname up to 128 characters, kevalue up to 1000, an optional Descr and
 * a database-generated ID; nothing in this mapping makes keyname unique.
 */
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptOut)]
    public class configWeb
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { set; get; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string Descr { set; get; }
        [JsonProperty]
        [Column(StringLength = 1000)]
        public string kevalue { set; get; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string keyname { set; get; }

    }
}
