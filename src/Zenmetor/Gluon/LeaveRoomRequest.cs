/*
 * Request to leave the named room, optionally with a passthrough value.
 */
namespace zenmetor.Gluon
{
	public class LeaveRoomRequest : AbstractGluonMessage
	{
		private string _roomName;
		
		public LeaveRoomRequest(string roomName)
		{
		}
		
		public LeaveRoomRequest(string roomName, string passthrough)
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
