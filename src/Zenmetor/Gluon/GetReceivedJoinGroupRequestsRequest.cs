/*
 * Declares a request message carrying one group type string; the two-argument constructor forwards
 * passthrough to the base constructor.
 */
namespace zenmetor.Gluon
{
	public class GetReceivedJoinGroupRequestsRequest : AbstractGluonMessage
	{
		private string _groupType;
		
		public GetReceivedJoinGroupRequestsRequest(string groupType) {}
		public GetReceivedJoinGroupRequestsRequest(string groupType, string passthrough):base(passthrough) {}
		
		public string groupType { set{} }
	}
}
