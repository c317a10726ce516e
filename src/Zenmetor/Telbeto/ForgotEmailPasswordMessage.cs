/*
 * A Telbeto message declaring a response callback type that receives the message itself.
 */
using CoreLib;

namespace zenmetor.Telbeto
{
	public class ForgotEmailPasswordMessage : TelbetoMessage<ForgotEmailPasswordRequest, ForgotEmailPasswordResponse>
	{
		public delegate void OnResponse(ForgotEmailPasswordMessage forgotEmailPasswordMessage);
	}
}
