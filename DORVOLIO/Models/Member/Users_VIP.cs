using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Member;
/// <summary>
/// 会员
/// </summary>
/// <summary>
/// Same columns as Users in a separate table; when a field changes, change every copy alike.
/// All members, including the password and connection fields, are serialized.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class Users_VIP : UsersBase
{
    public Users_VIP() : base() { }
}
