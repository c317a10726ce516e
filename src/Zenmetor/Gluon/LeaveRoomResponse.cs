/*
 * Reply to LeaveRoomRequest, carrying a room name.
 */
namespace zenmetor.Gluon
{
	public class LeaveRoomResponse : AbstractGluonResponseMessage
	{
		private string _roomName;
		
		public LeaveRoomResponse()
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
