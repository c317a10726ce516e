/*
 * A player record holding only whether that player is logged in.
 */
namespace zenmetor.Gluon
{
	public class AuthPlayerInfo
	{
		public bool loggedIn;
	}
}
