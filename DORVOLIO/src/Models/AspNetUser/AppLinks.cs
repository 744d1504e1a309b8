/*
 * Maps a named link owned by a user to a FreeSql table. Under opt-in JSON serialization, only
 * properties marked JsonProperty are written.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser;

[JsonObject(MemberSerialization.OptIn)]
public class AppLinks
{
    [JsonProperty]
    [Column(IsPrimary = true, IsIdentity = true)]
    public int id { get; set; }

    [JsonProperty]
    [Column(DbType = "varchar(200)")]
    public string Link { get; set; }

    [JsonProperty]
    [Column(DbType = "varchar(200)")]
    public string Name { get; set; }

    /// <summary>
    /// At 450 characters, the same length as RoleId in the role claims entity.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "varchar(450)")]
    public string UserID { get; set; }
}
