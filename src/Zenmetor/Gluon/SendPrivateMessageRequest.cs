/*
 * Request to send a text message to the single recipient named by to, optionally with a
 * passthrough value.
 */
namespace zenmetor.Gluon
{
	public class SendPrivateMessageRequest : AbstractGluonMessage
	{
		private string _to;
		private string _message;
		
		public SendPrivateMessageRequest(string to, string message)
		{
		}
		
		public SendPrivateMessageRequest(string to, string message, string passthrough)
		{
		}
		
		public string to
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
