/*
 * Request to join the named room, optionally with a passthrough value.
 */
namespace zenmetor.Gluon
{
	public class JoinRoomRequest : AbstractGluonMessage
	{
		private string _roomName;
		
		public JoinRoomRequest(string roomName)
		{
		}
		
		public JoinRoomRequest(string roomName, string passthrough)
		{
		}
		
		public string roomName
		{
			set
			{
			}
		}
	}
}
