/*
 * Maps the same __EFMigrationsHistory table as the AspNetUser copy. Here MigrationId carries no
 * IsPrimary flag, so this class declares no primary key.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Member
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "__EFMigrationsHistory")]
    public class ___EFMigrationsHistory
    {

        [JsonProperty]
        [Column(StringLength = 150)]
        public string MigrationId { get; set; }

        [JsonProperty]
        [Column(StringLength = 32)]
        public string ProductVersion { get; set; }

    }
}
