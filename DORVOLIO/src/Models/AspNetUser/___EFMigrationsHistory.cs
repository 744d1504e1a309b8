/*
 * Maps the __EFMigrationsHistory table, named through the Table attribute because the class name
 * has three leading underscores. MigrationId, at most 150 characters, is the primary key.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "__EFMigrationsHistory")]
    public class ___EFMigrationsHistory
    {

        [JsonProperty]
        [Column(StringLength = 150, IsPrimary = true)]
        public string MigrationId { get; set; }

        [JsonProperty]
        [Column(StringLength = 32)]
        public string ProductVersion { get; set; }

    }
}
