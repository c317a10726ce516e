/*
 * Declares a response message that echoes the group name and type and carries the affected
 * player's PlayerInfo.
 */
using zenmetor.Gluon;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
	public class RemovePlayerFromGroupResponse : AbstractGluonResponseMessage
	{
		private string _groupName;
		private string _groupType;
		private PlayerInfo _playerInfo;
		
		public RemovePlayerFromGroupResponse(){}
		
		public string groupName { set{} }
		public string groupType { set{} }
		public PlayerInfo playerInfo { set{} }
	}
}
