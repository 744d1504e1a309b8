/*
 * Users_res adds nothing to UsersBase; with OptIn JSON only members marked JsonProperty are
 * serialized.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Member;
[JsonObject(MemberSerialization.OptIn)]
public class Users_res : UsersBase
{
	public Users_res() : base() { }
}
