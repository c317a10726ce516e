/*
 * A GluonMessage specialization with no members beyond its type arguments.
 */
namespace zenmetor.Gluon.Game
{
	public class AuthenticateFacebookPlayerMessage : GluonMessage<AuthenticateFacebookPlayerRequest, AuthenticateFacebookPlayerResponse>
	{
	}
}
