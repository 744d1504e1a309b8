/*
 * Maps a role claim, a type and value pair, to a FreeSql table and links it to its role through
 * RoleId. Changing RoleId drops any loaded role object, so the navigation is reloaded for the new
 * key.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser;

[JsonObject(MemberSerialization.OptIn)]
public class AspNetRoleClaims
{
    private string _RoleId;

    [JsonProperty]
    [Column(IsPrimary = true, IsIdentity = true)]
    public int Id { get; set; }

    [JsonProperty]
    [Column(StringLength = 450)]
    public string RoleId
    {
        get => _RoleId;
        set
        {
            // Assigning the same value returns early, so an already loaded AspNetRoles is kept.
            if (_RoleId == value)
                return;
            _RoleId = value;
            // Clears the cached navigation, which would otherwise still point at the previous
            // role.
            AspNetRoles = null;
        }
    }

    [JsonProperty]
    [Column(StringLength = -1)]
    public string ClaimType { get; set; }

    [JsonProperty]
    [Column(StringLength = -1)]
    public string ClaimValue { get; set; }

    /// <summary>
    /// Not marked JsonProperty, so the role object is left out of the JSON.
    /// </summary>
    [Navigate(nameof(RoleId))]
    public virtual AspNetRoles AspNetRoles { get; set; }
}
