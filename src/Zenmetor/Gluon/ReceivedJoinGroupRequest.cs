/*
 * Declares one entry of GetReceivedJoinGroupRequestsResponse: a request id, the requesting
 * player's PlayerInfo, the group's name and type, and a creation date, with DateTime taken from
 * System.
 */
using System;
using GluonCommon.Xwebsocket;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
	public class ReceivedJoinGroupRequest
	{
		private string _requestId;
		private PlayerInfo _playerInfo;
		private string _groupName;
		private string _groupType;	

		public ReceivedJoinGroupRequest(string requestId, PlayerInfo playerInfo, string groupName, string groupType, DateTime createDate) {}
		public ReceivedJoinGroupRequest() {}

		public string requestId { set{} }
		public PlayerInfo playerInfo { set{} }
		public string groupName { set{} }
		public string groupType { set{} }
		public DateTime createDate { set{} }
	}
}
