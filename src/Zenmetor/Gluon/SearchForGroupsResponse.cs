/*
 * Declares a response message carrying one list of group summaries and a long count of groups
 * found, which is kept apart from the list itself.
 */
using System.Collections.Generic;
using zenmetor.Gluon;

namespace zenmetor.Gluon
{
	public class SearchForGroupsResponse : AbstractGluonResponseMessage
	{
		private List<GroupSummary> _groups;
		private long _totalGroupsFound;

		public SearchForGroupsResponse(){}

		public List<GroupSummary> groups { set{} }
		public long totalGroupsFound { set{} }
	}
}
