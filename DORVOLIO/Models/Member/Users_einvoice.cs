/*
 * Users_einvoice adds nothing to UsersBase; its constructor only calls base.
 */
using Newtonsoft.Json;

namespace DORVOLIO.Models.Member;
public class Users_einvoice : UsersBase
{
	public Users_einvoice() : base() { }
}
