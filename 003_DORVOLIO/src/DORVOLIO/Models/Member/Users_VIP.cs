using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Member;
/// <summary>
/// 会员
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class Users_VIP : UsersBase
{
    public Users_VIP() : base() { }
}
