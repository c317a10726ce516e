/*
 * Declares a response type that adds nothing to AbstractGluonResponseMessage.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class ErrorResponse : AbstractGluonResponseMessage
    {
		public ErrorResponse (  ) { }
	}
}
