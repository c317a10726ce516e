/*
 * Reply from a custom game server, carrying an untyped payload object.
 */
namespace zenmetor.Gluon
{
	public class CustomGameServerMessageResponse : AbstractGluonResponseMessage
	{
		private object _payload;
		
		public CustomGameServerMessageResponse()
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
