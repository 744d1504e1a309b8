/*
 * Maps a product category row for FreeSql and serializes it with Newtonsoft.Json. Serialization is
 * opt-in, so only members marked JsonProperty reach JSON, and every property here is marked.
 * CategoryID is the primary key, and string columns start as empty strings rather than null on new
 * instances.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Categories
    {
        [JsonProperty]
        [Column(IsPrimary = true)]
        public int CategoryID { get; set; }

        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string CategoryName { get; set; } = string.Empty;

        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string Description { get; set; } = string.Empty;

        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string CategoryName2 { get; set; } = string.Empty;

        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string Reserve_function { get; set; } = string.Empty;

        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string type1 { get; set; } = string.Empty;

        [JsonProperty]
        [Column(DbType = "")]
        public string CategoryName1 { get; set; } = string.Empty;



    }
}
