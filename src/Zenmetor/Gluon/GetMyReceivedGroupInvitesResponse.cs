/*
 * Declares a response message whose only payload is a list of ReceivedGroupInvite entries, set
 * through receivedGroupInvites.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
	public class GetMyReceivedGroupInvitesResponse : AbstractGluonResponseMessage
	{
		private List<ReceivedGroupInvite> _receivedGroupInvites;
		
		public GetMyReceivedGroupInvitesResponse(){}
		
		public List<ReceivedGroupInvite> receivedGroupInvites { set {} }
	}
}
