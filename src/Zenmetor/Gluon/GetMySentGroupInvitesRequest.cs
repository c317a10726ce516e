/*
 * Declares a request message carrying one group type string; the longer constructor forwards
 * passthrough to the base message constructor.
 */
namespace zenmetor.Gluon
{
	public class GetMySentGroupInvitesRequest : AbstractGluonMessage
	{
		private string _groupType;
		
		public GetMySentGroupInvitesRequest(string groupType) {}
		public GetMySentGroupInvitesRequest(string groupType, string passthrough):base(passthrough) {}
		
		public string groupType { set{} }
	}
}
