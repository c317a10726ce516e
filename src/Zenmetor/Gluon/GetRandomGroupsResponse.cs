/*
 * Declares a response message whose only payload is a list of group summaries, set through groups.
 */
using System.Collections.Generic;
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class GetRandomGroupsResponse : AbstractGluonResponseMessage
	{
		private List<GroupSummary> _groups;

		public GetRandomGroupsResponse(){}
		
		public List<GroupSummary> groups { set{} }
		
	}
}
