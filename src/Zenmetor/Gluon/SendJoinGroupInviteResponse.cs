/*
 * Declares a response message carrying a single invitation id string.
 */
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class SendJoinGroupInviteResponse : AbstractGluonResponseMessage
	{
		private string _invitationId;
		
		public SendJoinGroupInviteResponse(){}
		
		public string invitationId { set{} }
	}
}
