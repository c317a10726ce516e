/*
 * A message adding nothing to GluonMessage over its request/response pair.
 */
namespace zenmetor.Gluon.Game
{
	public class AuthenticateEmailPlayerMessage : GluonMessage<AuthenticateEmailPlayerRequest, AuthenticateEmailPlayerResponse>
	{
	}
}
