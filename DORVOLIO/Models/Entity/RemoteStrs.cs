/*
 * Stores a named piece of SQL text with a DDNS number. Name and SQL use StringLength -1, FreeSql's
 * unlimited text size, and the database assigns ID.
 */
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using FreeSql;
using Newtonsoft.Json;
namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class RemoteStrs
    {
        [JsonProperty()]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty()]
        public double? DDNS { get; set; } 
        [JsonProperty()]
        [Column(StringLength = -1)]
        public string? Name { get; set; }
        [JsonProperty()]
        [Column(StringLength = -1)]
        public string? SQL { get; set; }
    }
}
