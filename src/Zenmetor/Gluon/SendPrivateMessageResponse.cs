/*
 * Reply to SendPrivateMessageRequest, with only the inherited status fields.
 */
namespace zenmetor.Gluon
{
	public class SendPrivateMessageResponse : AbstractGluonResponseMessage
	{
		public SendPrivateMessageResponse()
		{
		}
	}
}
