/*
 * Request to send a text message to the named room, optionally with a passthrough value.
 */
namespace zenmetor.Gluon
{
	public class SendRoomMessageRequest : AbstractGluonMessage
	{
		private string _room;
		private string _message;
		
		public SendRoomMessageRequest(string room, string message)
		{
		}
		
		public SendRoomMessageRequest(string room, string message, string passthrough)
		{
		}
		
		public string room
		{
			set
			{
			}
		}
		
		public string message
		{
			set
			{
			}
		}
	}
}
