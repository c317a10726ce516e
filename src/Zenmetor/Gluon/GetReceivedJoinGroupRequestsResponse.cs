/*
 * Declares a response message whose single payload is a list of ReceivedJoinGroupRequest entries,
 * set through the requests property.
 */
using System.Collections.Generic;
using GluonCommon.Xwebsocket;

namespace zenmetor.Gluon
{
	public class GetReceivedJoinGroupRequestsResponse : AbstractGluonResponseMessage
	{
		private List<ReceivedJoinGroupRequest> _requests;
		
		public GetReceivedJoinGroupRequestsResponse(){}
		
		public List<ReceivedJoinGroupRequest> requests { set {} }
	}
}
