/*
 * Reply to JoinRoomRequest, carrying a room name.
 */
namespace zenmetor.Gluon
{
	public class JoinRoomResponse : AbstractGluonResponseMessage
	{
		private string _roomName;
		
		public JoinRoomResponse()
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
