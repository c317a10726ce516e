/*
 * Reply to GetJoinedRoomsRequest, listing the rooms by name as strings.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;
	
	public class GetJoinedRoomsResponse : AbstractGluonResponseMessage
	{
		private List<string> _rooms;
		
		public GetJoinedRoomsResponse()
		{
		}
		
		public List<string> rooms
		{
			set
			{
			}
		}
	}
}
