/*
 * Declares a response message that echoes a group's name and type alongside a requestStatus of
 * type JoinGroupRequestStatus.
 */
using zenmetor.Gluon;


namespace zenmetor.Gluon
{
	public class SendJoinGroupRequestResponse : AbstractGluonResponseMessage
	{
		private string _groupName;
		private string _groupType;
		private JoinGroupRequestStatus _requestStatus;
		
		public SendJoinGroupRequestResponse(){}	
		
		public string groupName { set{} }
		public string groupType { set{} }
		public JoinGroupRequestStatus requestStatus { set{} }
	}
}
