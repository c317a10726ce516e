/*
 * Declares a request message that names a group by name and type plus an int maximum group size,
 * with an overload that also accepts a passthrough string.
 */
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class SendJoinGroupRequestRequest : AbstractGluonMessage
	{
		private string _groupName;
		private string _groupType;
		private int _maxGroupSize;

		public SendJoinGroupRequestRequest(string groupName, string groupType, int maxGroupSize) {}
		public SendJoinGroupRequestRequest(string groupName, string groupType, int maxGroupSize, string passthrough) {}

		public string groupName { set{} }
		public string groupType { set{} }
		public int maxGroupSize { set{} }
	}
}
