/*
 * Gluon response message type for the password change that declares no fields of its own.
 */
namespace zenmetor.Gluon
{
	public class UpdateEmailPasswordResponse: AbstractGluonResponseMessage
	{
		public UpdateEmailPasswordResponse ()
		{
		}
	}
}
