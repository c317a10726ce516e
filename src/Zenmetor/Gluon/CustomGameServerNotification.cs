/*
 * Notification from a custom game server, carrying an untyped payload object.
 */
namespace zenmetor.Gluon
{
	public class CustomGameServerNotification : AbstractGluonResponseMessage
	{
		private object _payload;
		
		public CustomGameServerNotification()
		{
		}
		
		public object payload
		{
			set
			{
			}
		}
	}
}
