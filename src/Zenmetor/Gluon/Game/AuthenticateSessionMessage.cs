/*
 * A message adding no members to GluonMessage for its request/response pair.
 */
namespace zenmetor.Gluon.Game
{
	public class AuthenticateSessionMessage : GluonMessage<AuthenticateSessionRequest, AuthenticateSessionResponse>
	{
	}
}
