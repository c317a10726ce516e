/*
 * Declares a response message that echoes the name and type of a group.
 */
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class LeaveGroupResponse : AbstractGluonResponseMessage
	{
		private string _groupName;
		private string _groupType;
		
		public LeaveGroupResponse(){}
		
		public string groupName { set{} }
		public string groupType { set{} }
	}
}
