/*
 * Reply to SendRoomMessageRequest, with only the inherited status fields.
 */
namespace zenmetor.Gluon
{
	public class SendRoomMessageResponse : AbstractGluonResponseMessage
	{
		public SendRoomMessageResponse()
		{
		}
	}
}
