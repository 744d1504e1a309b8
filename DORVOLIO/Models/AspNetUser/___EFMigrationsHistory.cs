/*
 * Maps the __EFMigrationsHistory table for FreeSql, with MigrationId as a primary key of up to 150
 * characters and ProductVersion of up to 32.
 */
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser;

[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "__EFMigrationsHistory")]
public class ___EFMigrationsHistory
{
    [JsonProperty]
    [Column(StringLength = 150, IsPrimary = true)]
    public string MigrationId { get; set; }
    [JsonProperty]
    [Column(StringLength = 32)]
    public string ProductVersion { get; set; }
}
