/*
 * Maps rows of the table named file: a nullable Employee number, raw bytes in File_1 that Json.NET
 * writes as base64, and an identity id.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// MSSQL2000遗留数据
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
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
