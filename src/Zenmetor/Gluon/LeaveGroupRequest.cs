/*
 * Declares a request message that names one group by name and type, with a second constructor that
 * also accepts a passthrough string.
 */
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class LeaveGroupRequest : AbstractGluonMessage
	{
		private string _groupName;
		private string _groupType;

		public LeaveGroupRequest(string groupName, string groupType) {}
		public LeaveGroupRequest(string groupName, string groupType, string passthrough) {}

		public string groupName { set{} }
		public string groupType { set{} }
	}
}
