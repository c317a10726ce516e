/*
 * Declares a response message whose single payload is a list of SentGroupInvite entries, set
 * through sentGroupInvites.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
	public class GetMySentGroupInvitesResponse : AbstractGluonResponseMessage
	{
		private List<SentGroupInvite> _sentGroupInvites;
		
		public GetMySentGroupInvitesResponse(){}
		
		public List<SentGroupInvite> sentGroupInvites { set {} }
	}
}
