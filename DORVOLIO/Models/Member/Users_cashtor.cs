/*
 * Users_cashtor adds no members; its constructor only calls the UsersBase constructor.
 */
namespace DORVOLIO.Models.Member;
public class Users_cashtor: UsersBase
{
	public Users_cashtor() : base() { }
}
