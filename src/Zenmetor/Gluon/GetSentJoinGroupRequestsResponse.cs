/*
 * Declares a response message whose single payload is a list of SentJoinGroupRequest entries, set
 * through requests.
 */
using System.Collections.Generic;
using GluonCommon.Xwebsocket;

namespace zenmetor.Gluon
{
	public class GetSentJoinGroupRequestsResponse : AbstractGluonResponseMessage
	{
		private List<SentJoinGroupRequest> _requests;
		
		public GetSentJoinGroupRequestsResponse(){}
		
		public List<SentJoinGroupRequest> requests { set {} }
	}
}
