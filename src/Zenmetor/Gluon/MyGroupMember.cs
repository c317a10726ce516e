/*
 * Declares one member entry for GetMyGroupMembersResponse: the player's PlayerInfo, a role string
 * and a list of permission strings.
 */
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
	public class MyGroupMember
	{
		private PlayerInfo _playerInfo;
		private string _role;
		private List<string> _permissions;
		
		public MyGroupMember(PlayerInfo playerInfo, string role, List<string> permissions) {}
		public MyGroupMember() {}
		
		public PlayerInfo playerInfo { set{} }
		public string role { set{} }
		public List<string> permissions { set{} }
	}
}
