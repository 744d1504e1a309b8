/*
 * Maps a row of the file table: an identity id, an optional Employee value and raw bytes in
 * File_1.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity

{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "file")]
    public class fileK 
    {
        [JsonProperty]
        public int? Employee { get; set; }
        [JsonProperty]
        public byte[] File_1 { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int id { get; set; }
    }
}
