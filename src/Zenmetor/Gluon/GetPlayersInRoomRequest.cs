/*
 * Request for the players in the room with the given name, optionally with a passthrough value.
 */
namespace zenmetor.Gluon
{
	public class GetPlayersInRoomRequest : AbstractGluonMessage
	{
		private string _roomName;
		
		public GetPlayersInRoomRequest(string roomName)
		{
		}
		
		public GetPlayersInRoomRequest(string roomName, string passthrough)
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
