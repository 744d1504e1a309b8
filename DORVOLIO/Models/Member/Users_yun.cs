/*
 * Users_yun adds nothing to UsersBase; construction only calls base.
 */
using Newtonsoft.Json;

namespace DORVOLIO.Models.Member;
[JsonObject(MemberSerialization.OptIn)]
public class Users_yun : UsersBase
{
    public Users_yun() : base() { }
}
