/*
 * Reply that names a room and lists its players as PlayerInfo entries from the Telbeto namespace.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	using System.Collections.Generic;
	
	public class GetPlayersInRoomResponse : AbstractGluonResponseMessage
	{
		private string _roomName;
		private List<PlayerInfo> _players;
		
		public GetPlayersInRoomResponse()
		{
		}
		
		public string roomName
		{
			set
			{
			}
		}
		
		public List<PlayerInfo> players
		{
			set
			{
			}
		}
	}
}
