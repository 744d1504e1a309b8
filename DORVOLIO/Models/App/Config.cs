/*
 * Maps one name, value and description entry to the table named config, serializing only the
 * members marked JsonProperty.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "config")]
    public class Config
    {
        /// <summary>
        /// Database-generated identity key, filled on insert rather than by callers.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string name { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string keyvalue { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string Description { get; set; } = string.Empty;
    }
}
