/*
 * Declares a request message carrying one group type string; the longer constructor forwards
 * passthrough to the base constructor.
 */
namespace zenmetor.Gluon
{
	public class GetSentJoinGroupRequestsRequest : AbstractGluonMessage
	{
		private string _groupType;
		
		public GetSentJoinGroupRequestsRequest(string groupType) {}
		public GetSentJoinGroupRequestsRequest(string groupType, string passthrough):base(passthrough) {}
		
		public string groupType { set{} }
	}
}
