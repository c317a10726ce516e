/*
 * Declares one entry of GetMyReceivedGroupInvitesResponse: an invitation id, the sending player's
 * PlayerInfo, and the group's name and type. The System import supplies DateTime for the
 * constructor's last parameter.
 */
using System;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
	public class ReceivedGroupInvite
	{
		private string _invitationId;
		private PlayerInfo _senderPlayerInfo;
		private string _groupName;
		private string _groupType;
		
		
		public ReceivedGroupInvite(string invitationId, PlayerInfo senderPlayerInfo, string groupName, string groupType, DateTime createDate) {}
		public ReceivedGroupInvite() {}
		
		public string invitationId { set{} }
		public PlayerInfo senderPlayerInfo { set{} }
		public string groupName { set{} }
		public string groupType { set{} }
	}
}
