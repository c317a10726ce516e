/*
 * Declares a request message carrying one group type; the two-argument constructor hands its
 * passthrough string to the base message constructor.
 */
namespace zenmetor.Gluon
{
	public class GetMyReceivedGroupInvitesRequest : AbstractGluonMessage
	{
		private string _groupType;
		
		public GetMyReceivedGroupInvitesRequest(string groupType) {}
		public GetMyReceivedGroupInvitesRequest(string groupType, string passthrough):base(passthrough) {}
		
		public string groupType { set{} }
	}
}
