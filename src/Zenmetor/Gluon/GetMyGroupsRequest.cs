/*
 * Declares a request message carrying one group type string, with a second constructor that also
 * accepts a passthrough string.
 */
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class GetMyGroupsRequest : AbstractGluonMessage
	{
		private string _groupType;
		
		public GetMyGroupsRequest(string groupType) {}
		public GetMyGroupsRequest(string groupType, string passthrough) {}
		
		public string groupType { set{} }
	}
}
