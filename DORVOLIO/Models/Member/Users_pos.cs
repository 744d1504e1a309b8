/*
 * Users_pos adds nothing to UsersBase; OptIn JSON serializes only members marked JsonProperty.
 */
using System.ComponentModel.DataAnnotations;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Member;
[JsonObject(MemberSerialization.OptIn)]
public class Users_pos : UsersBase
{
    public Users_pos() : base() { }
}
