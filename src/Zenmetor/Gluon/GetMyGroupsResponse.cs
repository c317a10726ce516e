/*
 * Declares a response message whose only payload is a list of group summaries, set through the
 * groups property.
 */
using System.Collections.Generic;
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class GetMyGroupsResponse : AbstractGluonResponseMessage
	{
		private List<GroupSummary> _groups;
		
		public GetMyGroupsResponse(){}

		public List<GroupSummary> groups { set{} }
		
	}
}
