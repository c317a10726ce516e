/*
 * Declares a response type with groupName, groupType and invitationId, each exposed only through a
 * write-only property.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class AcceptJoinGroupInviteResponse : AbstractGluonResponseMessage 
    {
		private string _groupName;
		private string _groupType;
		private string _invitationId;
		
		public AcceptJoinGroupInviteResponse (  ) { }

		public string groupName
		{
			set {}
		}
		
		public string groupType
		{
			set {}
		}
		
		public string invitationId
		{
			set {}
		}
	}
}
